using System.Xml.Xsl;
using System.Runtime.InteropServices;

namespace SuperNF.Classes
{
    /// <summary>
    /// ICMS data for one item; which fields apply depends on CST. Values are plain doubles with no
    /// rounding here.
    /// </summary>
    [ComVisible( true ), ClassInterface( ClassInterfaceType.None )]
    public class NFeICMS : Interfaces.INFeICMS
    {
        /// <summary>
        /// Código da situação tributária - CST
        /// </summary>
        public string CST { get; set; }

        /// <summary>
        /// Origem da mercadoria
        /// </summary>
        public int orig { get; set; }

        /// <summary>
        /// Modalidade BC
        /// </summary>
        public int modBC { get; set; }

        /// <summary>
        /// Valor da Base de cálculo do ICMS
        /// </summary>
        public double vBC { get; set; }

        /// <summary>
        /// Alíquota do imposto
        /// </summary>
        public double pICMS { get; set; }

        /// <summary>
        /// Valor do ICMS
        /// </summary>
        public double vICMS { get; set; }

        #region ST

        /// <summary>
        /// Modalidade BC ST
        /// </summary>
        public int modBCST { get; set; }

        /// <summary>
        /// Percentual de margem adicionada do ICMS ST
        /// </summary>
        public double pMVAST { get; set; }

        /// <summary>
        /// Redução da Base do ICMS ST
        /// </summary>
        public double pRedBCST { get; set; }

        /// <summary>
        /// Alíquota do ICMS ST
        /// </summary>
        public double pICMSST { get; set; }

        /// <summary>
        /// Valor do ICMS ST
        /// </summary>
        public double vICMSST { get; set; }

        #endregion

        /// <summary>
        /// Percentual da redução de do ICMS
        /// </summary>
        public double pRedBC { get; set; }

        /// <summary>
        /// Sigla da UF da Substituição Tributária
        /// </summary>
        public string UFST { get; set; }

        /// <summary>
        /// Motivo da desoneração do ICMS
        /// </summary>
        public int motDesICMS { get; set; }


        /// <summary>
        /// Valor da base de cálculo do ICMS ST
        /// </summary>
        public double vBCST { get; set; }

        /// <summary>
        /// Valor da base de cálculo do ICMS ST retido
        /// </summary>
        public double vBCSTRet { get; set; }

        /// <summary>
        /// Valor do ICMS ST retido
        /// </summary>
        public double vICMSSTRet { get; set; }

        /// <summary>
        /// Fields below carry no summary text; their meaning follows the tax authority's layout
        /// under the same tag names.
        /// </summary>
        public double pBCOp { get; set; }

        public double pCredSN { get; set; }

        public double vCredICMSSN { get; set; }

        public double vICMSDeson { get; set; }

        public double iCMSOp { get; set; }

        public double pDif { get; set; }

        public double vICMSDif { get; set; }

        public double vBCSTDest { get; set; }

        public double vICMSSTDest { get; set; }

        public double qBCMonoRet { get; set; }

        public double adRemICMSRet { get; set; }

        public double vICMSMonoRet { get; set; }

        /// <summary>
        /// pFCP is a rate in percent and vFCP the amount, as with pICMS and vICMS; for example 2 on
        /// a base of 100 gives 2.00.
        /// </summary>
        public double pFCP { get; set; }

        public double vFCP { get; set; }


    }
}
