/*
 * Records one event on a fiscal note in the nota_fiscal_evento table, tied to the note by its
 * access key string rather than a numeric id. Each column property stores its value and calls
 * OnPropertyChanged with its own name, except TipoEventoStr.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Enums;
using Gestor.Models.Core;

namespace Gestor.Models.Fiscal
{
    [Table("nota_fiscal_evento")]
    public class NotaFiscalEvento : ModeloBase
    {
        private string _chaveAcesso;
        [Column("chave_acesso")]
        public string ChaveAcesso
        {
            get { return _chaveAcesso; }
            set
            {
                _chaveAcesso = value;
                OnPropertyChanged(nameof(ChaveAcesso));
            }
        }

        private TipoEventoNFeEnum _tipoEvento;
        [Column("tipo_evento")]
        public TipoEventoNFeEnum TipoEvento
        {
            get { return _tipoEvento; }
            set
            {
                _tipoEvento = value;
                OnPropertyChanged(nameof(TipoEvento));
            }
        }

        private string _justificativa;

        [Column("justificativa")]
        public string Justificativa
        {
            get { return _justificativa; }
            set
            {
                _justificativa = value;
                OnPropertyChanged(nameof(Justificativa));
            }
        }

        /// <summary>
        /// Integer order of the event, stored as given with no check against other events of the
        /// same note.
        /// </summary>
        private int _sequencia;
        [Column("sequencia")]
        public int Sequencia
        {
            get { return _sequencia; }
            set
            {
                _sequencia = value;
                OnPropertyChanged(nameof(Sequencia));
            }
        }

        /// <summary>
        /// Nullable, so an event can exist with no date and time set.
        /// </summary>
        private DateTime? _dataHora;

        [Column("data_hora")]
        public DateTime? DataHora
        {
            get { return _dataHora; }
            set
            {
                _dataHora = value;
                OnPropertyChanged(nameof(DataHora));
            }
        }

        private string _protocolo;
        [Column("protocolo")]
        public string Protocolo
        {
            get { return _protocolo; }
            set
            {
                _protocolo = value;
                OnPropertyChanged(nameof(Protocolo));
            }
        }

        /// <summary>
        /// Plain text companion to TipoEvento. It has no Column attribute, its setter raises no
        /// notification, and nothing here keeps it in step with TipoEvento.
        /// </summary>
        private string _tipoEventoStr;
        public string TipoEventoStr
        {
            get { return _tipoEventoStr; }
            set { _tipoEventoStr = value; }
        }
    }
}
