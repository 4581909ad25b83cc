/*
 * Describes a fiscal rule as a synchronisable model holding a code string, a description, a rule
 * type, a PIS/COFINS calculation mode and a set of boolean flags. The class only stores these
 * values and computes nothing. The constructor is the single place that gives any member a
 * non-default start value.
 */
namespace Gestor.Modelos
{
    using Gestor.Enums;

    public class RegraFiscal : ModeloSincronizacao
    {
        /// <summary>
        /// Kept exactly as assigned, with no trimming, length or format check, and it stays null
        /// until set.
        /// </summary>
        private string cST_CSOSN;
        private bool descontarIcmsBasePisCofins;
        private string descricao;
        private bool gerarCreditoSN;
        private bool gerarICMS;
        private bool gerarICMSST;
        private bool gerarPartilhaICMS;
        private bool informarBeneficioFiscal;
        private TipoRegraFiscalEnum tipo;
        private TipoCalculoPISCOFINSENum tipoCalculo;

        /// <summary>
        /// Only TipoCalculo gets an explicit start value; the flags start false, the strings null
        /// and Tipo at the enum's zero value.
        /// </summary>
        public RegraFiscal()
        {
            // Assigned through the virtual property rather than the field, so an override of
            // TipoCalculo in a derived class runs here, before that class's own constructor body.
            this.TipoCalculo = TipoCalculoPISCOFINSENum.Automatico;
        }

        public virtual string CST_CSOSN
        {
            get
            {
                return this.cST_CSOSN;
            }
            set
            {
                this.cST_CSOSN = value;
            }
        }

        public virtual string Descricao
        {
            get
            {
                return this.descricao;
            }
            set
            {
                this.descricao = value;
            }
        }

        public virtual bool DescontarIcmsBasePisCofins
        {
            get
            {
                return this.descontarIcmsBasePisCofins;
            }
            set
            {
                this.descontarIcmsBasePisCofins = value;
            }
        }

        public virtual bool GerarCreditoSN
        {
            get
            {
                return this.gerarCreditoSN;
            }
            set
            {
                this.gerarCreditoSN = value;
            }
        }

        public virtual bool GerarICMS
        {
            get
            {
                return this.gerarICMS;
            }
            set
            {
                this.gerarICMS = value;
            }
        }

        public virtual bool GerarICMSST
        {
            get
            {
                return this.gerarICMSST;
            }
            set
            {
                this.gerarICMSST = value;
            }
        }

        public virtual bool GerarPartilhaICMS
        {
            get
            {
                return this.gerarPartilhaICMS;
            }
            set
            {
                this.gerarPartilhaICMS = value;
            }
        }

        public virtual bool InformarBeneficioFiscal
        {
            get
            {
                return this.informarBeneficioFiscal;
            }
            set
            {
                this.informarBeneficioFiscal = value;
            }
        }

        public virtual TipoRegraFiscalEnum Tipo
        {
            get
            {
                return this.tipo;
            }
            set
            {
                this.tipo = value;
            }
        }

        /// <summary>
        /// Stays Automatico unless a caller or loader overwrites it; the setter accepts any value
        /// of the enum type, including undefined numeric casts.
        /// </summary>
        public virtual TipoCalculoPISCOFINSENum TipoCalculo
        {
            get
            {
                return this.tipoCalculo;
            }
            set
            {
                this.tipoCalculo = value;
            }
        }
    }
}
