using Gestor;
using System;
using System.Xml.Serialization;
using Gestor.Classes;
using Gestor.Enums;
using Singletons;

namespace Gestor.Modelos
{
    /// <summary>
    /// Bean que comporta a quantidade do Cte<br/>
    /// </summary>
    public class ConhecimentoTransporteQuantidade : Modelo
    {
        #region Construtores

        /// <summary>
        /// Construtor padrão da classe que Inicializa 
        /// uma nova instância da ConhecimentoTransporteQuantidade.
        /// </summary>
        public ConhecimentoTransporteQuantidade()
        {
        }
        #endregion

        #region Atributos

        /// <summary>
        /// Back-reference to the owning CTe; null until the record is attached to one, and nothing
        /// in this class sets it.
        /// </summary>
        private ConhecimentoTransporte CTe_conhecimentoTransporte = null;
        private string codigoUnidade_i = null;
        private string tipoMedida_i = null;
        /// <summary>
        /// Starts at zero, so an unfilled quantity reads as 0 rather than as missing; callers
        /// cannot tell the two apart.
        /// </summary>
        private decimal quantidade_i = 0.0M;
        #endregion

        #region Propriedades

        /// <summary>
        /// Bean que referencia o CTe que a quantidade está atrelada.
        /// </summary>
        public virtual ConhecimentoTransporte CTe
        {
            // Properties are virtual so NHibernate can proxy the entity; making them non-virtual
            // would break lazy loading of this class.
            get
            {
                // A plain field read cannot throw here; the try/catch only keeps the logging
                // pattern uniform with the other accessors.
                try
                {
                    return this.CTe_conhecimentoTransporte;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    // The bare throw rethrows with the original stack trace after logging, so
                    // callers still see the failure.
                    throw;
                }
            }
            set
            {
                try
                {
                    this.CTe_conhecimentoTransporte = value;
                }
                catch (Exception ex)
                {
                    // The logger receives the incoming value, so a failed assignment is recorded
                    // with what was being written.
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Código da Unidade de Medida do Transporte<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string CodigoUnidade
        {
            get
            {
                try
                {
                    return this.codigoUnidade_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.codigoUnidade_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Tipo da Medida.<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual string TipoMedida
        {
            get
            {
                try
                {
                    return this.tipoMedida_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.tipoMedida_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }

        ///<summary>
        ///  Quantidade de Diferentes UM<br/>
        /// <b>Essa propriedade é de Acesso RW</b>
        /// </summary>
        public virtual decimal Quantidade
        {
            get
            {
                try
                {
                    return this.quantidade_i;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogGetterError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.quantidade_i = value;
                }
                catch (Exception ex)
                {
                    ExceptionLogger.LogSetterError(ex, this, value);
                    throw;
                }
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Valida o registro pelos seus atributos de validação, como CorrentistaVeiculoDescricao.Validar; o argumento diz se
        /// todas as propriedades são validadas (não só as obrigatórias).
        /// </summary>
        public virtual bool Validar(bool todasPropriedades)
        {
            return System.ComponentModel.DataAnnotations.Validator.TryValidateObject(this, new System.ComponentModel.DataAnnotations.ValidationContext(this), null, todasPropriedades);
        }

        /// <summary>
        /// Clona a Referência atual.
        /// </summary>
        /// <returns>ConhecimentoTransporteQuantidade.</returns>
        public override object Clone()
        {
            try
            {
                // Copying goes through StaticHolder0632; the "as" cast returns null rather than
                // throwing if that call yields another type.
                return StaticHolder0632.Clone(this) as ConhecimentoTransporteQuantidade;
            }
            catch (Exception ex)
            {
                // Failures while cloning are logged through the getter-error path, then rethrown
                // unchanged.
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
        #endregion
    }        
}
