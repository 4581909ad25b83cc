/*
 * Holds one tax rule for a tributo and movimentação link: CSTs for ICMS, PIS, COFINS and IPI,
 * state and interstate rates, base reduction, CFOP and document model, scoped by UF and série.
 * TributoTipoMovimentacaoEnt reuses it unchanged, and TributoTipoMovimentacaoSai adds only a Uuid.
 */
namespace Gestor.Modelos
{
    public class TributoTipoMovimentacaoRegra : Modelo
    {
        /// <summary>
        /// Back reference to the owning link, whose RegrasEntrada or RegrasSaida list holds this
        /// rule.
        /// </summary>
        private TributoTipoMovimentacao _tributoTipoMov;
        private string _uf;
        private string _cstIcms;
        private string _cstPis;
        private string _cstCofins;
        private string _cstIpi;
        /// <summary>
        /// The three decimal fields are 0 until assigned.
        /// </summary>
        private decimal _aliqEstadual;
        private decimal _aliqInterestadual;
        private decimal _reducaoBC;
        private string _cfop;
        private string _modeloDocumento;

        public TributoTipoMovimentacaoRegra()
        {
            // UF starts as an empty string like Serie, while the other string fields stay null
            // until something sets them.
            UF = string.Empty;
        }

        public virtual TributoTipoMovimentacao TributoTipoMov {
            get => _tributoTipoMov;
            set => _tributoTipoMov = value;
        }

        public virtual string UF {
            get => _uf;
            set => _uf = value;
        }

        public virtual string CST_ICMS {
            get => _cstIcms;
            set => _cstIcms = value;
        }

        public virtual string CST_PIS {
            get => _cstPis;
            set => _cstPis = value;
        }

        public virtual string CST_COFINS {
            get => _cstCofins;
            set => _cstCofins = value;
        }

        public virtual string CST_IPI {
            get => _cstIpi;
            set => _cstIpi = value;
        }

        public virtual decimal AliquotaEstadual {
            get => _aliqEstadual;
            set => _aliqEstadual = value;
        }

        public virtual decimal AliquotaInterestadual {
            get => _aliqInterestadual;
            set => _aliqInterestadual = value;
        }

        public virtual decimal ReducaoBC {
            get => _reducaoBC;
            set => _reducaoBC = value;
        }

        public virtual string CFOP {
            get => _cfop;
            set => _cfop = value;
        }

        public virtual string ModeloDocumento {
            get => _modeloDocumento;
            set => _modeloDocumento = value;
        }

        /// <summary>
        /// Série da nota a que a regra se aplica; "" vale para qualquer série, como UF.
        /// </summary>
        public virtual string Serie { get; set; } = string.Empty;

        /// <summary>
        /// CST do ICMS que frmTributoAvancado edita na regra (vazio numa linha nova).
        /// </summary>
        public virtual string IcmsOpDevPerc_Cst { get; set; }
    }
}
