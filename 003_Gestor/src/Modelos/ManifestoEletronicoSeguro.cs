/*
 * Describes one insurance entry of a ManifestoEletronico: the responsible party, insurer name,
 * NumeroApolice and NumeroAverbacao, the goods value, a CNPJ/CPF and an unmapped insurer CNPJ.
 * Each mapped property is virtual over a private field and routes any exception through
 * ExceptionLogger before rethrowing. Clone delegates the copy to StaticHolder0632.CloneObject and
 * returns the result typed as this class. How deep the copy goes is therefore decided by
 * CloneObject, not here.
 */
using System;
using Singletons;



namespace Gestor.Modelos
{
    /// <summary>
    /// Implements ICloneable through Clone, which overrides a member declared further up the Modelo
    /// hierarchy.
    /// </summary>
    public class ManifestoEletronicoSeguro : Modelo, ICloneable
    {
        /// <summary>
        /// Empty, so new instances start with null strings and MDFe and with
        /// ValorMercadoriaAverbacao at 0m.
        /// </summary>
        public ManifestoEletronicoSeguro()
        {
        }

        /// <summary>
        /// Back reference to the manifest; storing it does not register this entry on the manifest.
        /// </summary>
        public virtual ManifestoEletronico MDFe
        {
            get
            {
                try
                {
                    return _mdfe;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _mdfe = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Free text stored as given; nothing restricts it to particular values.
        /// </summary>
        public virtual string Responsavel
        {
            get
            {
                try
                {
                    return _responsavel;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _responsavel = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        public virtual string NomeSeguradora
        {
            get
            {
                try
                {
                    return _nomeSeguradora;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _nomeSeguradora = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Stored as a string, so policy numbers with letters or leading zeros are kept unchanged.
        /// </summary>
        public virtual string NumeroApolice
        {
            get
            {
                try
                {
                    return _numeroApolice;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _numeroApolice = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }


        /// <summary>
        /// The single number held directly here. ManifestoEletronicoSeguroAverbacao points at a
        /// Seguro, but this class keeps no list of those objects.
        /// </summary>
        public virtual string NumeroAverbacao
        {
            get
            {
                try
                {
                    return _numeroAverbacao;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _numeroAverbacao = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// A non-nullable decimal, so an unset value reads as 0m.
        /// </summary>
        public virtual decimal ValorMercadoriaAverbacao
        {
            get
            {
                try
                {
                    return _valorMercadoriaAverbacao;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _valorMercadoriaAverbacao = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Separate from CnpjSeguradora below; the two are stored independently and never compared.
        /// </summary>
        public virtual string CNPJ_CPF
        {
            get
            {
                try
                {
                    return _cnpjCpf;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _cnpjCpf = value;
                }
                catch (Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Because of the as cast, a CloneObject result that is not a ManifestoEletronicoSeguro
        /// comes back as null rather than throwing. A failure inside CloneObject is logged through
        /// LogGetterError with this instance and then rethrown.
        /// </summary>
        public override object Clone()
        {
            try
            {
                return StaticHolder0632.CloneObject(this) as ManifestoEletronicoSeguro;
            }
            catch (Exception @as)
            {
                ExceptionLogger.LogGetterError(@as, this);
                throw;
            }
        }

        private ManifestoEletronico _mdfe;

        private string _responsavel;

        private string _nomeSeguradora;

        private string _numeroApolice;

        private string _numeroAverbacao;

        private decimal _valorMercadoriaAverbacao;

        private string _cnpjCpf;

        /// <summary>
        /// CNPJ da seguradora (frmManifestoEletronicoAverbacao); não mapeado.
        /// </summary>
        public virtual string CnpjSeguradora { get; set; }
    }
}
