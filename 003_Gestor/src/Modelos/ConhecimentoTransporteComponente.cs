/*
 * Holds one named value component of a transport document, a description and a decimal amount,
 * with a link back to the owning ConhecimentoTransporte. Each accessor wraps its field access in a
 * try/catch that passes the exception, and for setters the new value, to WriteTrace before
 * rethrowing it.
 */
using System;

namespace Gestor.Modelos
{
    [Serializable]
    public class ConhecimentoTransporteComponente : Modelo, ICloneable
    {
        #region Propriedades

        /// <summary>
        /// Back-reference to the owning document. It is set only through the CTe property, and
        /// nothing here keeps it in step with the document's own collections.
        /// </summary>
        private ConhecimentoTransporte cteFatu;
        public virtual ConhecimentoTransporte CTe
        {
            get
            {
                try
                {
                    return cteFatu;
                } 
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    cteFatu = value;
                } 
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        private string descricao;
        public virtual string Descricao
        {
            get
            {
                try
                {
                    return descricao;
                } 
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    descricao = value;
                } 
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        private decimal valor;
        public virtual decimal Valor
        {
            get
            {
                try
                {
                    return valor;
                } 
                catch (Exception ex)
                {
                    WriteTrace(ex);
                    throw;
                }
            }
            set
            {
                try
                {
                    valor = value;
                } 
                catch (Exception ex)
                {
                    WriteTrace(ex, value);
                    throw;
                }
            }
        }

        #endregion

        #region Construtores
        public ConhecimentoTransporteComponente()
        {

        }
        #endregion

        #region Métodos

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the copy refers to the same
        /// ConhecimentoTransporte instance as the original.
        /// </summary>
        public override object Clone()
        {
            try
            {
                return MemberwiseClone() as ConhecimentoTransporteComponente;
            } 
            catch (Exception ex)
            {
                WriteTrace(ex);
                throw;
            }
        }


        #endregion
    }
}
