/*
 * Extends the fiscal note model with delivery-address and withholding-tax fields, fills recipient
 * data from the client, and generates the note's random code and sequential number. Assigning a
 * non-null Cliente runs AtualizarDadosCliente, which copies the client's document and address into
 * fields that are still empty, so values already present win over the client's. GerarNumero opens
 * an NHibernate session, reads the highest number already used in the note's Serie and stores the
 * next one, zero-padded. GerarNumeroCNF draws a random numeric code. Most accessors only read or
 * write a backing field, logging any exception before rethrowing it.
 */
namespace Gestor.Modelos {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Globalization;
    using NHibernate.Criterion;
    using Gestor.Enums;
    
    public partial class NotaFiscal : Modelo, Gestor.Interfaces.IRegistroExclusao {

        /// <summary>
        /// Like most properties here, both accessors only read or write a backing field; any
        /// exception is passed to the shared logger with this note (and, on set, the incoming
        /// value) and then rethrown unchanged, so callers still see the original error.
        /// </summary>
        public virtual System.Collections.Generic.IList<Gestor.Modelos.NotaFiscalContador> Contadores {
            get {
                try {
                    return this.contadores;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.contadores = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Valor do IPI devolvido
        /// </summary>
        public virtual decimal IPIDevol {
            get {
                try {
                    return this.ipiDevolucao;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.ipiDevolucao = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Grupo de Documentos Fiscais referenciados exportação
        /// DocumentoRerenciados
        /// </summary>
        public virtual System.Collections.Generic.IList<Gestor.Modelos.NotaFiscalReferenciadaExportacao> DocumentoRerenciadosExportacao {
            // The getter returns the stored list reference itself, so adding or removing items
            // through it changes the note's own collection; the setter replaces the whole list and
            // accepts null.
            get {
                try {
                    return this.documentosReferenciadosExportacao;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.documentosReferenciadosExportacao = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Identificador do indicador de Intermediador/ Marketplace
        /// 0=Operação sem intermediador(em site ou plataforma própria);
        /// 1=Operação em site ou plataforma de terceiros (intermediadores/ marketplace)
        /// </summary>
        public virtual string IndicadorIntermediador {
            // The value is stored exactly as given; neither accessor checks it against the 0 and 1
            // codes listed in the summary.
            get {
                try {
                    return this.indicadorIntermediador;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.indicadorIntermediador = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Base de cálculo do IRRF
        /// </summary>
        public virtual decimal BaseIRRF {
            get {
                try {
                    return this.baseIrrf;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.baseIrrf = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Valor do IRRF
        /// </summary>
        public virtual decimal ValorIRRF {
            // Stored independently of BaseIRRF; nothing here derives one from the other, so
            // callers must keep them consistent.
            get {
                try {
                    return this.valorIrrf;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.valorIrrf = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Razão Social ou Nome
        /// </summary>
        public virtual string EntregaNome {
            get {
                try {
                    return this.codigoLocalEmbarque;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.codigoLocalEmbarque = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// CPFCNPJ
        /// </summary>
        public virtual string EntregaCnpjCpf {
            get {
                try {
                    return this.enderecoLocalEmbarque;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.enderecoLocalEmbarque = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Inscrição Estadual
        /// </summary>
        public virtual string EntregaIE {
            get {
                try {
                    return this.entregaIe;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.entregaIe = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Logradouro
        /// Ex.: Avenida Principal.
        /// </summary>
        public virtual string EntregaEndereco {
            get {
                try {
                    return this.entregaEndereco;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.entregaEndereco = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Bairro
        /// </summary>
        public virtual string EntregaBairro {
            get {
                try {
                    return this.entregaBairro;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.entregaBairro = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// CEP
        /// Ex.: 38.000-000
        /// </summary>
        public virtual string EntregaCep {
            get {
                try {
                    return this.entregaCep;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.entregaCep = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Cidade
        /// </summary>
        public virtual Gestor.Modelos.Cidade EntregaCidadeId {
            // Holds a Cidade reference rather than a number; AtualizarDadosCliente treats only
            // null as missing here, unlike the string fields, where an empty string also counts as
            // missing.
            get {
                try {
                    return this.cidadeDestino;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.cidadeDestino = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// País
        /// </summary>
        public virtual Gestor.Modelos.Pais EntregaPaisId {
            // Like EntregaCidadeId, this holds an entity reference and is filled from the client
            // only when it is null.
            get {
                try {
                    return this.entregaPais;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.entregaPais = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// UF
        /// </summary>
        public virtual string EntregaUF {
            get {
                try {
                    return this.codigoPaisDestino;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.codigoPaisDestino = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Fone
        /// Ex.: (XX) XXXX-XXXX
        /// </summary>
        public virtual string EntregaFone {
            get {
                try {
                    return this.entregaFone;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.entregaFone = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Número
        /// </summary>
        public virtual string EntregaNumero {
            get {
                try {
                    return this.codigoMunicipioDestino;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            set {
                try {
                    this.codigoMunicipioDestino = value;
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Fills the recipient document and the delivery block from Cliente, and may mark the note
        /// as a final-consumer sale. Cliente must be non-null; otherwise the first access to its
        /// members throws a NullReferenceException, which is logged and rethrown. The Cliente
        /// setter and AtualizarDestinatario both check for null before calling this method.
        /// </summary>
        public virtual void AtualizarDadosCliente() {
            try {
                // For a foreign client the document is always overwritten with the client's
                // CPF_CNPJ, even when the note already has one and even when the client's value is
                // empty.
                if ((this.Cliente.TipoPessoa == Gestor.Enums.TipoPessoaEnum.Estrangeiro)) {
                    this.DestinatarioCnpjCpf = this.Cliente.CPF_CNPJ;
                }
                else if (string.IsNullOrEmpty(this.DestinatarioCnpjCpf)) {
                    if (!string.IsNullOrEmpty(this.Cliente.CPF_CNPJ)) {
                        this.DestinatarioCnpjCpf = this.Cliente.CPF_CNPJ;
                    }
                    else {
                        this.DestinatarioCnpjCpf = "CONSUMIDOR";
                    }
                }
                // Each delivery field keeps its current value unless it is null or empty, and only
                // then takes the client's value. If a second client is assigned later, fields
                // filled from the first client are not replaced; the new client's data fills only
                // the fields that are still blank.
                this.EntregaNome = ((!string.IsNullOrEmpty(this.EntregaNome)) ? this.EntregaNome : this.Cliente.Nome);
                this.EntregaEndereco = ((!string.IsNullOrEmpty(this.EntregaEndereco)) ? this.EntregaEndereco : this.Cliente.Logradouro);
                this.EntregaBairro = ((!string.IsNullOrEmpty(this.EntregaBairro)) ? this.EntregaBairro : this.Cliente.NomeBairro);
                this.EntregaCep = ((!string.IsNullOrEmpty(this.EntregaCep)) ? this.EntregaCep : this.Cliente.CEP);
                // Entity fields are tested for null instead of with IsNullOrEmpty, but otherwise
                // follow the same keep-unless-missing rule.
                this.EntregaCidadeId = ((this.EntregaCidadeId != null) ? this.EntregaCidadeId : this.Cliente.Cidade);
                this.EntregaPaisId = ((this.EntregaPaisId != null) ? this.EntregaPaisId : this.Cliente.Pais);
                this.EntregaUF = ((!string.IsNullOrEmpty(this.EntregaUF)) ? this.EntregaUF : this.Cliente.UF);
                this.EntregaFone = ((!string.IsNullOrEmpty(this.EntregaFone)) ? this.EntregaFone : this.Cliente.Telefone);
                this.EntregaNumero = ((!string.IsNullOrEmpty(this.EntregaNumero)) ? this.EntregaNumero : this.Cliente.Numero);
                this.EntregaIE = ((!string.IsNullOrEmpty(this.EntregaIE)) ? this.EntregaIE : this.Cliente.RG_IE);
                // This only ever sets ConsumidorFinal to true. A client who pays ICMS leaves the
                // flag as it was, so a true value set earlier stays true.
                if (this.Cliente.NaoContribuinteICMS) {
                    this.ConsumidorFinal = true;
                }
            }
            catch(Exception oc) {
                // Errors from this method are logged through the getter-error entry point rather
                // than a method-specific one, then rethrown.
                Singletons.ExceptionLogger.LogGetterError(oc, this);
                throw;
            }
        }
        
        public virtual Gestor.Modelos.Correntista Cliente {
            get {
                try {
                    return this.cliente;
                }
                catch(Exception x) {
                    Singletons.ExceptionLogger.LogGetterError(x, this);
                    throw;
                }
            }
            // The field is assigned before AtualizarDadosCliente runs, because that method reads
            // this.Cliente. Reversing the order would fill the data from the previous client, or
            // throw when there was none.
            set {
                try {
                    this.cliente = value;
                    // Setting null clears the link but leaves the recipient and delivery data
                    // already copied onto the note untouched.
                    if ((value != null)) {
                        this.AtualizarDadosCliente();
                    }
                }
                catch(Exception e) {
                    Singletons.ExceptionLogger.LogSetterError(e, this, value);
                    throw;
                }
            }
        }
        
        public virtual string CodigoCliente {
            get {
                // Returns an empty string when no client is set, otherwise the client's Id as
                // decimal text, for example Id 42 gives "42". The id local exists so the catch
                // block can log the value reached before the failure.
                int id = default(int);
                try {
                    if ((this.Cliente == null)) {
                        return "";
                    }
                    else {
                        id = this.Cliente.Id;
                        return id.ToString();
                    }
                }
                catch(Exception ex) {
                    Singletons.ExceptionLogger.LogSetterError(ex, this, id);
                    throw;
                }
            }
        }
        
        public virtual void GerarNumeroCNF() {
            System.Random r = default(System.Random);
            try {
                // A new Random is created on each call, so the code is independent of any earlier
                // draw on this note.
                r = new System.Random();
                // Next(2, 99999999) excludes its upper bound, so CodigoNumerico ends up between 2
                // and 99999998 inclusive.
                this.CodigoNumerico = Convert.ToInt32(r.Next(2, 99999999));
            }
            catch(Exception cb) {
                Singletons.ExceptionLogger.LogSetterError(cb, this, r);
                throw;
            }
        }
        
        public virtual void GerarNumero() {
            NHibernate.Criterion.Disjunction where = default(NHibernate.Criterion.Disjunction);
            string strUltimoNumero = default(string);
            int i = default(int);
            try {
                // Numbering runs only while the note has no number, so calling GerarNumero again
                // on a numbered note never changes its number.
                if (string.IsNullOrEmpty(this.Numero)) {
                    // Numbers are counted per Serie. Without one there is nothing to query, and
                    // Numero stays empty.
                    if ((this.Serie == null)) {
                        return;
                    }
                    where = Restrictions.Disjunction();
                    Junction or = where.Add(Restrictions.Eq("StatusEnum", Gestor.Enums.StatusNotaFiscalEnum.Denegada));
                    or.Add(Restrictions.Eq("StatusEnum", Gestor.Enums.StatusNotaFiscalEnum.DenegadaFalecido));
                    or.Add(Restrictions.Eq("StatusEnum", Gestor.Enums.StatusNotaFiscalEnum.DenegadaPresenca));
                    or.Add(Restrictions.Eq("StatusEnum", Gestor.Enums.StatusNotaFiscalEnum.DenegadaRelacao));
                    or.Add(Restrictions.IsNotNull("Numero"));
                    // Notes are matched by reference to the same Serie entity, so different series
                    // keep separate sequences.
                    NHibernate.ICriteria criteria = Singletons.InternalHolder010.OpenSession().CreateCriteria<NotaFiscal>().Add(Restrictions.Eq("Serie", this.Serie)).Add(where);
                    NHibernate.Criterion.IProjection[] projections = new NHibernate.Criterion.IProjection[1];
                    projections[0] = NHibernate.Criterion.Projections.Max("Numero");
                    // Max is taken over the string column Numero, so it compares text, not
                    // numbers. The query counts every numbered note of this establishment, whatever
                    // its status, including Denegada and its three variants. It returns null when
                    // no such note exists.
                    strUltimoNumero = criteria.SetProjection(projections).UniqueResult<string>();
                    // i starts at 0 so that a missing last number leads into the fallback below.
                    i = 0;
                    if (!string.IsNullOrEmpty(strUltimoNumero)) {
                        // When the text does not parse as an int, TryParse sets i back to 0, so
                        // such a value is handled like a missing one.
                        bool _ = (int.TryParse(strUltimoNumero, out i));
                    }
                    // When no usable last number exists (none, unparseable, or a real 0), the
                    // series' NumeroInicial becomes the base. If that is also empty or
                    // unparseable, i stays 0 and the first note gets number 1.
                    if ((i == 0)) {
                        if (!string.IsNullOrEmpty(this.Serie.NumeroInicial)) {
                            bool _1 = (int.TryParse(this.Serie.NumeroInicial, out i));
                        }
                    }
                    // The base is the last number used, not the next one. A last number of
                    // "0000041" gives 42, and a NumeroInicial of "100" on a series with no
                    // numbered notes gives 101.
                    i = (i + 1);
                    // The result is padded to at least seven digits, so 42 becomes "0000042".
                    // Larger values print in full, with no extra padding.
                    this.Numero = Convert.ToString((Convert.ToInt32(i)).ToString("0000000", CultureInfo.CurrentCulture));
                }
            }
            catch(Exception nx) {
                Singletons.ExceptionLogger.LogExecuteException(nx, this, where, strUltimoNumero, i);
                throw;
            }
        }

        /// <summary>
        /// Indicador da IE do destinatário: "9" (não contribuinte) sem cliente ou com cliente não
        /// contribuinte do ICMS; "1" (contribuinte) nos demais casos.
        /// </summary>
        public virtual string IndicadorIEDestinatario => (this.Cliente == null || this.Cliente.NaoContribuinteICMS) ? "9" : "1";

        /// <summary>
        /// Atualiza os dados do destinatário a partir do cliente informado; nulo usa o cliente da
        /// nota, se houver.
        /// </summary>
        public virtual void AtualizarDestinatario(Gestor.Modelos.Correntista cliente) {
            // A non-null client goes through the Cliente setter, which triggers
            // AtualizarDadosCliente. This happens even when it is the client already linked, so
            // empty fields are refilled. With both the argument and Cliente null, nothing happens.
            if (cliente != null) {
                this.Cliente = cliente;
            }
            else if (this.Cliente != null) {
                this.AtualizarDadosCliente();
            }
        }
    }
}
