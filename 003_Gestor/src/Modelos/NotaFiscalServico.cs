/*
 * Defines an NHibernate-persisted entity that only stores values: strings, decimals, two flags, an
 * int, an issue date and references to an Orcamento and a Correntista, and it also numbers itself.
 * Every property reads or writes its backing field inside a try/catch that reports any exception
 * to ExceptionLogger and rethrows it. No setter validates, rounds or derives anything from another
 * property, so amounts and codes stay exactly as callers assign them. The only logic is
 * GerarNumero, which asks the database for the largest stored number, adds one and zero-pads the
 * result to ten characters. GerarNumero leaves any non-empty Numero alone, so callers must run it
 * before filling Numero themselves if they want a generated value.
 */
using System;
using NHibernate.Criterion;
using Singletons;

namespace Gestor.Modelos
{
    /// <summary>
    /// Persisted through NHibernate, as GerarNumero's CreateCriteria&lt;NotaFiscalServico&gt;
    /// shows. Its public members are virtual because NHibernate builds runtime proxies for lazy
    /// loading by subclassing the entity and overriding members.
    /// </summary>
    public class NotaFiscalServico : Modelo
    {
        /// <summary>
        /// Every new instance starts with an issue date, so DataEmissao is never left at
        /// DateTime.MinValue unless a caller sets it that way.
        /// </summary>
        public NotaFiscalServico()
        {
            // DateTime.Now is the local clock time with Kind set to Local, not UTC. A caller that
            // needs a different issue date must overwrite the property after construction.
            DataEmissao = DateTime.Now;
        }

        private int tipo;
        /// <summary>
        /// All the properties below follow one pattern: a private field plus a virtual accessor
        /// pair wrapped in try/catch. A plain field read or write rarely throws, so the catch
        /// blocks mostly matter in proxies or overrides that change the accessors.
        /// </summary>
        public virtual int Tipo
        {
            get
            {
                try
                {
                    return tipo;
                }
                                catch (Exception x)
                {
                    // The getter reports the failing instance together with the exception, so the
                    // log shows which entity was being read.
                    ExceptionLogger.LogGetterError(x, this);

                    // A bare throw rethrows the same exception and keeps its original stack trace.
                    // Writing throw x here would reset the trace to this line.
                    throw;
                }
            }
            set
            {
                try
                {
                    tipo = value;
                }
                catch (global::System.Exception e)
                {
                    // Setters also pass the rejected value to the logger, so a failed assignment
                    // can be reproduced from the log.
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private string numero;
        /// <summary>
        /// Holds the document number as text, not as an int. GerarNumero fills it with a
        /// ten-character zero-padded value, for example "0000000042", and the database maximum it
        /// reads is a string comparison that relies on that fixed width.
        /// </summary>
        public virtual string Numero
        {
            get
            {
                try
                {
                    return numero;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    // Any string is accepted here, including null, empty or unpadded text.
                    // Unpadded values take part in the string maximum GerarNumero reads, so "9"
                    // sorts after "0000000042".
                    numero = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private string serie;
        public virtual string Serie
        {
            get
            {
                try
                {
                    return serie;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    serie = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private DateTime dataEmissao;
        /// <summary>
        /// Defaults to the construction time and can be overwritten freely. Nothing here checks it
        /// against any other date.
        /// </summary>
        public virtual DateTime DataEmissao
        {
            get
            {
                try
                {
                    return dataEmissao;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    // DateTime is a struct, so this stores a copy and any Kind (Local, Utc or
                    // Unspecified) is kept as passed.
                    dataEmissao = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private string naturezaOperacao;
        public virtual string NaturezaOperacao
        {
            get
            {
                try
                {
                    return naturezaOperacao;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    naturezaOperacao = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private string regimeEspecialTributacao;
        public virtual string RegimeEspecialTributacao
        {
            get
            {
                try
                {
                    return regimeEspecialTributacao;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    regimeEspecialTributacao = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private bool optanteSimplesNacional;
        /// <summary>
        /// A plain flag with default false. No property in this class changes its behaviour based
        /// on it.
        /// </summary>
        public virtual bool OptanteSimplesNacional
        {
            get
            {
                try
                {
                    return optanteSimplesNacional;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    optanteSimplesNacional = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private bool incentivoCultural;
        /// <summary>
        /// Also defaults to false on construction and is only stored and returned.
        /// </summary>
        public virtual bool IncentivoCultural
        {
            get
            {
                try
                {
                    return incentivoCultural;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    incentivoCultural = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal valorServicos;
        /// <summary>
        /// The decimal amounts from here on are stored independently. Setting ValorServicos does
        /// not update deductions, taxes, base, rate or the net amount, so callers must keep them
        /// consistent themselves.
        /// </summary>
        public virtual decimal ValorServicos
        {
            get
            {
                try
                {
                    return valorServicos;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    // Decimal keeps the scale it is given, so 100 and 100.00 are stored as
                    // distinct representations of the same value.
                    valorServicos = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal valorDeducoes;
        /// <summary>
        /// Stored as given. No setter subtracts this from ValorServicos or feeds it into
        /// BaseCalculo.
        /// </summary>
        public virtual decimal ValorDeducoes
        {
            get
            {
                try
                {
                    return valorDeducoes;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    valorDeducoes = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal valorPis;
        /// <summary>
        /// Stored as given, with no sign or range check, so zero, negative or very large values are
        /// all accepted.
        /// </summary>
        public virtual decimal ValorPis
        {
            get
            {
                try
                {
                    return valorPis;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    valorPis = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal valorCofins;
        public virtual decimal ValorCofins
        {
            get
            {
                try
                {
                    return valorCofins;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    valorCofins = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal valorInss;
        public virtual decimal ValorInss
        {
            get
            {
                try
                {
                    return valorInss;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    valorInss = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal valorIr;
        /// <summary>
        /// Like the other tax amounts, this is never computed from Aliquota or BaseCalculo inside
        /// this class.
        /// </summary>
        public virtual decimal ValorIr
        {
            get
            {
                try
                {
                    return valorIr;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    valorIr = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal valorCsll;
        public virtual decimal ValorCsll
        {
            get
            {
                try
                {
                    return valorCsll;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    valorCsll = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal outrasRetencoes;
        /// <summary>
        /// Stored alongside the named withholdings, with no check that it matches any total.
        /// </summary>
        public virtual decimal OutrasRetencoes
        {
            get
            {
                try
                {
                    return outrasRetencoes;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    outrasRetencoes = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal valorIss;
        /// <summary>
        /// Kept separately from Aliquota and BaseCalculo. Nothing here checks that this equals
        /// BaseCalculo times Aliquota, so values that disagree are stored without error.
        /// </summary>
        public virtual decimal ValorIss
        {
            get
            {
                try
                {
                    return valorIss;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    valorIss = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal aliquota;
        /// <summary>
        /// Stored raw, and the code does not say whether the rate is a fraction or a percentage.
        /// Callers must agree on one form; for example, 0.05 and 5 both store without error.
        /// </summary>
        public virtual decimal Aliquota
        {
            get
            {
                try
                {
                    return aliquota;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    aliquota = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal baseCalculo;
        /// <summary>
        /// Not derived here from ValorServicos minus deductions or discounts; whatever the caller
        /// assigns is persisted.
        /// </summary>
        public virtual decimal BaseCalculo
        {
            get
            {
                try
                {
                    return baseCalculo;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    baseCalculo = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal valorLiquido;
        /// <summary>
        /// Not recalculated when any other amount changes. A caller that updates an amount must
        /// also set this value again.
        /// </summary>
        public virtual decimal ValorLiquido
        {
            get
            {
                try
                {
                    return valorLiquido;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    valorLiquido = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal descontoIncondicionado;
        /// <summary>
        /// Stored independently of DescontoCondicionado, and neither one is applied to any other
        /// amount inside this class.
        /// </summary>
        public virtual decimal DescontoIncondicionado
        {
            get
            {
                try
                {
                    return descontoIncondicionado;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    descontoIncondicionado = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private decimal descontoCondicionado;
        public virtual decimal DescontoCondicionado
        {
            get
            {
                try
                {
                    return descontoCondicionado;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    descontoCondicionado = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private string itemListaServico;
        /// <summary>
        /// Free text with no format or length check in the setter.
        /// </summary>
        public virtual string ItemListaServico
        {
            get
            {
                try
                {
                    return itemListaServico;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    itemListaServico = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private string cnae;
        public virtual string Cnae
        {
            get
            {
                try
                {
                    return cnae;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    cnae = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private string codigoTributacaoMunicipio;
        /// <summary>
        /// Stored as an opaque string, and leading zeros are kept because the field is not numeric.
        /// </summary>
        public virtual string CodigoTributacaoMunicipio
        {
            get
            {
                try
                {
                    return codigoTributacaoMunicipio;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    codigoTributacaoMunicipio = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private string discriminacao;
        /// <summary>
        /// Free text; an empty or null value is accepted as is.
        /// </summary>
        public virtual string Discriminacao
        {
            get
            {
                try
                {
                    return discriminacao;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    discriminacao = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private string exigibilidadeIss;
        /// <summary>
        /// Held as a string rather than an enum, so any text is accepted and no set of allowed
        /// values is enforced here.
        /// </summary>
        public virtual string ExigibilidadeIss
        {
            get
            {
                try
                {
                    return exigibilidadeIss;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    exigibilidadeIss = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private string municipioIncidencia;
        public virtual string MunicipioIncidencia
        {
            get
            {
                try
                {
                    return municipioIncidencia;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    municipioIncidencia = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private string numeroProcesso;
        /// <summary>
        /// Optional text, defaulting to null, with no link to ExigibilidadeIss enforced here.
        /// </summary>
        public virtual string NumeroProcesso
        {
            get
            {
                try
                {
                    return numeroProcesso;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    numeroProcesso = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private Orcamento orcamento;
        /// <summary>
        /// A reference to another entity. Assigning it does not touch the other side of the
        /// relation, so any back-reference must be set by the caller.
        /// </summary>
        public virtual Orcamento Orcamento
        {
            get
            {
                try
                {
                    return orcamento;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    orcamento = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        private Correntista cliente;
        /// <summary>
        /// Typed as Correntista. Null is accepted, and nothing here requires a client before
        /// numbering or saving.
        /// </summary>
        public virtual Correntista Cliente
        {
            get
            {
                try
                {
                    return cliente;
                }
                catch (global::System.Exception x)
                {
                    ExceptionLogger.LogGetterError(x, this);

                    throw;
                }
            }
            set
            {
                try
                {
                    cliente = value;
                }
                catch (global::System.Exception e)
                {
                    ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
            
        }

        /// <summary>
        /// Assigns the next sequential number when Numero is still empty: it reads the largest
        /// stored value, parses it as an int, adds one and pads it to ten digits. For example, a
        /// stored maximum "0000000041" gives Numero "0000000042". The value is only assigned to the
        /// property; this method does not save the entity.
        /// </summary>
        public virtual void GerarNumero()
        {
            // Both locals are declared outside the try so the catch block can log how far the
            // method got.
            string ultimo = null;
            int numAtual = 0;
            try
            {
                // Makes the method idempotent for numbered notes. A second call, or a call on a
                // loaded entity that already has a number, changes nothing and opens no session.
                if (!string.IsNullOrEmpty(Numero))
                    return;

                // Opens a session through InternalHolder010 only to build this criteria query. The
                // query covers all persisted NotaFiscalServico rows, not just this entity's
                // relations.
                global::NHibernate.ICriteria criteria = InternalHolder010.OpenSession().CreateCriteria<NotaFiscalServico>();
                // Projects a single Max over the property whose name comes from StringTable. The
                // maximum of a string column is lexicographic, which matches numeric order only
                // while every stored value has the same zero-padded width. With no rows the
                // maximum is null.
                ultimo = criteria.SetProjection(new IProjection[] { Projections.Max(StringTable.GetString(14330)) }).UniqueResult<string>();

                // Resets the counter so a failed or skipped parse starts numbering from 1.
                numAtual = 0;
                // A null or empty maximum skips the parse and leaves 0. If TryParse fails it sets
                // numAtual to 0, for example on non-digit text or a ten-digit value above
                // int.MaxValue such as "9999999999", so numbering restarts at 1 in those cases.
                if (!string.IsNullOrEmpty(ultimo))
                    global::System.Int32.TryParse(ultimo, out numAtual);

                // No rows therefore gives 1. The increment runs in the default unchecked context,
                // so a stored maximum of exactly 2147483647 wraps to int.MinValue.
                numAtual++;

                // PadLeft only adds zeros when the text is shorter than ten characters: 42 becomes
                // "0000000042", while a value of ten or more characters, including a negative
                // number, is used unpadded.
                Numero = $"{numAtual}".PadLeft(10, '0');
            }
            catch (global::System.Exception e)
            {
                // Logs the maximum read and the counter reached before the failure, then rethrows
                // with the original stack trace. Numero stays unchanged if the failure came before
                // the assignment.
                ExceptionLogger.LogMethodError(e, this, ultimo, numAtual);
                throw;
            }
        }
    }
}
