// Stand-in for the fiscal document library (can't be had here): the service settings, the NF-e helpers
// the code calls (XML text, access key, signature, checks, NFC-e QR code) and the library's exceptions.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using DFe.Utils.Assinatura;
using NFe.Classes.Informacoes.Identificacao.Tipos;

namespace NFe.Utils
{
    public enum VersaoQrCode
    {
        QrCodeVersao1 = 1,
        QrCodeVersao2 = 2,
        Versao100 = QrCodeVersao1,
        Versao200 = QrCodeVersao2
    }

    /// <summary>Settings of the NF-e services.</summary>
    public class ConfiguracaoServico
    {
        private static ConfiguracaoServico _instancia;

        public static ConfiguracaoServico Instancia
        {
            get => _instancia ?? (_instancia = new ConfiguracaoServico());
            set => _instancia = value;
        }

        /// <summary>
        /// Folder where the local stand-in of the tax authority keeps what it authorised. Defaults to the
        /// DFE_AUTORIZADOR environment variable, else "DFeAutorizador" under the user's application data.
        /// </summary>
        public static string DiretorioAutorizador { get; set; }

        internal static string ObterDiretorioAutorizador()
        {
            var dir = DiretorioAutorizador;
            if (string.IsNullOrWhiteSpace(dir))
                dir = Environment.GetEnvironmentVariable("DFE_AUTORIZADOR");
            if (string.IsNullOrWhiteSpace(dir))
                dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DFeAutorizador");
            Directory.CreateDirectory(dir);
            return dir;
        }

        public TipoAmbiente tpAmb { get; set; } = TipoAmbiente.Homologacao;
        public TipoAmbiente TipoAmbiente { get => tpAmb; set => tpAmb = value; }
        public Estado cUF { get; set; } = Estado.SP;
        public TipoEmissao tpEmis { get; set; } = TipoEmissao.teNormal;
        public TipoEmissao TipoEmissao { get => tpEmis; set => tpEmis = value; }
        public ModeloDocumento ModeloDocumento { get; set; } = ModeloDocumento.NFe;
        public SecurityProtocolType ProtocoloDeSeguranca { get; set; } = SecurityProtocolType.Tls12;
        public SecurityProtocolType SecurityProtocol { get => ProtocoloDeSeguranca; set => ProtocoloDeSeguranca = value; }
        public int TimeOut { get; set; } = 3000;
        public ConfiguracaoCertificado Certificado { get; set; } = new ConfiguracaoCertificado();
        public bool SalvarXmlServicos { get; set; }
        public string DiretorioSalvarXml { get; set; }
        public bool ValidarSchemas { get; set; }
        public bool DesabilitarValidacao { get => !ValidarSchemas; set => ValidarSchemas = !value; }
        public string pastaArqINI { get; set; }
        public string RazaoSocialEmitente { get; set; }
        public string EmpresaCNPJ { get; set; }
        public bool DiferidoTodosItens { get; set; }

        public VersaoServico VersaoNFeAutorizacao { get; set; } = VersaoServico.Versao400;
        public VersaoServico VersaoAutorizacao { get => VersaoNFeAutorizacao; set => VersaoNFeAutorizacao = value; }
        public VersaoServico VersaoNFeRetAutorizacao { get; set; } = VersaoServico.Versao400;
        public VersaoServico VersaoNfeStatusServico { get; set; } = VersaoServico.Versao400;
        public VersaoServico VersaoStatusServico { get => VersaoNfeStatusServico; set => VersaoNfeStatusServico = value; }
        public VersaoServico VersaoNfeConsultaProtocolo { get; set; } = VersaoServico.Versao400;
        public VersaoServico VersaoNFeConsulta { get => VersaoNfeConsultaProtocolo; set => VersaoNfeConsultaProtocolo = value; }
        public VersaoServico VersaoNfeInutilizacao { get; set; } = VersaoServico.Versao400;
        public VersaoServico VersaoInutilizacao { get => VersaoNfeInutilizacao; set => VersaoNfeInutilizacao = value; }
        public VersaoServico VersaoRecepcaoEvento { get; set; } = VersaoServico.Versao100;
        public VersaoServico VersaoRecepcaoEventosDeManifestacao { get; set; } = VersaoServico.Versao100;
        public VersaoServico VersaoNFeDistribuicaoDFe { get; set; } = VersaoServico.Versao100;
        public VersaoServico VersaoDFeDownload { get => VersaoNFeDistribuicaoDFe; set => VersaoNFeDistribuicaoDFe = value; }
    }
}

namespace NFe.Utils.Excecoes
{
    /// <summary>Failure to reach the authority's service.</summary>
    public class ComunicacaoException : Exception
    {
        public ComunicacaoException(string message) : base(message) { }
    }

    /// <summary>A document that breaks the layout.</summary>
    public class ValidacaoSchemaException : Exception
    {
        public ValidacaoSchemaException(string message) : base(message) { }
    }
}

namespace NFe.Utils.NFe
{
    using global::NFe.Classes;
    using global::NFe.Utils.Excecoes;

    public static class ExtNFe
    {
        public static string ObterXmlString(this global::NFe.Classes.NFe nfe) => FuncoesXml.ClasseParaXmlString(nfe);

        public static global::NFe.Classes.NFe CarregarDeXmlString(this global::NFe.Classes.NFe nfe, string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            // An authorised document (nfeProc) carries the NF-e inside it.
            var elemento = doc.DocumentElement.LocalName == "NFe" ? doc.DocumentElement
                : doc.GetElementsByTagName("NFe", Ns.NFe).OfType<XmlElement>().FirstOrDefault() ?? doc.DocumentElement;
            return FuncoesXml.XmlStringParaClasse<global::NFe.Classes.NFe>(elemento.OuterXml);
        }

        public static global::NFe.Classes.NFe CarregarDeArquivoXml(this global::NFe.Classes.NFe nfe, string arquivo) =>
            nfe.CarregarDeXmlString(File.ReadAllText(arquivo));

        public static string ObterXmlString(this nfeProc proc) => FuncoesXml.ClasseParaXmlString(proc);

        public static nfeProc CarregarDeXmlString(this nfeProc proc, string xml) => FuncoesXml.XmlStringParaClasse<nfeProc>(xml);

        public static nfeProc CarregarDeArquivoXml(this nfeProc proc, string arquivo) => proc.CarregarDeXmlString(File.ReadAllText(arquivo));

        /// <summary>The 44-digit access key from the identification and issuer groups.</summary>
        public static string ObterChave(this global::NFe.Classes.NFe nfe)
        {
            var ide = nfe.infNFe.ide;
            var documento = !string.IsNullOrEmpty(nfe.infNFe.emit?.CNPJ) ? nfe.infNFe.emit.CNPJ : nfe.infNFe.emit?.CPF;
            return ChaveFiscal.Gerar(ide.cUF, ide.dhEmi, documento, ide.mod, ide.serie, ide.nNF, (int)ide.tpEmis, ide.cNF);
        }

        /// <summary>
        /// Sets the access key (Id and cDV) and signs infNFe with the certificate (the given one, or the one
        /// the settings name). Returns the same document.
        /// </summary>
        public static global::NFe.Classes.NFe Assina(this global::NFe.Classes.NFe nfe, ConfiguracaoServico cfg = null, X509Certificate2 certificado = null)
        {
            cfg = cfg ?? ConfiguracaoServico.Instancia;
            if (nfe.infNFe?.ide == null || nfe.infNFe.emit == null)
                throw new ValidacaoSchemaException("NF-e sem os grupos ide/emit: não é possível gerar a chave de acesso.");
            if (string.IsNullOrEmpty(nfe.infNFe.ide.cNF))
                nfe.infNFe.ide.cNF = new Random().Next(10000000, 99999999).ToString();
            var chave = nfe.ObterChave();
            nfe.infNFe.ide.cDV = chave[43] - '0';
            nfe.infNFe.Id = "NFe" + chave;
            nfe.Signature = null;

            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(nfe.ObterXmlString());
            var cert = certificado ?? cfg.Certificado.ObterCertificado();
            nfe.Signature = AssinaturaDigital.Assinar(doc, nfe.infNFe.Id, cert);
            return nfe;
        }

        /// <summary>Checks the layout rules the stand-in knows; throws ValidacaoSchemaException on a breach.</summary>
        public static void Valida(this global::NFe.Classes.NFe nfe, ConfiguracaoServico cfg = null)
        {
            var erros = new StringBuilder();
            var inf = nfe.infNFe;
            if (inf == null) erros.AppendLine("Grupo infNFe ausente.");
            else
            {
                if (inf.ide == null) erros.AppendLine("Grupo ide ausente.");
                if (inf.emit == null) erros.AppendLine("Grupo emit ausente.");
                else if (string.IsNullOrEmpty(inf.emit.CNPJ) && string.IsNullOrEmpty(inf.emit.CPF)) erros.AppendLine("CNPJ/CPF do emitente ausente.");
                if (inf.det == null || inf.det.Count == 0) erros.AppendLine("A NF-e deve ter ao menos um item (det).");
                else if (inf.det.Count > 990) erros.AppendLine("A NF-e pode ter no máximo 990 itens.");
                if (inf.total?.ICMSTot == null) erros.AppendLine("Grupo total/ICMSTot ausente.");
                if (inf.transp == null) erros.AppendLine("Grupo transp ausente.");
                if (inf.pag == null || inf.pag.Count == 0) erros.AppendLine("Grupo pag ausente.");
                if (inf.ide != null && string.IsNullOrWhiteSpace(inf.ide.natOp)) erros.AppendLine("Natureza da operação (natOp) ausente.");
                if (inf.det != null)
                    foreach (var det in inf.det)
                        if (det.prod == null || det.imposto == null) erros.AppendLine($"Item {det.nItem}: grupos prod/imposto ausentes.");
            }
            if (erros.Length > 0)
                throw new ValidacaoSchemaException(erros.ToString().Trim());
        }
    }

}

namespace NFe.Utils.InformacoesSuplementares
{
    using global::NFe.Classes.Informacoes.Suplementar;

    public static class ExtinfNFeSupl
    {
        /// <summary>Address where the consumer looks up an NFC-e (urlChave).</summary>
        public static string ObterUrlConsulta(this infNFeSupl supl, global::NFe.Classes.NFe nfe, VersaoQrCode versao) => UrlBase(nfe) + "/consulta";

        public static string ObterUrlChave(this infNFeSupl supl, global::NFe.Classes.NFe nfe, VersaoQrCode versao) => supl.ObterUrlConsulta(nfe, versao);

        /// <summary>
        /// QR code text of an NFC-e: key|version|environment|CSC id, then (version 2) the SHA-1 hash of that
        /// text followed by the CSC, in hexadecimal.
        /// </summary>
        public static string ObterUrlQrCode(this infNFeSupl supl, global::NFe.Classes.NFe nfe, VersaoQrCode versao, string cIdToken, string csc)
        {
            var chave = nfe.infNFe.Id.Substring(3);
            var idToken = Convert.ToInt32(cIdToken).ToString();
            var parametros = $"{chave}|{(int)versao}|{(int)nfe.infNFe.ide.tpAmb}|{idToken}";
            using (var sha = SHA1.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(parametros + csc));
                var hex = string.Concat(hash.Select(b => b.ToString("X2")));
                return UrlBase(nfe) + "/qrcode?p=" + parametros + "|" + hex;
            }
        }

        private static string UrlBase(global::NFe.Classes.NFe nfe) =>
            "http://nfce." + nfe.infNFe.ide.cUF.ToString().ToLower() + ".autorizador.local";
    }
}

namespace DFe.Utils
{
    using DFe.Classes.Entidades;
    using DFe.Classes.Flags;

    /// <summary>The access key of the fiscal documents and its check digit (module 11).</summary>
    public static class ChaveFiscal
    {
        public static string Gerar(Estado cUF, DateTimeOffset dhEmi, string documento, ModeloDocumento mod, int serie, long numero, int tpEmis, string codigo)
        {
            var doc = new string((documento ?? "").Where(char.IsDigit).ToArray()).PadLeft(14, '0');
            var semDv = ((int)cUF).ToString("00") + dhEmi.ToString("yyMM") + doc + ((int)mod).ToString("00")
                        + serie.ToString("000") + numero.ToString("000000000") + tpEmis.ToString("0")
                        + (codigo ?? "").PadLeft(8, '0').Substring(0, 8);
            return semDv + DigitoVerificador(semDv);
        }

        public static int DigitoVerificador(string chaveSemDv)
        {
            int soma = 0, peso = 2;
            for (int i = chaveSemDv.Length - 1; i >= 0; i--)
            {
                soma += (chaveSemDv[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            var resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }
    }
}

namespace DFe.Utils.Assinatura
{
    /// <summary>XML signature (enveloped, C14N, RSA-SHA1) of the element with the given Id.</summary>
    public static class AssinaturaDigital
    {
        public static XmlElement Assinar(XmlDocument doc, string id, X509Certificate2 certificado)
        {
            var chave = certificado.GetRSAPrivateKey() ?? (RSA)certificado.PrivateKey;
            if (chave == null)
                throw new Exception("O certificado digital não tem chave privada.");
            var signed = new SignedXml(doc) { SigningKey = chave };
            signed.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
            signed.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            var referencia = new Reference("#" + id) { DigestMethod = SignedXml.XmlDsigSHA1Url };
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referencia.AddTransform(new XmlDsigC14NTransform());
            signed.AddReference(referencia);
            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificado));
            signed.KeyInfo = keyInfo;
            signed.ComputeSignature();
            return signed.GetXml();
        }

        /// <summary>True when the document's Signature is valid for the element with the given Id.</summary>
        public static bool Verificar(XmlDocument doc, XmlElement assinatura, string id)
        {
            if (assinatura == null) return false;
            var signed = new SignedXml(doc);
            signed.LoadXml(assinatura);
            if (signed.SignedInfo.References.Count != 1 || ((Reference)signed.SignedInfo.References[0]).Uri != "#" + id)
                return false;
            return signed.CheckSignature();
        }
    }
}
