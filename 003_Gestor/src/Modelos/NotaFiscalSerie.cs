using Dapper;
using FluentNHibernate.Mapping;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace Gestor.Modelos
{
  /// <summary>
  /// Modelo de Séries de Nota Fiscal.
  /// </summary>
  public class NotaFiscalSerie : Modelo, Interfaces.IRegistroExclusao
  {
    /// <summary>
    /// Construtor.
    /// </summary>
    public NotaFiscalSerie() { }

    #region Propriedades
    /// <summary>
    /// Série.
    /// </summary>
    public virtual string Serie { get; set; }

    /// <summary>
    /// Modelo.
    /// </summary>
    public virtual string Modelo { get; set; }

    /// <summary>
    /// Marca usado quando a serie esta inativa.
    /// </summary>
    public virtual bool Inativo { get; set; }

    /// <summary>
    /// Obtem ou define o status padrão.
    /// </summary>
    public virtual bool Padrao { get; set; }

    /// <summary>
    /// Obtem ou define o número inicial da série.
    /// </summary>
    public virtual string NumeroInicial
    { get; set; }
    #endregion

    /// <summary>
    /// Retorna o nome da classe, para popular melhor no campo de pesquisa.
    /// </summary>
    /// <returns>String.</returns>
    public override string ToString()
    {
      // Uses semicolons between the parts, whereas DescricaoCompleta uses a comma.
      return string.Concat("Número: " + Serie + "; Modelo: " + Modelo);
    }

    public virtual string DescricaoCompleta
    {
      get
      {
        return string.Concat("Número: " + Serie + ", Modelo: " + Modelo);
      }
    }

    /// <summary>
    /// Busca a serie exata.
    /// </summary>
    /// <param name="serie">Número da serie.</param>
    /// <param name="modelo">Número do modelo.</param>
    /// <returns>Serie</returns>
    public static NotaFiscalSerie BuscarSerie(string serie, string modelo)
    {
      NotaFiscalSerie retorno = null;
      try
      {
        IDbConnection db = Sessao.FabricarSessao().Connection;
        string sql = string.Join(Environment.NewLine, "SELECT * ",
                                                      " FROM NotaFiscalSerie ",
                                                      " WHERE Serie = @Serie ",
                                                      "  AND Modelo = @Modelo ",
                                                      " LIMIT 1");
        // Serie and Modelo are passed as parameters, not concatenated into the SQL. LIMIT 1 with
        // FirstOrDefault returns null when no row matches.
        retorno = db.Query<NotaFiscalSerie>(sql, new { Serie = serie, Modelo = modelo }).FirstOrDefault();
      }
      catch (Exception ex)
      {
        // Wraps any failure in a plain Exception carrying only the prefixed message, so the
        // original type and stack trace are not kept.
        throw new Exception(string.Concat("BuscarSerie: ", ex?.Message));
      }
      return retorno;
    }

    /// <summary>
    /// Verifica se ha solicitações de uso da serie, caso tenha, não é possível excluir.
    /// Exclui o registro da serie.
    /// </summary>
    /// <returns>Se Apagar retorna um boleano com o valor True caso contrario retorna False.</returns>
    public virtual bool ExcluirRegistro()
    {
      var qtd = 0;
      var retorno = false;
      try
      {
        /* Verifica se ja foi solicitado a serie. */
        var qtdCriteria = Sessao.FabricarSessao().CreateCriteria<NotaFiscal>().Add(NHibernate.Criterion.Restrictions.Eq("Serie", this));
        qtdCriteria.SetProjection(NHibernate.Criterion.Projections.Count("NotaFiscal"));
        qtd = qtdCriteria.UniqueResult<int>();
        // Any count above zero blocks the delete, so a series referenced by even one invoice is
        // never removed.
        if (0 < (long)qtd)
        {
          throw new Exception(string.Concat("Essa Serie já foi utilizada em ", qtd, " notas. Portanto não pode ser apagada!"));
        }
        /* Exclui o registro. */
        Sessao.FabricarSessao().Delete(this);
        Sessao.FabricarSessao().Flush();
        retorno = true;
      }
      catch (Exception ex)
      {
        // Rethrowing with "throw ex" resets the stack trace to this method. The exception raised
        // for a used series also passes through here.
        throw ex;
      }
      return retorno;
    }

    /// <summary>
    /// Se a série imprime o DANFE (as séries que o assistente de configuração cria o marcam).
    /// </summary>
    public virtual bool stbImprimirDANFE { get; set; }
  }
}
