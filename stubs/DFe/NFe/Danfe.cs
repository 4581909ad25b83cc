// Stand-in for the fiscal document library's DANFE/DACTE renderers (can't be had here): the print options
// the code sets, and printers that write the document's main data as text to a file, in the folder of
// the DFE_IMPRESSAO environment variable (else "DFeImpressao" under the temporary folder), one file per
// printout named after the printer and the access key; and the DANFE report helper (template into the FastReport stand-in).
using System;
using System.IO;
using System.Linq;
using System.Text;
using NFe.Classes;
using NFe.Utils;

namespace NFe.Danfe.Base
{
    public enum NfceDetalheVendaNormal { UmaLinha = 0, DuasLinhas = 1 }

    public enum NfceDetalheVendaContigencia { UmaLinha = 0, DuasLinhas = 1 }

    public enum NfceModoImpressao { Resumido = 0, Detalhado = 1 }

    public enum NfceLayoutQrCode { Abaixo = 0, Lateral = 1 }

    /// <summary>Writes a printout as text to the printing folder.</summary>
    public static class SaidaImpressao
    {
        public static string Diretorio
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("DFE_IMPRESSAO");
                if (string.IsNullOrWhiteSpace(dir))
                    dir = Path.Combine(Path.GetTempPath(), "DFeImpressao");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        public static string Gravar(string documento, string chave, string impressora, string conteudo)
        {
            var alvo = string.IsNullOrWhiteSpace(impressora) ? "padrao" : new string(impressora.Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
            var arquivo = Path.Combine(Diretorio, $"{documento}_{alvo}_{chave}.txt");
            File.WriteAllText(arquivo, conteudo, Encoding.UTF8);
            return arquivo;
        }
    }
}

namespace NFe.Danfe.Base.NFe
{
    public class ConfiguracaoDanfeNfe
    {
        public ConfiguracaoDanfeNfe() { }

        public ConfiguracaoDanfeNfe(byte[] logomarca, bool duasLinhas, bool documentoCancelado, bool quebrarLinhasObservacao)
        {
            Logomarca = logomarca;
            DuasLinhas = duasLinhas;
            Cancelado = documentoCancelado;
            QuebrarLinhasObservacao = quebrarLinhasObservacao;
        }

        public static ConfiguracaoDanfeNfe PadraoA4Retrato(byte[] logomarca, bool duasLinhas, bool documentoCancelado, bool quebrarLinhasObservacao) =>
            new ConfiguracaoDanfeNfe(logomarca, duasLinhas, documentoCancelado, quebrarLinhasObservacao);

        /// <summary>Model P: the usage protocol texts go in the complement lines.</summary>
        public static ConfiguracaoDanfeNfe ObterConfiguracaoPadraoModeloP(byte[] logomarca, string complemento1, string complemento2, string complemento3) =>
            new ConfiguracaoDanfeNfe(logomarca, false, false, true) { Complementos = new[] { complemento1, complemento2, complemento3 } };

        public byte[] Logomarca { get; set; }
        public bool DuasLinhas { get; set; }
        public bool Cancelado { get; set; }
        public bool QuebrarLinhasObservacao { get; set; }
        public string[] Complementos { get; set; }
        public bool ExibirResumoCanhoto { get; set; }
        public bool ExibirCodBarrasCPL { get; set; }
        public bool ExibirTextoFatura { get; set; }
        public bool ExibeCampoFatura { get; set; }
        public bool ExibirLogoEmpresa { get; set; }
        public bool ExibirDetalhamentoEspecifico { get; set; }
        public bool ExibirPisCofinsItem { get; set; }
        public bool ExibirNumeroItemPedido { get; set; }
        public bool ExibirTotalTributos { get; set; }
        public bool ExibeRetencoes { get; set; }
        public bool OcultarEnderecoDestinatario { get; set; }
        public bool OcultarTotalLei12741 { get; set; }
        public bool OcultarQuantidadeTipoCaixa { get; set; }
        public bool OcultarValoresTotais { get; set; }
        public bool OcultarNomeFantasiaEmitente { get; set; }
        public bool OcultarPesoBruto { get; set; }
        public bool OcultarCfop { get; set; }
        public bool MostrarDesconto { get; set; }
        public bool ImprimirDadosFat { get; set; }
        public bool ImprimirISSQN { get; set; }
        public bool ImprimirDescPorc { get; set; }
        public bool ImprimirTotalLiquido { get; set; }
        public bool ImprimirUnidQtdeValor { get; set; }
    }
}

namespace NFe.Danfe.Base.NFCe
{
    using global::NFe.Danfe.Base;

    public class ConfiguracaoDanfeNfce
    {
        public static ConfiguracaoDanfeNfce ObterConfiguracaoPadraoVendaNormal(NfceDetalheVendaNormal detalheVendaNormal, NfceDetalheVendaContigencia detalheVendaContigencia,
            byte[] logomarca, bool imprimeDescontoItem, string fonte, float? tamanhoFonte, NfceModoImpressao modoImpressao, bool mensagemPromocional,
            NfceLayoutQrCode layoutQrCode, VersaoQrCode versaoQrCode) => new ConfiguracaoDanfeNfce
            {
                DetalheVendaNormal = detalheVendaNormal, DetalheVendaContigencia = detalheVendaContigencia, Logomarca = logomarca,
                ImprimeDescontoItem = imprimeDescontoItem, Fonte = fonte, TamanhoFonte = tamanhoFonte, ModoImpressao = modoImpressao,
                MensagemPromocional = mensagemPromocional, LayoutQrCode = layoutQrCode, VersaoQrCode = versaoQrCode
            };

        public NfceDetalheVendaNormal DetalheVendaNormal { get; set; }
        public NfceDetalheVendaContigencia DetalheVendaContigencia { get; set; }
        public byte[] Logomarca { get; set; }
        public bool ImprimeDescontoItem { get; set; }
        public string Fonte { get; set; }
        public float? TamanhoFonte { get; set; }
        public NfceModoImpressao ModoImpressao { get; set; }
        public bool MensagemPromocional { get; set; }
        public NfceLayoutQrCode LayoutQrCode { get; set; }
        public VersaoQrCode VersaoQrCode { get; set; }
    }
}

namespace NFe.Danfe.Fast.NFe
{
    using global::NFe.Danfe.Base;
    using global::NFe.Danfe.Base.NFe;

    /// <summary>DANFE printer: writes the NF-e's main data as text (see SaidaImpressao).</summary>
    public class DanfeFrNfe
    {
        private readonly nfeProc _proc;
        private readonly ConfiguracaoDanfeNfe _configuracao;
        private readonly string _desenvolvedor;

        public DanfeFrNfe(nfeProc proc, ConfiguracaoDanfeNfe configuracaoDanfeNfe, string desenvolvedor = "", string arquivoRelatorio = "")
        {
            _proc = proc;
            _configuracao = configuracaoDanfeNfe;
            _desenvolvedor = desenvolvedor;
        }

        /// <summary>Prints to the printer named (the default one when empty); returns the file written.</summary>
        public string Imprimir(bool exibirDialogo = true, string impressora = "")
        {
            var inf = _proc.NFe.infNFe;
            var texto = new StringBuilder();
            texto.AppendLine("DANFE - Documento Auxiliar da Nota Fiscal Eletrônica");
            if (_configuracao?.Cancelado == true) texto.AppendLine("*** NF-e CANCELADA ***");
            texto.AppendLine($"Chave de acesso: {inf.Id?.Substring(3)}");
            texto.AppendLine($"Número: {inf.ide.nNF}  Série: {inf.ide.serie}  Emissão: {inf.ide.dhEmi:dd/MM/yyyy HH:mm:ss}");
            texto.AppendLine($"Natureza da operação: {inf.ide.natOp}");
            if (_proc.protNFe?.infProt != null)
                texto.AppendLine($"Protocolo de autorização: {_proc.protNFe.infProt.nProt} {_proc.protNFe.infProt.dhRecbto:dd/MM/yyyy HH:mm:ss}");
            texto.AppendLine($"Emitente: {inf.emit.xNome}  CNPJ/CPF: {inf.emit.CNPJ ?? inf.emit.CPF}  IE: {inf.emit.IE}");
            if (inf.dest != null)
                texto.AppendLine($"Destinatário: {inf.dest.xNome}  CNPJ/CPF: {inf.dest.CNPJ ?? inf.dest.CPF}");
            foreach (var det in inf.det)
                texto.AppendLine($"{det.nItem,3} {det.prod.cProd} {det.prod.xProd}  {det.prod.qCom} {det.prod.uCom} x {det.prod.vUnCom} = {det.prod.vProd}");
            if (inf.total?.ICMSTot != null)
                texto.AppendLine($"Valor total da nota: {inf.total.ICMSTot.vNF}");
            if (!string.IsNullOrEmpty(inf.infAdic?.infCpl))
                texto.AppendLine($"{_desenvolvedor}: {inf.infAdic.infCpl}");
            return SaidaImpressao.Gravar("DANFE", inf.Id?.Substring(3), impressora, texto.ToString());
        }
    }
}

namespace NFe.Danfe.Fast
{
    using System.IO;
    using System.Xml.Linq;
    using global::FastReport;
    using global::NFe.Danfe.Base.NFCe;
    using global::NFe.Danfe.Base.NFe;

    /// <summary>DANFE report from the .frx template bytes (any XML encoding), with the document registered as "NFe".</summary>
    public static class DanfeSharedHelper
    {
        public static Report GenerateDanfeNfeReport(nfeProc proc, ConfiguracaoDanfeNfe configuracaoDanfeNfe, byte[] frx, string desenvolvedor, string arquivoRelatorio) =>
            Montar(proc, frx);

        public static Report GenerateDanfeNfceReport(nfeProc proc, ConfiguracaoDanfeNfce configuracaoDanfeNfce, string cIdToken, string csc, byte[] frx, string desenvolvedor, string arquivoRelatorio) =>
            Montar(proc, frx);

        private static Report Montar(nfeProc proc, byte[] frx)
        {
            var relatorio = new Report();
            using (var fluxo = new MemoryStream(frx))
                relatorio.LoadFromString(XDocument.Load(fluxo).ToString());
            relatorio.RegisterData(new[] { proc }, "NFe");
            return relatorio;
        }
    }
}
