/*
 * Tracks a numbered table in service, with its opening date and hour, linked Movimento, total and
 * status. A new table starts open with today's date and a zero total. Numbers are stored as
 * three-digit zero-padded strings both when a table is created and when one is searched for, so
 * both paths must keep that format. The elapsed service time is computed live while a table is
 * open and is read from stored text otherwise.
 */
using System;
using NHibernate;

namespace Gestor.Modelos
{
    public class Mesa : Modelo
    {
        private DateTime _dataAbertura;
        private string _horaAbertura;
        private string _numero;
        private Movimento _movimento;
        private string _tempoAtendimento = string.Empty;
        private decimal _valorTotal;
        private Gestor.Enums.StatusMesaEnum _status;

        /// <summary>
        /// Only the date part of now is kept and HoraAbertura stays unset, so TempoAtendimento
        /// returns the stored text until an hour is assigned.
        /// </summary>
        public Mesa()
        {
            this.Ativo = true;
            this._dataAbertura = System.DateTime.Now.Date;
            this._status = Gestor.Enums.StatusMesaEnum.Aberto;
            this._valorTotal = 0;
        }

        public virtual System.DateTime DataAbertura { get { return this._dataAbertura; } set { this._dataAbertura = value; } }
        public virtual string HoraAbertura { get { return this._horaAbertura; } set { this._horaAbertura = value; } }
        public virtual string Numero { get { return this._numero; } set { this._numero = value; } }
        public virtual Movimento Movimento { get { return this._movimento; } set { this._movimento = value; } }
        public virtual string TempoAtendimento
        {
            get
            {
                if (this._status == Gestor.Enums.StatusMesaEnum.Aberto && !string.IsNullOrEmpty(this._horaAbertura))
                {
                    DateTime horaAtual = DateTime.Now;
                    // Date and hour text are joined and parsed with the current culture. For
                    // example, a table opened at 10:15 and read at 12:40 gives "Atendendo: 02:25".
                    // Only the Hours component is used, so whole days are not counted.
                    DateTime abertura = DateTime.Parse(this._dataAbertura.ToShortDateString() + " " + this._horaAbertura);
                    TimeSpan totalTempo = horaAtual - abertura;
                    return string.Format("Atendendo: {0:00}:{1:00}", totalTempo.Hours, totalTempo.Minutes);
                }
                else
                {
                    return _tempoAtendimento;
                }
            }
            set { this._tempoAtendimento = value; }
        }
        public virtual decimal ValorTotal { get { return this._valorTotal; } set { this._valorTotal = value; } }
        public virtual Gestor.Enums.StatusMesaEnum Status { get { return this._status; } set { this._status = value; } }
        /// <summary>Mesa em uso (Modelo não o tem; o mapa não o grava).</summary>
        public virtual bool Ativo { get; set; }

        public static Mesa CarregarMesa(int numeroMesa, Gestor.Enums.StatusMesaEnum statusMesa = Enums.StatusMesaEnum.Aberto)
        {
            // UniqueResult gives null when no table matches and fails when more than one table
            // with this status shares the number.
            return DAL.SessionManager.CurrentSession.CreateCriteria<Mesa>()
                .Add(NHibernate.Criterion.Expression.Eq("Status", statusMesa))
                .Add(NHibernate.Criterion.Expression.Eq("Numero", numeroMesa.ToString().PadLeft(3, '0'))).UniqueResult<Mesa>();
        }

        public static Mesa IniciarMesa(int numeroMesa)
        {
            // The number is padded to three digits, so 7 becomes "007". The table is only built in
            // memory, and nothing is saved here.
            Mesa mesa = new Mesa();
            mesa.Numero = numeroMesa.ToString().PadLeft(3, '0');
            mesa.Ativo = true;
            return mesa;
        }
        public override string ToString()
        {
            return this._numero;
        }
    }
}
