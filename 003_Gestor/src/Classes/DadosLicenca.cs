/*
 * Holds the outcome of a license check: a LicenseStatus from the CryptoLicensing library, an
 * expiry date, six bool flags (Venda, Fiscal, Financeiro, Producao, Transporte, SPED), and the
 * Serial and CNPJCPF the license belongs to. Every member is a plain get/set pair over a private
 * field, so no values are checked here, and whoever fills the object sets their meaning.
 */
using LogicNP.CryptoLicensing;
using System;

namespace Gestor.Classes
{
    public class DadosLicenca
    {
        /// <summary>
        /// Stays at DateTime.MinValue until DataVencimento is assigned.
        /// </summary>
        private DateTime vigencia;
        private bool venda;
        private bool fiscal;
        private bool financeiro;
        private bool producao;
        private bool transporte;
        private bool sped;
        private string serial;
        private string cnpjcpf;
        /// <summary>
        /// Starts as Invalid, so a new instance reads as an invalid license until Situacao is set.
        /// </summary>
        private LicenseStatus status = LicenseStatus.Invalid;

        #region Propriedades

        public LicenseStatus Situacao
        {
            get { return status; }
            set { status = value; }
        }

        public DateTime DataVencimento
        {
            get { return vigencia; }
            set { vigencia = value; }
        }

        public bool Venda
        {
            get { return venda; }
            set { venda = value; }
        }

        public bool Fiscal
        {
            get { return fiscal; }
            set { fiscal = value; }
        }

        public bool Financeiro
        {
            get { return financeiro; }
            set { financeiro = value; }
        }

        public bool Producao
        {
            get { return producao; }
            set { producao = value; }
        }

        public bool Transporte
        {
            get { return transporte; }
            set { transporte = value; }
        }

        public bool SPED
        {
            get { return sped; }
            set { sped = value; }
        }

        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        public string CNPJCPF
        {
            get { return cnpjcpf; }
            set { cnpjcpf = value; }
        }

        #endregion Propriedades
    }
}
