/*
 * Holds one tax classification record as plain mutable state: two code and description pairs, a
 * set of independent true or false flags, two reduction percentages, a rate-type string, one flag
 * per fiscal document type and two reference strings. Every public property reads or writes a
 * single private field and does nothing else, so no flag or value is derived from another and no
 * combination is rejected. Each accessor sends any exception to ALog.Add before rethrowing it.
 * ToString joins the classification code and its description for display. Nothing needs to be
 * called in any order; a new instance starts with every field at its type's default.
 */
namespace Gestor.Modelos
{
    using System;

    public class ClassificacaoTributaria
    {

        #region Fields

        /// <summary>
        /// Backs CodigoClassificacaoTributaria. CodigoSituacaoTributaria is stored separately in
        /// codigoSituacaoTributaria, so the two codes can be changed independently.
        /// </summary>
        string codigoCst;

        /// <summary>
        /// Backs DescricaoCodigoClassificacaoTributaria, the second half of the ToString output.
        /// </summary>
        string descricaoCodigoCst;

        string codigoSituacaoTributaria;

        string descricaoCodigoSituacaoTribu;

        /// <summary>
        /// These flags are independent: setting one to true clears or sets no other, so a caller
        /// can store combinations that conflict.
        /// </summary>
        bool exigeTributacao;

        bool reducaoBaseDeCalculo;

        bool reducaoAliquota;

        bool transferenciaCredito;

        bool diferimento;

        bool monofasica;

        bool creditoPresumidoZfm;

        bool ajusteCompetencia;

        /// <summary>
        /// No range is enforced on either percentage. Negative values, values above 100 and
        /// fractions are all stored exactly as given, and both start at 0.
        /// </summary>
        decimal percentualReducaoIbs;

        decimal percentualReducaoCbs;

        bool tributacaoRegular;

        bool creditoPresumido;

        bool estornoCredito;

        /// <summary>
        /// Backs TributacaoMonofasicaNormal, which is separate from the monofasica field read by
        /// Monofasica; the two can hold different values.
        /// </summary>
        bool tributacaoMonofasica;

        bool monofasicaSujeitoRetencao;

        /// <summary>
        /// Backs TributacaoMonofasicaRetidaAnteriormente. The field and property names do not
        /// match, so search by field when tracing its use.
        /// </summary>
        bool monofasicaAnteDiferimento;

        bool monofasicaCombustiveis;

        /// <summary>
        /// Free text with no check against any list of allowed values; null until it is assigned.
        /// </summary>
        string tipoAliquota;

        /// <summary>
        /// The following fields hold one flag per document type, each starting as false. Any number
        /// of them can be true at the same time.
        /// </summary>
        bool nFe;
        
        bool nFCe;

        bool cte;

        bool cteOs;

        bool bpe;

        bool nf3e;

        bool nfcom;

        bool nfse;

        bool bpetm;

        bool bpeta;
        
        bool nfag;

        bool nfsvia;

        bool nfabi;

        bool nfgas;

        /// <summary>
        /// Backs the DERE property.
        /// </summary>
        bool dereson;

        /// <summary>
        /// Both reference strings are stored as given. UrlLegislacao is never parsed or checked for
        /// format.
        /// </summary>
        string numeroAnexo;

        string urlLegislacao;

        #endregion

        #region Properties

        /// <summary>
        /// Every accessor follows this pattern: a plain field read or write inside try, with a
        /// catch that passes the exception and this instance to ALog.Add. Setters also pass the
        /// incoming value. The bare throw then rethrows the same exception with its original stack
        /// trace, so callers still see the failure. All properties are virtual, so a derived type
        /// can override any of them.
        /// </summary>
        public virtual string CodigoClassificacaoTributaria { get { try { return this.codigoCst; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.codigoCst = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual string DescricaoCodigoClassificacaoTributaria { get { try { return this.descricaoCodigoCst; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.descricaoCodigoCst = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual string CodigoSituacaoTributaria { get { try { return this.codigoSituacaoTributaria; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.codigoSituacaoTributaria = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual string DescricaoSituacaoTributaria { get { try { return this.descricaoCodigoSituacaoTribu; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.descricaoCodigoSituacaoTribu = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool ExigeTributacao { get { try { return this.exigeTributacao; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.exigeTributacao = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        /// <summary>
        /// Reads and writes reducaoBaseDeCalculo, despite the property's different name.
        /// </summary>
        public virtual bool ReducaoBcCst { get { try { return this.reducaoBaseDeCalculo; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.reducaoBaseDeCalculo = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool ReducaoAliquota { get { try { return this.reducaoAliquota; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.reducaoAliquota = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool TransferenciaCredito { get { try { return this.transferenciaCredito; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.transferenciaCredito = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool Diferimento { get { try { return this.diferimento; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.diferimento = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool Monofasica { get { try { return this.monofasica; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.monofasica = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        /// <summary>
        /// Backs creditoPresumidoZfm, which is separate from CreditoPresumido; setting one leaves
        /// the other unchanged.
        /// </summary>
        public virtual bool CreditoPresumidoIbsZfm { get { try { return this.creditoPresumidoZfm; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.creditoPresumidoZfm = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool AjusteCompetencia { get { try { return this.ajusteCompetencia; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.ajusteCompetencia = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        /// <summary>
        /// Stores the value passed in unchanged. Its meaning depends on how callers read it,
        /// because nothing here scales or rounds it.
        /// </summary>
        public virtual decimal PercentualReducaoIbs { get { try { return this.percentualReducaoIbs; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.percentualReducaoIbs = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual decimal PercentualReducaoCbs { get { try { return this.percentualReducaoCbs; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.percentualReducaoCbs = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool TributacaoRegular { get { try { return this.tributacaoRegular; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.tributacaoRegular = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool CreditoPresumido { get { try { return this.creditoPresumido; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.creditoPresumido = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool EstornoCredito { get { try { return this.estornoCredito; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.estornoCredito = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        /// <summary>
        /// Reads and writes the tributacaoMonofasica field.
        /// </summary>
        public virtual bool TributacaoMonofasicaNormal { get { try { return this.tributacaoMonofasica; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.tributacaoMonofasica = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool TributacaoMonofasicaSujeitaRetencao { get { try { return this.monofasicaSujeitoRetencao; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.monofasicaSujeitoRetencao = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool TributacaoMonofasicaRetidaAnteriormente { get { try { return this.monofasicaAnteDiferimento; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.monofasicaAnteDiferimento = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool TributacaoMonofasicaCombustivelDiferimento { get { try { return this.monofasicaCombustiveis; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.monofasicaCombustiveis = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual string TipoAliquota { get { try { return this.tipoAliquota; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.tipoAliquota = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        /// <summary>
        /// The document-type properties below each map one-to-one onto the flag fields declared
        /// above in the same order.
        /// </summary>
        public virtual bool NFe { get { try { return this.nFe; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.nFe = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool NFCe { get { try { return this.nFCe; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.nFCe = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool CTe { get { try { return this.cte; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.cte = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool CTeOS { get { try { return this.cteOs; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.cteOs = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool BPe { get { try { return this.bpe; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.bpe = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool NF3e { get { try { return this.nf3e; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.nf3e = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool NFCom { get { try { return this.nfcom; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.nfcom = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool NFSe { get { try { return this.nfse; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.nfse = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool BPeTM { get { try { return this.bpetm; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.bpetm = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool BPeTA { get { try { return this.bpeta; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.bpeta = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool NFAg { get { try { return this.nfag; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.nfag = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool NFSVia { get { try { return this.nfsvia; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.nfsvia = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool NFAbi { get { try { return this.nfabi; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.nfabi = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual bool NFGas { get { try { return this.nfgas; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.nfgas = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        /// <summary>
        /// Reads and writes the dereson field.
        /// </summary>
        public virtual bool DERE { get { try { return this.dereson; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.dereson = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual string NumeroAnexo { get { try { return this.numeroAnexo; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.numeroAnexo = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        public virtual string UrlLegislacao { get { try { return this.urlLegislacao; } catch (Exception erro) { ALog.Add(erro, this); throw; } } set { try { this.urlLegislacao = value; } catch (Exception erro) { ALog.Add(erro, this, value); throw; } } }

        /// <summary>
        /// Builds a display label through the virtual properties, not the fields, so a derived
        /// class that overrides either property also changes the label.
        /// </summary>
        public override string ToString()
        {
            // String.Concat treats null arguments as empty strings. A new instance with neither
            // value set therefore yields " - " instead of throwing. A code "A1" with description
            // "Geral" yields "A1 - Geral".
            try
            { return String.Concat(this.CodigoClassificacaoTributaria, " - ", this.DescricaoCodigoClassificacaoTributaria); }
            catch (Exception erro)
            { ALog.Add(erro, this); throw; }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Sets nothing, so strings start as null, flags as false and percentages as 0 until the
        /// caller assigns them through the properties.
        /// </summary>
        public ClassificacaoTributaria()
        {
            
        }

        #endregion
    }
}
