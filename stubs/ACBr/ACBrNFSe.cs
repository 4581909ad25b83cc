// Stand-in for ACBr.Net.NFSe (the real one can't be had here). The municipal NFS-e servers can't be
// reached from here, so this emitter answers from the request itself: a batch it sent is received
// and processed at once, each RPS becomes the NFS-e of the same number, and the answer XML holds
// the invoices as sent. Batches it did not send are not found.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using ACBr.Net.Core.Extensions;
using ACBr.Net.NFSe.Configuracoes;
using ACBr.Net.NFSe.Nota;
using ACBr.Net.NFSe.Providers;

namespace ACBr.Net.NFSe
{
    public class ACBrNFSe : IDisposable
    {
        private static readonly XNamespace Ns = "http://www.abrasf.org.br/nfse";
        private readonly Dictionary<string, string> lotesEnviados = new Dictionary<string, string>();

        public ConfigNFSe Configuracoes { get; } = new ConfigNFSe();
        public NotaFiscalCollection NotasFiscais { get; } = new NotaFiscalCollection();

        public RetornoWebservice Enviar(int lote, bool sincrono = false, bool imprimir = false)
        {
            var retorno = new RetornoWebservice { Lote = lote, DataLote = DateTime.Now };
            if (NotasFiscais.Count == 0)
            {
                retorno.Erros.Add(new Evento { Codigo = "E01", Descricao = "Nenhum RPS informado no lote." });
                return retorno;
            }

            foreach (var nota in NotasFiscais)
            {
                nota.IdentificacaoNFSe.Numero = nota.IdentificacaoRps.Numero;
                nota.IdentificacaoNFSe.Chave = CodigoVerificacao(nota);
                nota.IdentificacaoNFSe.DataEmissao = retorno.DataLote;
            }

            retorno.Protocolo = lote.ToString(CultureInfo.InvariantCulture);
            retorno.XmlEnvio = new XDocument(new XElement(Ns + "EnviarLoteRpsEnvio", new XElement(Ns + "NumeroLote", lote))).ToString();
            retorno.XmlRetorno = RespostaLote();
            retorno.Sucesso = true;
            lotesEnviados[retorno.Protocolo] = retorno.XmlRetorno;
            return retorno;
        }

        public RetornoWebservice ConsultarSituacao(int lote, string protocolo)
        {
            var retorno = new RetornoWebservice { Lote = lote, Protocolo = protocolo, DataLote = DateTime.Now };
            retorno.Situacao = protocolo != null && lotesEnviados.ContainsKey(protocolo) ? "4" : "1";
            retorno.Sucesso = true;
            return retorno;
        }

        public RetornoWebservice ConsultarLoteRps(int lote, string protocolo)
        {
            var retorno = new RetornoWebservice { Lote = lote, Protocolo = protocolo, DataLote = DateTime.Now };
            string xml;
            if (protocolo == null || !lotesEnviados.TryGetValue(protocolo, out xml))
            {
                retorno.Erros.Add(new Evento { Codigo = "E86", Descricao = "Lote não encontrado." });
                return retorno;
            }

            retorno.XmlRetorno = xml;
            retorno.Sucesso = true;
            return retorno;
        }

        public RetornoWebservice CancelarNFSe(string codigoCancelamento, string numeroNFSe, string motivo)
        {
            var retorno = new RetornoWebservice { DataLote = DateTime.Now };
            if (string.IsNullOrWhiteSpace(numeroNFSe))
            {
                retorno.Erros.Add(new Evento { Codigo = "E79", Descricao = "Número da NFS-e não informado." });
                return retorno;
            }

            foreach (var nota in NotasFiscais.Where(n => n.IdentificacaoNFSe.Numero == numeroNFSe))
                nota.Situacao = SituacaoNFSeRps.Cancelado;
            retorno.Sucesso = true;
            return retorno;
        }

        /// <summary>Verification code made from the provider's CNPJ, the RPS number and series.</summary>
        private string CodigoVerificacao(NotaFiscal nota)
        {
            var dados = string.Concat(Configuracoes.PrestadorPadrao.CpfCnpj, "|", nota.IdentificacaoRps.Numero, "|", nota.IdentificacaoRps.Serie);
            using (var sha = SHA1.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(dados));
                return BitConverter.ToString(hash, 0, 4).Replace("-", string.Empty);
            }
        }

        private string RespostaLote()
        {
            var prestador = Configuracoes.PrestadorPadrao;
            var lista = new XElement(Ns + "ListaNfse");
            foreach (var nota in NotasFiscais)
            {
                var v = nota.Servico.Valores;
                lista.Add(new XElement(Ns + "CompNfse",
                    new XElement(Ns + "Nfse",
                        new XElement(Ns + "InfNfse",
                            new XElement(Ns + "Numero", nota.IdentificacaoNFSe.Numero),
                            new XElement(Ns + "CodigoVerificacao", nota.IdentificacaoNFSe.Chave),
                            new XElement(Ns + "DataEmissao", nota.IdentificacaoNFSe.DataEmissao),
                            new XElement(Ns + "IdentificacaoRps",
                                new XElement(Ns + "Numero", nota.IdentificacaoRps.Numero),
                                new XElement(Ns + "Serie", nota.IdentificacaoRps.Serie),
                                new XElement(Ns + "Tipo", (int)nota.IdentificacaoRps.Tipo)),
                            new XElement(Ns + "DataEmissaoRps", nota.IdentificacaoRps.DataEmissao),
                            new XElement(Ns + "NaturezaOperacao", (int)nota.NaturezaOperacao),
                            new XElement(Ns + "OptanteSimplesNacional", (int)nota.OptanteSimplesNacional),
                            new XElement(Ns + "IncentivadorCultural", (int)nota.IncentivadorCultural),
                            new XElement(Ns + "OutrasInformacoes", nota.OutrasInformacoes),
                            new XElement(Ns + "Servico",
                                new XElement(Ns + "Valores",
                                    new XElement(Ns + "ValorServicos", v.ValorServicos),
                                    new XElement(Ns + "ValorDeducoes", v.ValorDeducoes),
                                    new XElement(Ns + "IssRetido", (int)v.IssRetido),
                                    new XElement(Ns + "ValorIss", v.ValorIss),
                                    new XElement(Ns + "BaseCalculo", v.BaseCalculo),
                                    new XElement(Ns + "Aliquota", v.Aliquota),
                                    new XElement(Ns + "ValorLiquidoNfse", v.ValorLiquidoNfse)),
                                new XElement(Ns + "ItemListaServico", nota.Servico.ItemListaServico),
                                new XElement(Ns + "CodigoTributacaoMunicipio", nota.Servico.CodigoTributacaoMunicipio),
                                new XElement(Ns + "Discriminacao", nota.Servico.Discriminacao),
                                new XElement(Ns + "CodigoMunicipio", nota.Servico.CodigoMunicipio)),
                            new XElement(Ns + "PrestadorServico",
                                new XElement(Ns + "RazaoSocial", prestador.RazaoSocial),
                                new XElement(Ns + "NomeFantasia", prestador.NomeFantasia)),
                            new XElement(Ns + "TomadorServico",
                                new XElement(Ns + "RazaoSocial", nota.Tomador.RazaoSocial))))));
            }
            return new XDocument(new XElement(Ns + "ConsultarLoteRpsResposta", lista)).ToString();
        }

        public void Dispose()
        {
        }
    }
}
