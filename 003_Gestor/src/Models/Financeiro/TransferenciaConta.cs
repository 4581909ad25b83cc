using Gestor.Classes;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Financeiro
{
    /// <summary>
    /// Tabela de transferências entre contas.
    /// </summary>
    [Table("transferencia_conta")]
    public class TransferenciaConta : ModeloBase
    {
        /// <summary>
        /// Construtor da transferência.
        /// </summary>
        public TransferenciaConta()
        {
            // Defaults make a new transfer start as Pending between accounts, so a form bound to
            // it shows those values before the user picks anything.
            this.Situacao = SituacaoTransferenciaEnum.Pendente;
            this.Tipo = TipoTransferenciaEnum.Conta;
            // Creation time and hour are taken from the local clock at construction; an object
            // built long before saving keeps the earlier time unless PreSalvar resets it.
            this.CriadoEm = DateTime.Now;
            // ToShortTimeString follows the current culture, so the stored text is only "HH:mm"
            // when the culture's short time pattern is that one.
            this.HoraTransferencia = DateTime.Now.ToShortTimeString();
        }

        /// <summary>
        /// Histórico do movimento
        /// </summary>
        [Column("historico")]
        public String Historico { get { return _Historico; } set { _Historico = value; OnPropertyChanged(); } }
        /// <summary>
        /// Every setter raises OnPropertyChanged, which the base model uses to record the property
        /// name as changed.
        /// </summary>
        private String _Historico;

        /// <summary>
        /// Valor do pagamento
        /// </summary>
        [Range(0.01, double.MaxValue, ErrorMessage = "O campo Valor deve ser maior que zero.")]
        [Column("valor")]
        public Decimal Valor { get { return _Valor; } set { _Valor = value; OnPropertyChanged(); } }
        private Decimal _Valor;

        /// <summary>
        /// Tipo de transferência (entre contas ou entre caixas)
        /// </summary>
        [Column("tipo")]
        public TipoTransferenciaEnum Tipo { get { return _Tipo; } set { _Tipo = value; OnPropertyChanged(); } }
        private TipoTransferenciaEnum _Tipo;

        /// <summary>
        /// Data da transferência
        /// </summary>
        [Column("data_transferencia")]
        public DateTime DataTransferencia { get { return _DataTransferencia; } set { _DataTransferencia = value; OnPropertyChanged(); } }
        private DateTime _DataTransferencia;

        /// <summary>
        /// Hora da transferência (formato: HH:mm)
        /// </summary>
        [Required(ErrorMessage = "A hora da transferência deve ser informada.")]
        [Column("hora_transferencia")]
        public String HoraTransferencia { get { return _HoraTransferencia; } set { _HoraTransferencia = value; OnPropertyChanged(); } }
        private String _HoraTransferencia;

        /// <summary>
        /// Conta de origem (de onde o dinheiro sai)
        /// </summary>
        [Column("conta_origem_id")]
        [Range(1, int.MaxValue, ErrorMessage = "A conta de origem deve ser informada.")]
        public int ContaOrigemId { get { return _ContaOrigemId; } set { _ContaOrigemId = value; OnPropertyChanged(); } }
        private int _ContaOrigemId;

        /// <summary>
        /// Conta de destino (para onde o dinheiro vai)
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "A conta de destino deve ser informada.")]
        [Column("conta_destino_id")]
        public int ContaDestinoId { get { return _ContaDestinoId; } set { _ContaDestinoId = value; OnPropertyChanged(); } }
        private int _ContaDestinoId;

        /// <summary>
        /// ID do movimento gerado na conta de origem (saída)
        /// </summary>
        [Column("mov_origem_id")]
        public int? MovimentoOrigemId { get { return _MovimentoOrigemId; } set { _MovimentoOrigemId = value; OnPropertyChanged(); } }
        private int? _MovimentoOrigemId;

        /// <summary>
        /// ID do movimento gerado na conta de destino (entrada)
        /// </summary>
        [Column("mov_destino_id")]
        public int? MovimentoDestinoId { get { return _MovimentoDestinoId; } set { _MovimentoDestinoId = value; OnPropertyChanged(); } }
        private int? _MovimentoDestinoId;

        /// <summary>
        /// Situação do registro
        /// </summary>
        [Required(ErrorMessage = "A situação do registro deve ser informado")]
        [Column("situacao")]
        public SituacaoTransferenciaEnum Situacao { get { return _Situacao; } set { _Situacao = value; OnPropertyChanged(); } }
        private SituacaoTransferenciaEnum _Situacao;

        /// <summary>
        /// Código do usuário que criou o registro
        /// </summary>
        [Column("criado_por")]
        public int CriadoPor { get { return _CriadoPor; } set { _CriadoPor = value; OnPropertyChanged("CriadoPor"); } }
        private int _CriadoPor;

        /// <summary>
        /// Data de criação do registro
        /// </summary>
        [Column("criado_em")]
        public DateTime CriadoEm { get { return _CriadoEm; } set { _CriadoEm = value; OnPropertyChanged("CriadoEm"); } }
        private DateTime _CriadoEm;

        /// <summary>
        /// Código do usuário que confirmou a transferência
        /// </summary>
        [Column("confirmado_por")]
        public int? ConfirmadoPor { get { return _ConfirmadoPor; } set { _ConfirmadoPor = value; OnPropertyChanged("ConfirmadoPor"); } }
        private int? _ConfirmadoPor;

        /// <summary>
        /// Data da confirmação da transferência
        /// </summary>
        [Column("confirmado_em")]
        public DateTime? ConfirmadoEm { get { return _ConfirmadoEm; } set { _ConfirmadoEm = value; OnPropertyChanged("ConfirmadoEm"); } }
        private DateTime? _ConfirmadoEm;

        /// <summary>
        /// Valida os dados do Model. Adiciona ao contexto uma mensagem de erro quando existe uma regra não atendida.
        /// </summary>
        public override void ValidarModel(ValidationContextResults context)
        {
            // Two unset ids are both zero and therefore equal, so an empty form reports this error
            // besides the two range errors.
            if (this.ContaOrigemId == this.ContaDestinoId)
            {
                context.AddResult("A conta de origem não pode ser igual à conta de destino.");
            }

            // The base validation runs after the local rule, so this message comes before any
            // added by the base.
            base.ValidarModel(context);
        }

        #region Regras de Negócio - Funções para realizar algum processamento nos dados do Model.
        public override void PreSalvar()
        {
            // Only records without a database id get defaults here; an existing transfer keeps its
            // status and creation time on every later save.
            if (this.Id <= 0)
            {
                // The constructor already sets Pending, so this branch only runs when Situacao was
                // set to zero or a negative value after construction.
                if (this.Situacao <= 0)
                {
                    // The status is picked by position rather than by name; it depends on the
                    // order of members in SituacaoTransferenciaEnum.
                    this.Situacao = GetEnum<SituacaoTransferenciaEnum>(1);
                    // Creation time is refreshed only together with the status default, not for
                    // every new record.
                    this.CriadoEm = DateTime.Now;
                }
            }

            // Base processing runs after the defaults so it sees the final status and time.
            base.PreSalvar();
        }
        #endregion

        public override string ToString()
        {
            // The {2:C2} format uses the current culture's currency symbol, so the text changes
            // with the machine's regional settings.
            return string.Format("TransferenciaConta [ID: {0}, Data: {1}, Valor: {2:C2}]", 
                this.Id, this.DataTransferencia.ToShortDateString(), this.Valor);
        }

        /// <summary>
        /// Nome da conta de origem (para exibição)
        /// </summary>
        public string ContaOrigemDesc { get; set; }

        /// <summary>
        /// Nome da conta de destino (para exibição)
        /// </summary>
        public string ContaDestinoDesc { get; set; }

        /// <summary>
        /// Indica se deve inicializar movimentos automaticamente ao confirmar
        /// </summary>
        public bool InicializarMovimentoAutomaticamente { get; set; }
    }
}
