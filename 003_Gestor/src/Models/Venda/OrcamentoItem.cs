/*
 * Models one line of a parent record stored in table "orcamento_item". Each line holds the
 * product, the unit and the quantities, the price and its discounts and surcharge, the gross and
 * net values, the tax and service-fee values, and counters for what has been paid and transferred.
 * Each property with a Column attribute stores its value in a private field and then calls
 * OnPropertyChanged with its own name. The properties without a Column attribute are either worked
 * out from other fields when read, or filled in by code outside this class. QtdePagar is the only
 * setter that updates another property: it recomputes ValorPagar from ValorLiquido, Quantidade and
 * QtdeTransferido.
 */
using Gestor.Enums;
using Gestor.Models.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Venda
{
  /// <summary>
  /// The Table attribute maps this class to "orcamento_item", and each Column attribute below names
  /// the column for its property.
  /// </summary>
  [Table("orcamento_item")]
  public class OrcamentoItem : ModeloBase
  {
    /// <summary>
    /// OrcamentoId links the item to its parent record, and Sequencia orders the item among the
    /// other items of that record.
    /// </summary>
    private int _orcamentoId;
    private int _sequencia;
    private int _produtoId;
    private int _unidadeId;
    /// <summary>
    /// The secondary quantity and unit are kept apart from Quantidade and UnidadeId, and no code in
    /// this class converts one into the other.
    /// </summary>
    private Decimal _quantidadeSecundaria;
    private int? _unidadeSecundaria;
    private string _descricao;
    private Decimal _valorUnitario;
    private Decimal _valorDesconto;
    private Decimal _descontoVenda;
    private Decimal _valorAcrescimo;
    private Decimal _quantidade;
    private Decimal _valorBruto;
    private Decimal _valorLiquido;
    private Decimal _valorIcmsSt;
    private bool _cancelado;
    private string _tipoPreco;
    private bool _impresso;
    private int? _funcionarioId;
    private DateTime? _data;
    private string _hora;
    private string _observacao;
    /// <summary>
    /// ValorPago and QtdePago record what has been paid, and QtdeSaldo is worked out from QtdePago.
    /// </summary>
    private Decimal _valorPago;
    private Decimal _qtdePago;
    /// <summary>
    /// QtdeTransferido is the amount that the QtdePagar setter takes away from Quantidade before
    /// sharing out ValorLiquido.
    /// </summary>
    private Decimal _qtdeTransferido;
    private Decimal _valorTaxaServico;
    private Decimal _taxaServico;
    /// <summary>
    /// This backing field has no Column attribute; it only feeds QtdePagar.
    /// </summary>
    private Decimal _qtdePagar;
    /// <summary>
    /// The list starts empty, so reads never return null unless the setter is given null.
    /// </summary>
    private List<int> _listaPerfilImpressaoId = new List<int>();

    public OrcamentoItem()
    {
    }

    [Column("orcamento_id")]
    public int OrcamentoId
    {
      get => this._orcamentoId;
      // Every mapped setter writes the field before it notifies, so a handler that reads the
      // property gets the new value. No setter compares old and new values, so setting the same
      // value still notifies.
      set
      {
        this._orcamentoId = value;
        this.OnPropertyChanged(nameof (OrcamentoId));
      }
    }

    [Column("sequencia")]
    public int Sequencia
    {
      get => this._sequencia;
      set
      {
        this._sequencia = value;
        this.OnPropertyChanged(nameof (Sequencia));
      }
    }

    [Column("produto_id")]
    public int ProdutoId
    {
      get => this._produtoId;
      set
      {
        this._produtoId = value;
        this.OnPropertyChanged(nameof (ProdutoId));
      }
    }

    [Column("unidade_id")]
    public int UnidadeId
    {
      get => this._unidadeId;
      set
      {
        this._unidadeId = value;
        this.OnPropertyChanged(nameof (UnidadeId));
      }
    }

    [Column("quantidade_secundaria")]
    public Decimal QuantidadeSecundaria
    {
      get => this._quantidadeSecundaria;
      set
      {
        this._quantidadeSecundaria = value;
        this.OnPropertyChanged(nameof (QuantidadeSecundaria));
      }
    }

    /// <summary>
    /// The property name drops the "Id" that the column "unidade_secundaria_id" carries. Being
    /// int?, it can hold null when no secondary unit is set.
    /// </summary>
    [Column("unidade_secundaria_id")]
    public int? UnidadeSecundaria
    {
      get => this._unidadeSecundaria;
      set
      {
        this._unidadeSecundaria = value;
        this.OnPropertyChanged(nameof (UnidadeSecundaria));
      }
    }

    [Column("descricao")]
    public string Descricao
    {
      get => this._descricao;
      set
      {
        this._descricao = value;
        this.OnPropertyChanged(nameof (Descricao));
      }
    }

    [Column("valor_unitario")]
    public Decimal ValorUnitario
    {
      get => this._valorUnitario;
      set
      {
        this._valorUnitario = value;
        this.OnPropertyChanged(nameof (ValorUnitario));
      }
    }

    /// <summary>
    /// ValorDesconto and DescontoVenda are two separate columns, and TotalDesconto adds them
    /// together.
    /// </summary>
    [Column("valor_desconto")]
    public Decimal ValorDesconto
    {
      get => this._valorDesconto;
      set
      {
        this._valorDesconto = value;
        this.OnPropertyChanged(nameof (ValorDesconto));
      }
    }

    [Column("desconto_venda")]
    public Decimal DescontoVenda
    {
      get => this._descontoVenda;
      set
      {
        this._descontoVenda = value;
        this.OnPropertyChanged(nameof (DescontoVenda));
      }
    }

    [Column("valor_acrescimo")]
    public Decimal ValorAcrescimo
    {
      get => this._valorAcrescimo;
      set
      {
        this._valorAcrescimo = value;
        this.OnPropertyChanged(nameof (ValorAcrescimo));
      }
    }

    [Column("quantidade")]
    public Decimal Quantidade
    {
      get => this._quantidade;
      set
      {
        this._quantidade = value;
        this.OnPropertyChanged(nameof (Quantidade));
      }
    }

    [Column("valor_bruto")]
    public Decimal ValorBruto
    {
      get => this._valorBruto;
      set
      {
        this._valorBruto = value;
        this.OnPropertyChanged(nameof (ValorBruto));
      }
    }

    [Column("valor_liquido")]
    public Decimal ValorLiquido
    {
      get => this._valorLiquido;
      set
      {
        this._valorLiquido = value;
        this.OnPropertyChanged(nameof (ValorLiquido));
      }
    }

    /// <summary>
    /// The ICMS-ST value is stored on its own, and no code in this class adds it into ValorBruto or
    /// ValorLiquido.
    /// </summary>
    [Column("valor_icms_st")]
    public Decimal ValorIcmsSt
    {
      get => this._valorIcmsSt;
      set
      {
        this._valorIcmsSt = value;
        this.OnPropertyChanged(nameof (ValorIcmsSt));
      }
    }

    [Column("cancelado")]
    public bool Cancelado
    {
      get => this._cancelado;
      set
      {
        this._cancelado = value;
        this.OnPropertyChanged(nameof (Cancelado));
      }
    }

    [Column("tipo_preco")]
    public string TipoPreco
    {
      get => this._tipoPreco;
      set
      {
        this._tipoPreco = value;
        this.OnPropertyChanged(nameof (TipoPreco));
      }
    }

    /// <summary>
    /// Impresso is the flag that ImpressoStr turns into display text.
    /// </summary>
    [Column("impresso")]
    public bool Impresso
    {
      get => this._impresso;
      set
      {
        this._impresso = value;
        this.OnPropertyChanged(nameof (Impresso));
      }
    }

    [Column("funcionario_id")]
    public int? FuncionarioId
    {
      get => this._funcionarioId;
      set
      {
        this._funcionarioId = value;
        this.OnPropertyChanged(nameof (FuncionarioId));
      }
    }

    /// <summary>
    /// The date is a nullable DateTime, while the time is kept as a separate string in Hora.
    /// </summary>
    [Column("data")]
    public DateTime? Data
    {
      get => this._data;
      set
      {
        this._data = value;
        this.OnPropertyChanged(nameof (Data));
      }
    }

    [Column("hora")]
    public string Hora
    {
      get => this._hora;
      set
      {
        this._hora = value;
        this.OnPropertyChanged(nameof (Hora));
      }
    }

    [Column("observacao")]
    public string Observacao
    {
      get => this._observacao;
      set
      {
        this._observacao = value;
        this.OnPropertyChanged(nameof (Observacao));
      }
    }

    [Column("valor_pago")]
    public Decimal ValorPago
    {
      get => this._valorPago;
      set
      {
        this._valorPago = value;
        this.OnPropertyChanged(nameof (ValorPago));
      }
    }

    [Column("qtde_pago")]
    public Decimal QtdePago
    {
      get => this._qtdePago;
      set
      {
        this._qtdePago = value;
        this.OnPropertyChanged(nameof (QtdePago));
      }
    }

    [Column("qtde_transferido")]
    public Decimal QtdeTransferido
    {
      get => this._qtdeTransferido;
      set
      {
        this._qtdeTransferido = value;
        this.OnPropertyChanged(nameof (QtdeTransferido));
      }
    }

    [Column("valor_taxa_servico")]
    public Decimal ValorTaxaServico
    {
      get => this._valorTaxaServico;
      set
      {
        this._valorTaxaServico = value;
        this.OnPropertyChanged(nameof (ValorTaxaServico));
      }
    }

    /// <summary>
    /// This property is named TaxaServico but maps to the column "percentual_taxa_servico". It is
    /// not linked in code to ValorTaxaServico.
    /// </summary>
    [Column("percentual_taxa_servico")]
    public Decimal TaxaServico
    {
      get => this._taxaServico;
      set
      {
        this._taxaServico = value;
        this.OnPropertyChanged(nameof (TaxaServico));
      }
    }

    /// <summary>
    /// ValorPagar is normally written by the QtdePagar setter, and it raises no change
    /// notification. Setting it directly replaces whatever QtdePagar last worked out.
    /// </summary>
    public Decimal ValorPagar { get; set; }

    /// <summary>
    /// Unlike the mapped properties, this setter calls no OnPropertyChanged, so ValorPagar changes
    /// without any notification.
    /// </summary>
    public Decimal QtdePagar
    {
      get => this._qtdePagar;
      set
      {
        this._qtdePagar = value;
        // Works out the share of the net value for the quantity being paid, out of the quantity
        // not yet transferred. For example, ValorLiquido 100, Quantidade 10, QtdeTransferido 2 and
        // QtdePagar 4 give 100 * (4 / 8) = 50. This runs only once, at the moment of setting, so
        // ValorLiquido, Quantidade and QtdeTransferido must already hold their final values, and
        // later changes to them leave ValorPagar stale. When Quantidade equals QtdeTransferido,
        // nothing is left to share out and ValorPagar is set to 0.
        // The constant is fetched through Program.Conexao on every set. When it is zero,
        // ValorPagar is forced to 0 and value is not used.
        this.ValorPagar = Program.Conexao.BuscarConstante(Constantes.comercial_realiza_recebimentos) != 0M && this.Quantidade != this.QtdeTransferido ? this.ValorLiquido * (value / (this.Quantidade - this.QtdeTransferido)) : 0M;
      }
    }

    /// <summary>
    /// QtdeSaldo is computed on each read; for example, Quantidade 10 and QtdePago 4 give 6. It is
    /// negative whenever QtdePago is more than Quantidade.
    /// </summary>
    public Decimal QtdeSaldo => this.Quantidade - this.QtdePago;

    /// <summary>
    /// QtdeTransferir, UnidadeDesc and FuncionarioNome are plain values with no column, filled by
    /// callers; FuncionarioNome sits beside FuncionarioId only for display.
    /// </summary>
    public Decimal QtdeTransferir { get; set; }

    public string UnidadeDesc { get; set; }

    /// <summary>
    /// This sum is worked out on each read; for example, DescontoVenda 3 and ValorDesconto 5 give
    /// 8.
    /// </summary>
    public Decimal TotalDesconto => this.DescontoVenda + this.ValorDesconto;

    public string ImpressoStr
    {
      // Returns "Sim" when Impresso is true and "Não" when it is false.
      get => !this.Impresso ? "Não" : "Sim";
    }

    public string FuncionarioNome { get; set; }

    /// <summary>
    /// The setter replaces the list reference rather than copying items, so the caller and this
    /// item then share one list.
    /// </summary>
    public List<int> ListaPerfilImpressaoId
    {
      get => this._listaPerfilImpressaoId;
      set => this._listaPerfilImpressaoId = value;
    }

    /// <summary>
    /// Item com Id 0 ainda não foi gravado (ver ModeloBase).
    /// </summary>
    public bool ExisteNoBancoDeDados => this.Id > 0;

    /// <summary>
    /// Nada no programa diz onde ficam a marca de exclusão do item e a sua lista de produção.
    /// </summary>
    public bool Excluido => throw new NotSupportedException("OrcamentoItem.Excluido não está oculto, mas nada no código diz o que faz.");

    public List<object> ProducaoProduto => throw new NotSupportedException("OrcamentoItem.ProducaoProduto não está oculto, mas nada no código diz o que faz.");
  }
}
