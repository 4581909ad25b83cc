// Stand-in for the fiscal document library (can't be had here): the NF-e services. The tax authority's
// web services can't be reached, so each call is answered by a plain local stand-in of the authority
// (AutorizadorLocal) that judges the request and keeps what it authorised in a folder
// (ConfiguracaoServico.DiretorioAutorizador), so later calls and later runs see it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using DFe.Utils.Assinatura;
using NFe.Classes;
using NFe.Classes.Protocolo;
using NFe.Classes.Servicos.Consulta;
using NFe.Classes.Servicos.DistribuicaoDFe;
using NFe.Classes.Servicos.DistribuicaoDFe.Schemas;
using NFe.Classes.Servicos.Evento;
using NFe.Classes.Servicos.Inutilizacao;
using NFe.Classes.Servicos.Recepcao;
using NFe.Classes.Servicos.Tipos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.NFe;

namespace NFe.Servicos
{
    public class ServicosNFe
    {
        private readonly ConfiguracaoServico _cfg;
        private readonly X509Certificate2 _certificado;
        private readonly AutorizadorLocal _autorizador;

        public ServicosNFe(ConfiguracaoServico cFgServico, X509Certificate2 certificado = null)
        {
            _cfg = cFgServico ?? ConfiguracaoServico.Instancia;
            _certificado = certificado;
            _autorizador = new AutorizadorLocal(_cfg);
        }

        private X509Certificate2 Certificado => _certificado ?? _cfg.Certificado.ObterCertificado();

        /// <summary>Sends a lot of NF-e. Synchronous lots of one document are answered with its protocol;
        /// otherwise with a receipt to ask NFeRetAutorizacao for.</summary>
        public RetornoNFeAutorizacao NFeAutorizacao(int idLote, IndicadorSincronizacao indSinc, List<global::NFe.Classes.NFe> nFes, bool compactarMensagem = false)
        {
            var envio = new StringBuilder();
            envio.Append($"<enviNFe versao=\"4.00\" xmlns=\"{Ns.NFe}\"><idLote>{idLote}</idLote><indSinc>{(int)indSinc}</indSinc>");
            foreach (var nfe in nFes)
                envio.Append(nfe.ObterXmlString());
            envio.Append("</enviNFe>");
            var ret = _autorizador.ReceberLote(envio.ToString(), indSinc == IndicadorSincronizacao.Sincrono);
            return new RetornoNFeAutorizacao(envio.ToString(), FuncoesXml.ClasseParaXmlString(ret), ret);
        }

        public RetornoNFeRetAutorizacao NFeRetAutorizacao(string recibo)
        {
            var envio = $"<consReciNFe versao=\"4.00\" xmlns=\"{Ns.NFe}\"><tpAmb>{(int)_cfg.tpAmb}</tpAmb><nRec>{recibo}</nRec></consReciNFe>";
            var ret = _autorizador.ConsultarRecibo(recibo);
            return new RetornoNFeRetAutorizacao(envio, FuncoesXml.ClasseParaXmlString(ret), ret);
        }

        public RetornoNfeConsultaProtocolo NfeConsultaProtocolo(string chave)
        {
            var envio = $"<consSitNFe versao=\"4.00\" xmlns=\"{Ns.NFe}\"><tpAmb>{(int)_cfg.tpAmb}</tpAmb><xServ>CONSULTAR</xServ><chNFe>{chave}</chNFe></consSitNFe>";
            var ret = _autorizador.ConsultarProtocolo(chave);
            return new RetornoNfeConsultaProtocolo(envio, FuncoesXml.ClasseParaXmlString(ret), ret);
        }

        public RetornoRecepcaoEvento RecepcaoEventoCancelamento(int idlote, int sequenciaEvento, string protocoloAutorizacao, string chaveNFe, string justificativa, string cpfCnpj, DateTimeOffset? dataHoraEvento = null)
        {
            var det = new detEvento { versao = "1.00", descEvento = "Cancelamento", nProt = protocoloAutorizacao, xJust = justificativa };
            return RecepcaoEvento(idlote, sequenciaEvento, chaveNFe, NFeTipoEvento.TeNfeCancelamento, cpfCnpj, det, dataHoraEvento);
        }

        public RetornoRecepcaoEvento RecepcaoEventoCartaCorrecao(int idlote, int sequenciaEvento, string chaveNFe, string correcao, string cpfCnpj, DateTimeOffset? dataHoraEvento = null)
        {
            var det = new detEvento
            {
                versao = "1.00", descEvento = "Carta de Correcao", xCorrecao = correcao,
                xCondUso = "A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularizacao de erro ocorrido na emissao de documento fiscal, desde que o erro nao esteja relacionado com: I - as variaveis que determinam o valor do imposto tais como: base de calculo, aliquota, diferenca de preco, quantidade, valor da operacao ou da prestacao; II - a correcao de dados cadastrais que implique mudanca do remetente ou do destinatario; III - a data de emissao ou de saida."
            };
            return RecepcaoEvento(idlote, sequenciaEvento, chaveNFe, NFeTipoEvento.TeNfeCartaCorrecao, cpfCnpj, det, dataHoraEvento);
        }

        public RetornoRecepcaoEvento RecepcaoEventoManifestacaoDestinatario(int idlote, int sequenciaEvento, string chaveNFe, NFeTipoEvento nFeTipoEventoManifestacaoDestinatario, string cpfCnpj, string justificativa = null, DateTimeOffset? dataHoraEvento = null)
        {
            var det = new detEvento { versao = "1.00", descEvento = DescricaoEvento(nFeTipoEventoManifestacaoDestinatario), xJust = justificativa };
            return RecepcaoEvento(idlote, sequenciaEvento, chaveNFe, nFeTipoEventoManifestacaoDestinatario, cpfCnpj, det, dataHoraEvento);
        }

        private static string DescricaoEvento(NFeTipoEvento tipo)
        {
            switch (tipo)
            {
                case NFeTipoEvento.TeMdConfirmacaoDaOperacao: return "Confirmacao da Operacao";
                case NFeTipoEvento.TeMdCienciaDaOperacao: return "Ciencia da Operacao";
                case NFeTipoEvento.TeMdDesconhecimentoDaOperacao: return "Desconhecimento da Operacao";
                case NFeTipoEvento.TeMdOperacaoNaoRealizada: return "Operacao nao Realizada";
                default: return tipo.ToString();
            }
        }

        private RetornoRecepcaoEvento RecepcaoEvento(int idlote, int sequencia, string chave, NFeTipoEvento tipo, string cpfCnpj, detEvento det, DateTimeOffset? dataHora)
        {
            var documento = new string((cpfCnpj ?? "").Where(char.IsDigit).ToArray());
            var manifestacao = (int)tipo >= 210200;
            var inf = new infEventoEnv
            {
                Id = "ID" + (int)tipo + chave + sequencia.ToString("00"),
                cOrgao = manifestacao ? Estado.AN : (chave != null && chave.Length >= 2 ? (Estado)int.Parse(chave.Substring(0, 2)) : _cfg.cUF),
                tpAmb = _cfg.tpAmb,
                CNPJ = documento.Length == 14 ? documento : null,
                CPF = documento.Length == 11 ? documento : null,
                chNFe = chave,
                dhEvento = dataHora ?? DateTimeOffset.Now,
                tpEvento = tipo,
                nSeqEvento = sequencia,
                verEvento = "1.00",
                detEvento = det
            };
            var evento = new evento { versao = "1.00", infEvento = inf };
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(FuncoesXml.ClasseParaXmlString(evento));
            evento.Signature = AssinaturaDigital.Assinar(doc, inf.Id, Certificado);
            var env = new envEvento { versao = "1.00", idLote = idlote, evento = { evento } };
            var envio = FuncoesXml.ClasseParaXmlString(env);

            var (ret, procs) = _autorizador.ReceberEventos(envio);
            return new RetornoRecepcaoEvento(envio, FuncoesXml.ClasseParaXmlString(ret), ret, procs);
        }

        public RetornoNfeInutilizacao NfeInutilizacao(string cnpj, int ano, ModeloDocumento modelo, int serie, int numeroInicial, int numeroFinal, string justificativa)
        {
            var doc = new string((cnpj ?? "").Where(char.IsDigit).ToArray());
            var ano2 = ano % 100;
            var inf = new infInutEnv
            {
                Id = "ID" + ((int)_cfg.cUF).ToString("00") + ano2.ToString("00") + doc.PadLeft(14, '0') + ((int)modelo).ToString("00")
                     + serie.ToString("000") + numeroInicial.ToString("000000000") + numeroFinal.ToString("000000000"),
                tpAmb = _cfg.tpAmb, cUF = _cfg.cUF, ano = ano2, CNPJ = doc, mod = modelo, serie = serie,
                nNFIni = numeroInicial, nNFFin = numeroFinal, xJust = justificativa
            };
            var inut = new inutNFe { versao = "4.00", infInut = inf };
            var xml = new XmlDocument { PreserveWhitespace = true };
            xml.LoadXml(FuncoesXml.ClasseParaXmlString(inut));
            inut.Signature = AssinaturaDigital.Assinar(xml, inf.Id, Certificado);
            var envio = FuncoesXml.ClasseParaXmlString(inut);
            var ret = _autorizador.Inutilizar(envio);
            return new RetornoNfeInutilizacao(envio, FuncoesXml.ClasseParaXmlString(ret), ret);
        }

        public RetornoNfeDistDFeInt NfeDistDFeInteresse(string ufAutor, string documento, string ultNSU = "0", string nSU = "0", string chNFE = "")
        {
            var doc = new string((documento ?? "").Where(char.IsDigit).ToArray());
            var envio = $"<distDFeInt versao=\"1.01\" xmlns=\"{Ns.NFe}\"><tpAmb>{(int)_cfg.tpAmb}</tpAmb><cUFAutor>{ufAutor}</cUFAutor>"
                        + (doc.Length == 11 ? $"<CPF>{doc}</CPF>" : $"<CNPJ>{doc}</CNPJ>")
                        + (!string.IsNullOrEmpty(chNFE) ? $"<consChNFe><chNFe>{chNFE}</chNFe></consChNFe>"
                           : !string.IsNullOrEmpty(nSU) && nSU != "0" ? $"<consNSU><NSU>{nSU}</NSU></consNSU>"
                           : $"<distNSU><ultNSU>{ultNSU}</ultNSU></distNSU>")
                        + "</distDFeInt>";
            var ret = _autorizador.Distribuir(doc, ultNSU, nSU, chNFE);
            return new RetornoNfeDistDFeInt(envio, FuncoesXml.ClasseParaXmlString(ret), ret);
        }
    }
}
