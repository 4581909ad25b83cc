/*
 * Maps a titulo row. Every new instance starts as Dinheiro and AVista. The index properties expose
 * both enums as offsets from those first values. Writing an index goes through the enum property,
 * so the change notification is raised for TipoTitulo or TipoRecebimento. Before deletion,
 * PreExcluir stops the delete if orcamento_movimentos still holds rows linked through titulo_id.
 */
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Models.Core;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Financeiro
{
    [Table("titulo")]
    public class Titulo : RegistroBasico
    {
        private string _codigoPDV;
        private string _gerenciadorTEF;
        private TipoTituloEnum _tipoTitulo;
        private TipoRecebimentoEnum _tipoRecebimento;
        /// <summary>
        /// Nullable, so a title can exist without an account.
        /// </summary>
        private int? _contaCorrenteId;

        [Column("codigo_pdv")]
        public string CodigoPDV
        {
            get { return _codigoPDV; }
            set { _codigoPDV = value; OnPropertyChanged(nameof(CodigoPDV)); }
        }

        [Column("gerenciador_tef")]
        public string GerenciadorTEF
        {
            get { return _gerenciadorTEF; }
            set { _gerenciadorTEF = value; OnPropertyChanged(nameof(GerenciadorTEF)); }
        }

        [Column("tipo_titulo")]
        public TipoTituloEnum TipoTitulo
        {
            get { return _tipoTitulo; }
            set { _tipoTitulo = value; OnPropertyChanged(nameof(TipoTitulo)); }
        }

        [Column("tipo_recebimento")]
        public TipoRecebimentoEnum TipoRecebimento
        {
            get { return _tipoRecebimento; }
            set { _tipoRecebimento = value; OnPropertyChanged(nameof(TipoRecebimento)); }
        }

        [Column("conta_corrente_id")]
        public int? ContaCorrenteId
        {
            get { return _contaCorrenteId; }
            set { _contaCorrenteId = value; OnPropertyChanged(nameof(ContaCorrenteId)); }
        }

        /// <summary>
        /// Read-only and computed on each read, so setting TipoRecebimento does not raise a
        /// notification for AVista.
        /// </summary>
        public bool AVista { get { return TipoRecebimento == TipoRecebimentoEnum.AVista; } }

        public int TipoNfeIndex
        {
            // The offset makes Dinheiro read as 0. An enum value two above Dinheiro reads as 2,
            // and setting 2 stores that same value again.
            get { return (int)TipoTitulo - (int)TipoTituloEnum.Dinheiro; }
            set { TipoTitulo = (TipoTituloEnum)(value + (int)TipoTituloEnum.Dinheiro); }
        }

        public int TipoRecebimentoIndex
        {
            // Same offset scheme as TipoNfeIndex, with AVista as 0.
            get { return (int)TipoRecebimento - (int)TipoRecebimentoEnum.AVista; }
            set { TipoRecebimento = (TipoRecebimentoEnum)(value + (int)TipoRecebimentoEnum.AVista); }
        }

        public Titulo()
        {
            // These defaults make both index properties start at 0 and AVista start as true.
            TipoTitulo = TipoTituloEnum.Dinheiro;
            TipoRecebimento = TipoRecebimentoEnum.AVista;
        }

        public override void PreExcluir(CRUDController controller = null)
        {
            // Uses the caller's controller when one is given, otherwise creates a new
            // CRUDController.
            controller = controller ?? new CRUDController();            
            // Passes the table, this title and the titulo_id column to ExisteRegistros. If it
            // returns true, an exception is thrown and the deletion stops.
            if (controller.ExisteRegistros<Venda.OrcamentoPagamento>("orcamento_movimentos", this, "titulo_id"))
            {
                throw new System.Exception($"Título já vinculado a um Orçamento.");
            }
        }
    }
}
