/*
 * Persistent record of a fiscal-note verification entry, mapped to the nota_fiscal_verificacao
 * table through DataAnnotations attributes. Each property keeps its value in a private backing
 * field. Its setter stores the value first and then passes the property's own name to
 * OnPropertyChanged, inherited from ModeloBase, so anything listening reads the new value. Date
 * and time are held separately: Data is a DateTime and Hora is a free string.
 */
namespace Gestor.Models.Fiscal
{
    using Gestor.Models.Core;
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Table and Column attributes give the database names. Renaming a C# property leaves its
    /// mapping unchanged, but the string passed to OnPropertyChanged must then be updated by hand.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table("nota_fiscal_verificacao")]
    public class NotaFiscalVerificacao : ModeloBase
    {
        private string numero;

        private string chaveAcesso;

        private System.DateTime data;

        /// <summary>
        /// Hora is stored as a string, so no format is enforced here. Whatever text is assigned is
        /// persisted as is.
        /// </summary>
        private string hora;

        private string mensagemWS;

        private string situacao;

        private string operacao;

        private string retornoWS;

        private string retornoChaveAcesso;

        #region Properties

        /// <summary>
        /// Numero is a string rather than an int, so leading zeros or non-numeric text are kept
        /// exactly as given.
        /// </summary>
        [Column("numero")]
        public string Numero
        {
            get => this.numero;
            set
            {
                this.numero = value;
                this.OnPropertyChanged("Numero");
            }
        }

        [Column("chave_acesso")]
        public string ChaveAcesso
        {
            get => this.chaveAcesso;
            set
            {
                this.chaveAcesso = value;
                this.OnPropertyChanged("ChaveAcesso");
            }
        }

        [Column("data")]
        public System.DateTime Data
        {
            get => this.data;
            set
            {
                this.data = value;
                this.OnPropertyChanged("Data");
            }
        }

        [Column("hora")]
        public string Hora
        {
            get => this.hora;
            set
            {
                this.hora = value;
                this.OnPropertyChanged("Hora");
            }
        }

        [Column("mensagem_ws")]
        public string MensagemWS
        {
            get => this.mensagemWS;
            set
            {
                // The field is assigned before the notification, so a handler reading MensagemWS
                // during the event sees the new text.
                this.mensagemWS = value;
                this.OnPropertyChanged("MensagemWS");
            }
        }

        [Column("situacao")]
        public string Situacao
        {
            get => this.situacao;
            set
            {
                this.situacao = value;
                this.OnPropertyChanged("Situacao");
            }
        }

        [Column("operacao")]
        public string Operacao
        {
            get => this.operacao;
            set
            {
                this.operacao = value;
                this.OnPropertyChanged("Operacao");
            }
        }

        /// <summary>
        /// RetornoWS and RetornoChaveAcesso are separate columns from MensagemWS and ChaveAcesso.
        /// Setting one never touches the other.
        /// </summary>
        [Column("retorno_ws")]
        public string RetornoWS
        {
            get => this.retornoWS;
            set
            {
                this.retornoWS = value;
                this.OnPropertyChanged("RetornoWS");
            }
        }

        [Column("retorno_chave_acesso")]
        public string RetornoChaveAcesso
        {
            get => this.retornoChaveAcesso;
            set
            {
                this.retornoChaveAcesso = value;
                this.OnPropertyChanged("RetornoChaveAcesso");
            }
        }

        #endregion
    }
}
