/*
 * Maps a chart-of-accounts entry to plano_conta, with a dotted CodigoConta, a CodigoContabil and a
 * nullable PlanoContaId, each reported through OnChanged. Two read-only properties derive text
 * from CodigoConta: the parent code, and a display string combined with Descricao from the base
 * class.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Financeiro
{
    [Table("plano_conta")]
    public class PlanoConta : RegistroBasico
    {
        public PlanoConta() { }

        [Column("codigo_conta")]
        public String CodigoConta
        {
            get { return m_CodigoConta; }
            set { m_CodigoConta = value; OnChanged("CodigoConta"); }
        }
        private String m_CodigoConta;

        [Column("codigo_contabil")]
        public String CodigoContabil
        {
            get { return m_CodigoContabil; }
            set { m_CodigoContabil = value; OnChanged("CodigoContabil"); }
        }
        private String m_CodigoContabil;

        [Column("plano_conta_id")]
        public Int32? PlanoContaId
        {
            get { return m_PlanoContaId; }
            set { m_PlanoContaId = value; OnChanged("PlanoContaId"); }
        }
        private Int32? m_PlanoContaId;
   
        /// <summary>
        /// Splits on '.' and drops the last segment, so "1.2.3" gives "1.2" and "1.2." gives "1.2".
        /// A code with no dot, such as "1", or a null or empty code gives an empty string.
        /// </summary>
        public String CodigoContaPai{ 
            get 
            {
                if (!string.IsNullOrEmpty(CodigoConta))
                {
                    String[] codigosSegregados = CodigoConta.Split('.');
                    return String.Join(".", codigosSegregados.Take(codigosSegregados.Count()-1));
                }

                return String.Empty;
            }
        }

        /// <summary>
        /// Joins code and description with " - ", for example "1.2" and "Caixa" give "1.2 - Caixa".
        /// A null part formats as empty text.
        /// </summary>
        public String DescricaoCompleta
        {
            get
            {
                return String.Format("{0} - {1}",CodigoConta,Descricao);
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
