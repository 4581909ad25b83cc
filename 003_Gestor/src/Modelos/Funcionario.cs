/*
 * Holds an employee record on top of Modelo. There are eleven private fields, and each is exposed
 * through a virtual property whose getter only reads the field and whose setter only writes it.
 * Every accessor wraps its work in try/catch. On any exception it hands the exception to
 * ExceptionLogger with this instance, plus the incoming value for setters, then rethrows it. No
 * accessor validates, trims or converts input, so nulls, empty strings and default dates are
 * stored exactly as given. The class has no behaviour beyond these properties.
 */
#region

using System;
using Singletons;

#endregion

namespace Gestor.Modelos
{
    /// <summary>
    /// Cadastro de <see cref="Funcionario"/>s do sistema.
    /// </summary>
    public class Funcionario : Modelo
    {
        #region Campos

        /// <summary>
        /// Text fields start as null until their setters run; nothing in this class fills them in.
        /// </summary>
        private string _nome;
        private string _cpf;
        private string _rg;
        /// <summary>
        /// DateTime is a struct, so an employee never given a birth date holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _dataNascimento;
        private string _logradouro;
        private string _numero;
        private string _bairro;
        /// <summary>
        /// Cidade and GrupoUsuario references start as null, and the setter keeps the very object
        /// instance the caller passes in.
        /// </summary>
        private Cidade _cidade;
        /// <summary>
        /// Usuario and Senha are plain strings like the others, read and written without any
        /// change.
        /// </summary>
        private string _usuario;
        private string _senha;
        private GrupoUsuario _grupo;

        #endregion

        /// <summary>
        /// The empty public constructor leaves every field at its default; callers set the
        /// properties afterwards.
        /// </summary>
        public Funcionario()
        {
        }

        #region Propriedades

        /// <summary>
        /// Nome do <see cref="Funcionario"/>.
        /// </summary>
        public virtual string Nome
        {
            // Getter pattern repeated in every property below: return the field, and on any
            // exception log it with this instance via LogGetterError before rethrowing.
            get
            {
                try
                {
                    return _nome;
                }
                catch (Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);
                    // A bare throw keeps the original exception and its stack trace, so the
                    // logging step adds a record without changing what the caller catches.
                    throw;
                }
            }
            // Setter pattern repeated below: assign value, and on failure pass the exception, this
            // instance and the incoming value to LogSetterError, then rethrow.
            set
            {
                try
                {
                    // No validation happens here, so a null or empty name is accepted as is.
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
        /// CPF do <see cref="Funcionario"/>.
        /// </summary>
        public virtual string Cpf
        {
            get
            {
                try
                {
                    return _cpf;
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
                    // The CPF text is stored exactly as given; any format, digit or length rule
                    // must be enforced by callers.
                    _cpf = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Rg do <see cref="Funcionario"/>.
        /// </summary>
        public virtual string Rg
        {
            get
            {
                try
                {
                    return _rg;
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
                    _rg = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Data De Nascimento do <see cref="Funcionario"/>.
        /// </summary>
        public virtual DateTime DataNascimento
        {
            get
            {
                try
                {
                    return _dataNascimento;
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
                    // Any DateTime is accepted, including MinValue, and it is stored with its Kind
                    // unchanged.
                    _dataNascimento = value;
                }
                catch (Exception y)
                {
                    // Here the value handed to the logger is the DateTime that was being assigned.
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Logradouro do <see cref="Funcionario"/>.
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
        /// Número do <see cref="Funcionario"/>.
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
                    // Numero is a string rather than a number, so values holding letters, or empty
                    // ones, are stored without complaint.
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
        /// Bairro do <see cref="Funcionario"/>.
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
        /// Cidade do <see cref="Funcionario"/>.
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
                    // Only the reference is stored, so later changes made to the same Cidade
                    // object are visible through this property.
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
        /// Usuario do <see cref="Funcionario"/>.
        /// </summary>
        public virtual string Usuario
        {
            get
            {
                try
                {
                    return _usuario;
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
                    _usuario = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Senha do <see cref="Funcionario"/>.
        /// </summary>
        public virtual string Senha
        {
            get
            {
                try
                {
                    return _senha;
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
                    // The password text is assigned exactly as received, with the same logging
                    // path as the other setters.
                    _senha = value;
                }
                catch (Exception y)
                {
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Grupo do <see cref="Funcionario"/>.
        /// </summary>
        public virtual GrupoUsuario Grupo
        {
            get
            {
                try
                {
                    return _grupo;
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
                    // Assigning null is allowed and leaves the employee without a group.
                    _grupo = value;
                }
                catch (Exception y)
                {
                    // On failure the logger receives the GrupoUsuario instance that was being
                    // assigned, which may be null.
                    ExceptionLogger.LogSetterError(y, this, value);
                    throw;
                }
            }
        }

        #endregion
    }
}
