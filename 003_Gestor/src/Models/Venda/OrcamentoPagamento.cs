/*
 * Models one payment entry of a parent record, stored in table "orcamento_pag". Each entry holds
 * its sequence, due date, paid and entered values, a title id, and nullable links to a receivable,
 * an employee and a credit voucher. Each mapped setter stores its field and then calls
 * OnPropertyChanged with its own name. TituloDesc, TituloTipo and AVista carry no Column
 * attribute, so they are filled in by other code; AVista's setter raises no notification.
 */
using Gestor.Enums;
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Venda
{
  [Table("orcamento_pag")]
  public class OrcamentoPagamento : ModeloBase
  {
    private int _orcamentoId;
    private int _sequencia;
    private DateTime _vencimento;
    /// <summary>
    /// ValorPago and ValorInformado are separate columns, and nothing in this class ties one to the
    /// other.
    /// </summary>
    private Decimal _valorPago;
    private Decimal _valorInformado;
    /// <summary>
    /// TituloId is a plain int, so it defaults to 0 when unset, while the other links are int? and
    /// can be null.
    /// </summary>
    private int _tituloId;
    private int? _receberId;
    private int? _funcionarioId;
    private int? _valeCreditoId;
    private bool _aVista;

    public OrcamentoPagamento()
    {
    }

    [Column("orcamento_id")]
    public int OrcamentoId
    {
      get => this._orcamentoId;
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

    [Column("vencimento")]
    public DateTime Vencimento
    {
      get => this._vencimento;
      set
      {
        this._vencimento = value;
        this.OnPropertyChanged(nameof (Vencimento));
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

    [Column("valor_informado")]
    public Decimal ValorInformado
    {
      get => this._valorInformado;
      set
      {
        this._valorInformado = value;
        this.OnPropertyChanged(nameof (ValorInformado));
      }
    }

    [Column("titulo_id")]
    public int TituloId
    {
      get => this._tituloId;
      set
      {
        this._tituloId = value;
        this.OnPropertyChanged(nameof (TituloId));
      }
    }

    [Column("receber_id")]
    public int? ReceberId
    {
      get => this._receberId;
      set
      {
        this._receberId = value;
        this.OnPropertyChanged(nameof (ReceberId));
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

    [Column("vale_credito_id")]
    public int? ValeCreditoId
    {
      get => this._valeCreditoId;
      set
      {
        this._valeCreditoId = value;
        this.OnPropertyChanged(nameof (ValeCreditoId));
      }
    }

    public string TituloDesc { get; set; }

    /// <summary>
    /// TituloTipo is typed by TipoTituloEnum, so it can only hold that enum's values, and it has no
    /// column of its own.
    /// </summary>
    public TipoTituloEnum TituloTipo { get; set; }

    /// <summary>
    /// AVista is held only in memory, and setting it does not call OnPropertyChanged.
    /// </summary>
    public bool AVista
    {
      get => this._aVista;
      set => this._aVista = value;
    }
  }
}
