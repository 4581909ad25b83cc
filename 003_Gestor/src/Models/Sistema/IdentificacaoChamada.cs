/*
 * Maps an identificacao_chamada row that describes a call: its start and end, canal, telefone,
 * TipoChamada and an optional pessoa_id. Each setter assigns its field and then raises
 * OnPropertyChanged from ModeloBase, so bound views refresh on every assignment, even when the
 * value is the same. Each moment is split in two: a nullable DateTime holds the day and a string
 * holds the time.
 */
using Gestor.Enums;
using Gestor.Models.Core;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Sistema
{
    [Table("identificacao_chamada")]
    public class IdentificacaoChamada : ModeloBase
    {
        /// <summary>
        /// Nullable, so a missing start date maps to null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _dataInicial;

        [Column("data_inicial")]
        public DateTime? DataInicial
        {
            get { return _dataInicial; }
            set { _dataInicial = value;OnPropertyChanged(nameof(DataInicial)); }
        }

        private string _horaInicial;

        [Column("hora_inicial")]
        public string HoraInicial
        {
            get { return _horaInicial; }
            set { _horaInicial = value; OnPropertyChanged(nameof(HoraInicial)); }
        }

        /// <summary>
        /// Nullable like DataInicial, so a call with no end date recorded reads as null here.
        /// </summary>
        private DateTime? _dataFinal;

        [Column("data_final")]
        public DateTime? DataFinal
        {
            get { return _dataFinal; }
            set { _dataFinal = value; OnPropertyChanged(nameof(DataFinal)); }
        }

        private string _horaFinal;

        [Column("hora_final")]
        public string HoraFinal
        {
            get { return _horaFinal; }
            set { _horaFinal = value; OnPropertyChanged(nameof(HoraFinal)); }
        }


        private string _canal;

        [Column("canal")]
        public string Canal
        {
            get { return _canal; }
            set { _canal = value; OnPropertyChanged(nameof(Canal)); }
        }

        /// <summary>
        /// Kept as a string, so leading zeros and symbols in the number are preserved exactly as
        /// given.
        /// </summary>
        private string _telefone;

        [Column("telefone")]
        public string Telefone
        {
            get { return _telefone; }
            set { _telefone = value; OnPropertyChanged(nameof(Telefone)); }
        }

        /// <summary>
        /// Stored in tipo_chamada; a non-nullable enum reads as its zero value until it is set.
        /// </summary>
        private TipoChamadaEnum _tipoChamada;

        [Column("tipo_chamada")]
        public TipoChamadaEnum TipoChamada
        {
            get { return _tipoChamada; }
            set { _tipoChamada = value; OnPropertyChanged(nameof(TipoChamada)); }
        }

        /// <summary>
        /// Nullable, so a call need not be tied to any pessoa_id; null is distinct from 0.
        /// </summary>
        private int? _pessoaId;

        [Column("pessoa_id")]
        public int? PessoaId
        {
            get { return _pessoaId; }
            set { _pessoaId = value; OnPropertyChanged(nameof(PessoaId)); }
        }
    }
}
