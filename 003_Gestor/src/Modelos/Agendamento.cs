/*
 * Holds one Agendamento record as a plain mutable object derived from Modelo. It stores a date
 * with a separate text time, a location and notes, and three Correntista references. It also keeps
 * a free-text client name with phone and address fields, a Cidade and a boolean flag. Every
 * property is a virtual accessor over its own private field. Each get and set is wrapped in the
 * same try/catch, which hands any exception to Singletons.ExceptionLogger and then rethrows it. No
 * accessor validates, converts or links values, so callers may set fields in any order and must
 * keep related fields consistent themselves.
 */
namespace Gestor.Modelos
{
    using System;

    /// <summary>
    /// Adds only backing fields and their logged accessors to Modelo; nothing in this class
    /// overrides a base member.
    /// </summary>
    public class Agendamento : Modelo
    {
        /// <summary>
        /// Stays at DateTime.MinValue until Data is assigned. The time of day is kept apart in
        /// hora, so any time part stored here is neither used nor cleared by this class.
        /// </summary>
        private DateTime data;
        /// <summary>
        /// Time is kept as unparsed text: no format is enforced, and null or empty strings are
        /// accepted.
        /// </summary>
        private string hora;
        private string local;
        private string descricao;
        private string observacoes;
        /// <summary>
        /// The three Correntista fields may hold distinct objects or the same one; the class
        /// neither compares them nor requires any of them.
        /// </summary>
        private Correntista atendente;
        private Correntista tecnico;
        private Correntista cliente;
        /// <summary>
        /// Stored independently of cliente: assigning Cliente does not fill nomeCliente, and a name
        /// can be held while cliente is null.
        /// </summary>
        private string nomeCliente;
        /// <summary>
        /// The contact and address parts are all free text with no length or format checks, and
        /// each stays null until set.
        /// </summary>
        private string telefone;
        private string celular;
        private string logradouro;
        private string numero;
        private string complemento;
        private string bairro;
        /// <summary>
        /// Kept as text beside the Cidade reference; nothing here checks that the two agree.
        /// </summary>
        private string uf;
        private Cidade cidade;
        /// <summary>
        /// Defaults to false, and no accessor ties this flag to cliente or nomeCliente.
        /// </summary>
        private bool naoCadastrado;

        /// <summary>
        /// Empty constructor, so a new instance starts with null references and strings, false, and
        /// DateTime.MinValue.
        /// </summary>
        public Agendamento()
        {
        }

        /// <summary>
        /// Virtual so a derived type can override the accessors. The getter and setter below show
        /// the logged pass-through pattern repeated by every property in this class.
        /// </summary>
        public virtual DateTime Data
        {
            get
            {
                // The try covers only the field access; if anything beneath it throws, the catch
                // runs before the exception leaves the getter.
                try
                {
                    return this.data;
                }
                catch (Exception x)
                {
                    // Logging comes before the rethrow, so the failure is recorded even if the
                    // caller later catches and discards it. The getter variant passes only the
                    // exception and the instance.
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    // A bare throw rethrows the caught exception with its original stack trace,
                    // whereas throw x would restart the trace at this line.
                    throw;
                }
            }
            set
            {
                try
                {
                    // Plain assignment with no range check, so a default or past date is stored
                    // exactly as given.
                    this.data = value;
                }
                catch (Exception e)
                {
                    // The setter variant also passes the value that was being assigned, so the log
                    // shows both the instance and the incoming value.
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Accepts any string, including null or empty; code that needs an actual time must parse
        /// it itself.
        /// </summary>
        public virtual string Hora
        {
            get
            {
                try
                {
                    return this.hora;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.hora = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Local, Descricao and Observacoes use the same logged pass-through, with no trimming or
        /// length limit.
        /// </summary>
        public virtual string Local
        {
            get
            {
                try
                {
                    return this.local;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.local = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public virtual string Descricao
        {
            get
            {
                try
                {
                    // Returns the stored reference directly, so a null descricao comes back as
                    // null rather than an empty string.
                    return this.descricao;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.descricao = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public virtual string Observacoes
        {
            get
            {
                try
                {
                    return this.observacoes;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.observacoes = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// No null check, so an Agendamento can exist and be read without an Atendente.
        /// </summary>
        public virtual Correntista Atendente
        {
            get
            {
                try
                {
                    return this.atendente;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.atendente = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// May be set to the same Correntista as Atendente or Cliente; nothing here prevents or
        /// detects that.
        /// </summary>
        public virtual Correntista Tecnico
        {
            get
            {
                try
                {
                    return this.tecnico;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.tecnico = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Setting this leaves NomeCliente, Telefone, Celular and the address fields untouched;
        /// filling them from the Correntista is left to the caller.
        /// </summary>
        public virtual Correntista Cliente
        {
            get
            {
                try
                {
                    return this.cliente;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.cliente = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Kept as its own text, so it can disagree with Cliente when both are set.
        /// </summary>
        public virtual string NomeCliente
        {
            get
            {
                try
                {
                    return this.nomeCliente;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.nomeCliente = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Telefone and Celular are strings, so leading zeros and punctuation survive, and neither
        /// digits nor length are checked.
        /// </summary>
        public virtual string Telefone
        {
            get
            {
                try
                {
                    return this.telefone;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.telefone = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public virtual string Celular
        {
            get
            {
                try
                {
                    return this.celular;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.celular = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The address parts are set one by one. Reading a partially filled address returns
        /// whatever has been assigned so far, with the rest still null.
        /// </summary>
        public virtual string Logradouro
        {
            get
            {
                try
                {
                    return this.logradouro;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.logradouro = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Numero is a string rather than an int, so an entry with letters, or one left empty, is
        /// stored as given.
        /// </summary>
        public virtual string Numero
        {
            get
            {
                try
                {
                    return this.numero;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.numero = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        public virtual string Complemento
        {
            get
            {
                try
                {
                    return this.complemento;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.complemento = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same pass-through as the other address parts: assigning null here clears only bairro.
        /// </summary>
        public virtual string Bairro
        {
            get
            {
                try
                {
                    return this.bairro;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bairro = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Only the string is stored, so a lowercase or unknown code is kept as given and is not
        /// matched against Cidade.
        /// </summary>
        public virtual string UF
        {
            get
            {
                try
                {
                    return this.uf;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.uf = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The property shares its type's name, which C# allows; the accessors use this.cidade, so
        /// the backing field is unambiguous.
        /// </summary>
        public virtual Cidade Cidade
        {
            get
            {
                try
                {
                    return this.cidade;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.cidade = value;
                }
                catch (Exception e)
                {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// A non-nullable bool, so an instance never reports an unknown state: an unset flag reads
        /// as false.
        /// </summary>
        public virtual bool NaoCadastrado
        {
            get
            {
                try
                {
                    return this.naoCadastrado;
                }
                catch (Exception x)
                {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.naoCadastrado = value;
                }
                catch (Exception e)
                {
                    // Here the logged value is the bool that was being assigned, followed by the
                    // same rethrow as every other setter.
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
    }
}
