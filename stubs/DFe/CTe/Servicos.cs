// Stand-in for the fiscal document library (can't be had here): CT-e signing, sending and protocol query.
// The authority's web services can't be reached, so a plain local stand-in of the authority judges each
// CT-e (key and signature) and keeps what it authorised as cteProc files under "cte" in the folder of
// NFe.Utils.ConfiguracaoServico.DiretorioAutorizador. Also the DACTE renderer stand-in and the settings file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using DFe.Utils.Assinatura;
using CTe.Classes.Protocolo;
using CTe.Classes.Servicos.Tipos;
using NFe.Utils;

namespace CTe.Classes
{
    /// <summary>Signs a CT-e: sets its access key (Id, cDV) and the XML signature of infCte.</summary>
    public static class Assinador
    {
        public static void AssinarCteV300(CTe cte, X509Certificate2 certificado = null)
        {
            var inf = cte.infCte;
            var ide = inf.ide;
            var chave = ChaveFiscal.Gerar(ide.cUF, ide.dhEmi, inf.emit?.CNPJ, ide.mod, ide.serie, ide.nCT, (int)ide.tpEmis, ide.cCT.ToString("00000000"));
            ide.cDV = chave[43] - '0';
            inf.Id = "CTe" + chave;
            cte.Signature = null;
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(FuncoesXml.ClasseParaXmlString(cte));
            cte.Signature = AssinaturaDigital.Assinar(doc, inf.Id, certificado ?? global::CTe.Servicos.ConfiguracaoCTe.Instancia.Certificado.ObterCertificado());
        }
    }
}

namespace CTe.Classes.Servicos.Consulta
{
    [XmlRoot("retConsSitCTe", Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class retConsSitCTe
    {
        [XmlAttribute] public string versao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string verAplic { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public protCTe protCTe { get; set; }
    }
}

namespace CTe.Servicos
{
    /// <summary>CT-e service settings.</summary>
    public class ConfiguracaoCTe
    {
        public static ConfiguracaoCTe Instancia { get; set; } = new ConfiguracaoCTe();

        public TipoAmbiente tpAmb { get; set; } = TipoAmbiente.Homologacao;
        public Estado cUF { get; set; } = Estado.SP;
        public ConfiguracaoCertificado Certificado { get; set; } = new ConfiguracaoCertificado();
    }

    /// <summary>Folders of the CT-e files, kept in a settings file under the user's application data.</summary>
    public class Settings
    {
        private static readonly string Arquivo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DFeCTe", "settings.xml");
        private static string _diretorioXml, _diretorioBackup;

        public string DiretorioXml { get; set; }
        public string DiretorioBackup { get; set; }

        public static void Atualizar(string diretorioXml, string diretorioBackup)
        {
            _diretorioXml = diretorioXml;
            _diretorioBackup = diretorioBackup;
        }

        public static Settings New() => new Settings { DiretorioXml = _diretorioXml, DiretorioBackup = _diretorioBackup };

        public void Salvar()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Arquivo));
            File.WriteAllText(Arquivo, FuncoesXml.ClasseParaXmlString(this));
        }
    }

    /// <summary>The local stand-in of the authority's CT-e services.</summary>
    internal static class AutorizadorCTe
    {
        private static string Pasta
        {
            get
            {
                var dir = Path.Combine(ConfiguracaoServico.ObterDiretorioAutorizador(), "cte");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        private static long ProximoNumero()
        {
            var arquivo = Path.Combine(Pasta, "contador.txt");
            long atual = File.Exists(arquivo) && long.TryParse(File.ReadAllText(arquivo).Trim(), out var n) ? n : 0;
            File.WriteAllText(arquivo, (++atual).ToString());
            return atual;
        }

        public static protCTe Autorizar(string xmlCte, TipoAmbiente ambiente)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xmlCte);
            var inf = doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "infCte");
            var id = inf?.GetAttribute("Id") ?? "";
            var chave = id.Length > 3 ? id.Substring(3) : id;
            Func<int, string, protCTe> resposta = (c, m) => new protCTe
            {
                versao = versao.ve400,
                infProt = new infProt { tpAmb = ambiente, verAplic = "AUTORIZADOR-LOCAL-1.0", chCTe = chave, dhRecbto = DateTimeOffset.Now, cStat = c, xMotivo = m }
            };
            if (!Regex.IsMatch(id, @"^CTe\d{44}$") || ChaveFiscal.DigitoVerificador(chave.Substring(0, 43)) != chave[43] - '0')
                return resposta(502, "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes");
            var ide = inf.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "ide");
            if (ide.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "tpAmb")?.InnerText != ((int)ambiente).ToString())
                return resposta(252, "Rejeição: Ambiente informado diverge do Ambiente de recebimento");
            var assinatura = doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Signature");
            bool valida;
            try { valida = AssinaturaDigital.Verificar(doc, assinatura, id); } catch (Exception) { valida = false; }
            if (!valida)
                return resposta(297, "Rejeição: Assinatura difere do calculado");
            var arquivo = Path.Combine(Pasta, chave + ".xml");
            if (File.Exists(arquivo))
                return resposta(204, "Rejeição: Duplicidade de CT-e");
            var prot = resposta(100, "Autorizado o uso do CT-e");
            prot.infProt.nProt = "1" + chave.Substring(0, 2) + DateTime.Now.ToString("yy") + ProximoNumero().ToString("0000000000");
            File.WriteAllText(arquivo, $"<cteProc versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/cte\">{doc.DocumentElement.OuterXml}{FuncoesXml.ClasseParaXmlString(prot)}</cteProc>");
            return prot;
        }

        public static global::CTe.Classes.cteProc Consultar(string chave)
        {
            var arquivo = Path.Combine(Pasta, (chave ?? "") + ".xml");
            return File.Exists(arquivo) ? FuncoesXml.XmlStringParaClasse<global::CTe.Classes.cteProc>(File.ReadAllText(arquivo)) : null;
        }
    }
}

namespace CTe.Servicos.EnviarCte
{
    using global::CTe.Servicos;

    [XmlRoot("retEnviCte", Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class retEnviCte
    {
        [XmlAttribute] public string versao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public infRecCte infRec { get; set; }
    }

    public class infRecCte
    {
        public string nRec { get; set; }
        public int tMed { get; set; }
    }

    [XmlRoot("retConsReciCTe", Namespace = "http://www.portalfiscal.inf.br/cte")]
    public class retConsReciCTe
    {
        [XmlAttribute] public string versao { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public string nRec { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        [XmlElement("protCTe")] public List<protCTe> protCTe { get; set; } = new List<protCTe>();
    }

    public class RetornoEnviarCte
    {
        public RetornoEnviarCte(retEnviCte retEnviCte, retConsReciCTe retConsReciCTe)
        {
            RetEnviCte = retEnviCte;
            RetConsReciCTe = retConsReciCTe;
        }

        /// <summary>The lot's receipt.</summary>
        public retEnviCte RetEnviCte { get; }

        /// <summary>The answer to the receipt query, with the CT-e's protocol.</summary>
        public retConsReciCTe RetConsReciCTe { get; }
    }

    /// <summary>Signs (when unsigned) and sends a CT-e, then (earlier layouts) queries the receipt.</summary>
    public class ServicoEnviarCte
    {
        public RetornoEnviarCte Enviar(int lote, global::CTe.Classes.CTe cte, ConfiguracaoCTe configuracao = null)
        {
            configuracao = configuracao ?? ConfiguracaoCTe.Instancia;
            if (cte.Signature == null)
                global::CTe.Classes.Assinador.AssinarCteV300(cte, configuracao.Certificado.ObterCertificado());
            var prot = AutorizadorCTe.Autorizar(FuncoesXml.ClasseParaXmlString(cte), configuracao.tpAmb);
            var recibo = ((int)configuracao.cUF).ToString("00") + DateTime.Now.ToString("yyMMddHHmmssfff");
            // Layout 4.00 is authorised synchronously: the answer carries the CT-e's own status. Earlier
            // layouts answer with the lot's receipt.
            var ret = cte.infCte.versao == versao.ve400
                ? new retEnviCte { versao = "4.00", tpAmb = configuracao.tpAmb, cStat = prot.infProt.cStat, xMotivo = prot.infProt.xMotivo }
                : new retEnviCte { versao = cte.infCte.versao.Texto(), tpAmb = configuracao.tpAmb, cStat = 103, xMotivo = "Lote recebido com sucesso", infRec = new infRecCte { nRec = recibo, tMed = 1 } };
            var consulta = new retConsReciCTe { versao = "4.00", tpAmb = configuracao.tpAmb, nRec = recibo, cStat = 104, xMotivo = "Lote processado", protCTe = { prot } };
            return new RetornoEnviarCte(ret, consulta);
        }
    }
}

namespace CTe.Servicos.ConsultaProtocolo
{
    using global::CTe.Classes.Servicos.Consulta;
    using global::CTe.Servicos;

    public class ConsultaProtcoloServico
    {
        public retConsSitCTe ConsultaProtocolo(string chave, ConfiguracaoCTe configuracao = null)
        {
            configuracao = configuracao ?? ConfiguracaoCTe.Instancia;
            var proc = AutorizadorCTe.Consultar(chave);
            var ret = new retConsSitCTe { versao = "4.00", tpAmb = configuracao.tpAmb, verAplic = "AUTORIZADOR-LOCAL-1.0" };
            if (proc == null)
            {
                ret.cStat = 217;
                ret.xMotivo = "Rejeição: CT-e não consta na base de dados da SEFAZ";
                return ret;
            }
            ret.cStat = 100;
            ret.xMotivo = "Autorizado o uso do CT-e";
            ret.protCTe = proc.protCTe;
            return ret;
        }
    }
}

namespace CTe.Dacte.Base
{
    public class ConfiguracaoDacte
    {
        public byte[] logo { get; set; }
    }

    /// <summary>DACTE printer stand-in: writes the CT-e's main data as text (see NFe.Danfe.Base.SaidaImpressao).</summary>
    public class Dacte
    {
        private readonly global::CTe.Classes.cteProc _proc;
        private readonly string _desenvolvedor;

        public Dacte(global::CTe.Classes.cteProc proc, ConfiguracaoDacte configuracao, string desenvolvedor)
        {
            _proc = proc;
            _desenvolvedor = desenvolvedor;
        }

        public string Imprimir(bool exibirDialogo = true, string impressora = "")
        {
            var inf = _proc.CTe.infCte;
            var texto = new StringBuilder();
            texto.AppendLine("DACTE - Documento Auxiliar do Conhecimento de Transporte Eletrônico");
            texto.AppendLine($"Chave de acesso: {inf.Id?.Substring(3)}");
            texto.AppendLine($"Número: {inf.ide.nCT}  Série: {inf.ide.serie}  Emissão: {inf.ide.dhEmi:dd/MM/yyyy HH:mm:ss}  CFOP: {inf.ide.CFOP} {inf.ide.natOp}");
            texto.AppendLine($"Início: {inf.ide.xMunIni}/{inf.ide.UFIni}  Fim: {inf.ide.xMunFim}/{inf.ide.UFFim}");
            if (!string.IsNullOrEmpty(_proc.protCTe?.infProt?.nProt))
                texto.AppendLine($"Protocolo de autorização: {_proc.protCTe.infProt.nProt}");
            texto.AppendLine($"Emitente: {inf.emit?.xNome}  CNPJ: {inf.emit?.CNPJ}");
            if (inf.rem != null) texto.AppendLine($"Remetente: {inf.rem.xNome}  {inf.rem.CNPJ ?? inf.rem.CPF}");
            if (inf.dest != null) texto.AppendLine($"Destinatário: {inf.dest.xNome}  {inf.dest.CNPJ ?? inf.dest.CPF}");
            if (inf.vPrest != null)
            {
                foreach (var c in inf.vPrest.Comp) texto.AppendLine($"  {c.xNome}: {c.vComp}");
                texto.AppendLine($"Valor total da prestação: {inf.vPrest.vTPrest}  A receber: {inf.vPrest.vRec}");
            }
            return global::NFe.Danfe.Base.SaidaImpressao.Gravar("DACTE", inf.Id?.Substring(3), impressora, texto.ToString());
        }
    }
}
