/*
 * Describes a carrier record built on Modelo that can delete itself through IRegistroExclusao.
 * Nine private fields back virtual properties that use the same log-and-rethrow try/catch around a
 * plain read or write, and ToString returns Nome. ExcluirRegistro works through the shared
 * Persistence.Session. It first counts Orcamento rows that point to this carrier and refuses with
 * a GestorException when the count is above zero. Otherwise it deletes the entity and calls
 * Persistence.Commit. The count must run before Delete, since that check is what keeps a carrier
 * still linked to Orcamento rows from being removed.
 */
#region

using System;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

#endregion

namespace Gestor.Modelos
{
    /// <summary>
    /// Cadastro das <see cref="Transportadora"/>s.
    /// </summary>
    public class Transportadora : Modelo, IRegistroExclusao
    {
        #region Campos

        private string _nome;
        /// <summary>
        /// CNPJ_CPF and IE_RG each hold either of two document kinds in one string; the class does
        /// not record which kind was entered.
        /// </summary>
        private string _cnpj_cpf;
        private string _ie_rg;
        private string _logradouro;
        private string _numero;
        private string _bairro;
        /// <summary>
        /// UF is stored as its own string beside Cidade, and nothing here checks that the two
        /// agree.
        /// </summary>
        private string _uf;
        private Cidade _cidade;
        private string _email;

        #endregion

        /// <summary>
        /// NHibernate creates entities through a parameterless constructor when loading them and
        /// needs virtual members to proxy them; this class provides both.
        /// </summary>
        public Transportadora()
        {
        }

        #region Propriedades

        /// <summary>
        /// Nome da <see cref="Transportadora"/>.
        /// </summary>
        public virtual string Nome
        {
            // Getter pattern shared by every property: return the field, and on any exception log
            // it with this instance through LogGetterError before rethrowing.
            get
            {
                try
                {
                    return _nome;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    // The bare throw rethrows the same exception, so callers see the original
                    // failure after it has been logged.
                    throw;
                }
            }
            // Setter pattern shared by every property: assign value, and on failure log the
            // exception, this instance and the incoming value, then rethrow.
            set
            {
                try
                {
                    _nome = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// CNPJ/CPF da <see cref="Transportadora"/>.
        /// </summary>
        public virtual string CNPJ_CPF
        {
            get
            {
                try
                {
                    return _cnpj_cpf;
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
                    // The document number is stored exactly as typed, with no format or
                    // check-digit validation here.
                    _cnpj_cpf = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// IE/RG da <see cref="Transportadora"/>.
        /// </summary>
        public virtual string IE_RG
        {
            get
            {
                try
                {
                    return _ie_rg;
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
                    _ie_rg = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Logradouro da <see cref="Transportadora"/>.
        /// </summary>
        public virtual string Logradouro
        {
            get
            {
                try
                {
                    return _logradouro;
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
                    _logradouro = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Numero da <see cref="Transportadora"/>.
        /// </summary>
        public virtual string Numero
        {
            get
            {
                try
                {
                    return _numero;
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
                    _numero = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Bairro da <see cref="Transportadora"/>.
        /// </summary>
        public virtual string Bairro
        {
            get
            {
                try
                {
                    return _bairro;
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
                    _bairro = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// UF da <see cref="Transportadora"/>.
        /// </summary>
        public virtual string UF
        {
            get
            {
                try
                {
                    return _uf;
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
                    // Any string is accepted for UF, including null or one of unexpected length.
                    _uf = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// <see cref="Cidade"/> da <see cref="Transportadora"/>.
        /// </summary>
        public virtual Cidade Cidade
        {
            get
            {
                try
                {
                    return _cidade;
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
                    // Only the reference is kept; the Cidade object itself is not copied.
                    _cidade = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Email usado por <see cref="Transportadora"/>.
        /// </summary>
        public virtual string Email
        {
            get
            {
                try
                {
                    return _email;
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
                    // The email text is stored without any format check.
                    _email = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns Nome so string conversions of a carrier show its name. It reads the property
        /// rather than the field, so a subclass override of Nome is used, and it returns null when
        /// Nome was never set.
        /// </summary>
        public override string ToString()
        {
            try
            {
                return Nome;
            }
            catch (Exception x)
            {
                // Failures here are logged through LogGetterError, the same entry point the
                // property getters use.
                ExceptionLogger.LogGetterError(x, this);
                throw;
            }
        }

        #region IRegistroExclusao Members

        /// <summary>
        /// Exclui o registro atual.
        /// </summary>
        /// <returns>
        /// Indica se o registro foi, ou não, excluído.
        /// </returns>
        public virtual bool ExcluirRegistro()
        {
            // Both values are declared outside the try so the outer catch can log the count and
            // the result reached before a failure; they start at 0 and false.
            int quantidadeEmUso = default;
            var excluido = default(bool);
            try
            {
                try
                {
                    // Verifica se o registro está em uso e lança uma exceção se for o caso
                    var criterio = Persistence.Session.CreateCriteria<Orcamento>().Add(Restrictions.Eq("Transportadora", this));
                    var projecoes = new IProjection[1];
                    // A single Count projection on Id turns the query into one integer instead of
                    // loading the Orcamento rows.
                    projecoes[0] = Projections.Count("Id");
                    // FutureValue defers execution; the query runs when Value is read on the next
                    // line.
                    var registrosEmUso = criterio.SetProjection(projecoes).FutureValue<int>();
                    quantidadeEmUso = registrosEmUso.Value;
                    // Example: with 3 linked Orcamento rows, the message reports 3 records and the
                    // delete is skipped. The outer catch then logs quantidadeEmUso 3 and excluido
                    // false and rethrows.
                    if (quantidadeEmUso > 0)
                        throw new GestorException(string.Format("This record is being used by {0} records in the related tables.", quantidadeEmUso));

                    // Exclui o registro
                    Persistence.Session.Delete(this);

                    // Efetiva a transação
                    Persistence.Commit();
                    // This line is reached only when the count is 0, so excluido becomes true. The
                    // method therefore either returns true or throws, never returning false.
                    excluido = quantidadeEmUso == 0;
                }
                catch (Exception ex)
                {
                    // Exceptions from the count query, the delete or the commit, including the
                    // GestorException above, all pass through here to the outer handler.
                    throw ex;
                }

                return excluido;
            }
            catch (Exception x)
            {
                // Logs the exception with this entity, the in-use count and the result flag, then
                // rethrows so the caller still sees the failure.
                ExceptionLogger.LogMethodError(x, this, quantidadeEmUso, excluido);
                throw;
            }
        }

        #endregion
    }
}
