using FluentNHibernate.Mapping;

namespace Gestor.Modelos
{
  /// <summary>
  /// Modelo de parcela de Fatura.
  /// </summary>
  public class NotaFiscalFatura : Modelo
  {
    /// <summary>
    /// Inicializa uma nova instancia da classe.
    /// </summary>
    public NotaFiscalFatura()
    {
    }
    #region Propriedades
    /// <summary>
    /// Obtem ou define a nota fiscal.
    /// </summary>
    public virtual NotaFiscal NotaFiscal
    { get; set; }

    /// <summary>
    /// Obtem ou define o numero da parcela.
    /// </summary>
    public virtual string Numero
    { get; set; }
    
    /// <summary>
    /// Obtem ou define a data do vencimento.
    /// </summary>
    public virtual System.DateTime DataVencimento
    { get; set; } = Datas.Agora();

    /// <summary>
    /// Obtem ou define o valor da parcela.
    /// </summary>
    public virtual decimal Valor
    { get; set; }
    
    /// <summary>
    /// Obtem ou defeine o valor do frete.
    /// </summary>
    public virtual decimal ValorFrete
    { get; set; }

    /// <summary>
    /// Obtem ou define o valor das outras despesas.
    /// </summary>
    public virtual decimal ValorOutrasDespesas
    { get; set; }

    /// <summary>
    /// Obtem ou define o valor do desconto.
    /// </summary>
    public virtual decimal ValorDesconto
    { get; set; }

    /// <summary>
    /// Obtem ou define o valor liquido.
    /// </summary>
    public virtual decimal ValorLiquido
    {
      get
      {
        // Net value adds freight, insurance and other charges to the instalment value and
        // subtracts the discount, e.g. 100 + 10 + 5 + 2 - 7 = 110. Nothing clamps it, so a large
        // discount gives a negative result.
        return (((Valor + ValorFrete) + ValorSeguro) + ValorOutrasDespesas) - ValorDesconto;
      }
    }
    
    /// <summary>
    /// Obtem ou define o valor do seguros.
    /// </summary>
    public virtual decimal ValorSeguro
    { get; set; }

    /// <summary>
    /// Obtem ou define o titulo.
    /// </summary>
    public virtual Titulo Titulo
    { get; set; }
    #endregion Propriedades

    /// <summary>
    /// Realiza a re-composição dos valores dessa parcela.
    /// </summary>
    public virtual void Recalcular()
    {
    }

    /// <summary>
    /// Obtém o valor base para calculo do valor liquido.
    /// </summary>
    /// <returns>Valor Encontrado</returns>
    public virtual decimal GetValorBase()
    {
      // This reverses the ValorLiquido signs, so when Valor already holds a net amount it yields
      // the base, e.g. 110 - 10 - 5 - 2 + 7 = 100.
      return (((Valor - ValorFrete) - ValorSeguro) - ValorOutrasDespesas) + ValorDesconto;
    }

    /// <summary>
    /// Aplica o valor da fatura sobre os campos de valores da nota fiscal (Tributação e calculos).
    /// </summary>
    public virtual void AplicarValor()
    {
      // All charges and the discount are cleared, so after this ValorLiquido equals Valor and
      // GetValorBase returns Valor.
      ValorFrete = 0;
      ValorDesconto = 0;
      ValorOutrasDespesas = 0;
      ValorSeguro = 0;
    }

    /// <summary>
    /// Se a parcela pode ser emitida ou reemitida (grade de faturas da tela da nota): a regra não vem no código.
    /// </summary>
    public virtual void ValidarEmitirOuReemitirParcela()
    {
      throw new System.NotSupportedException("NotaFiscalFatura.ValidarEmitirOuReemitirParcela");
    }
  }
}
