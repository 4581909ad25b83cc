// Stand-in for the tax authority's NF-e web services (which can't be reached here): judges each request
// from its own content and keeps what it authorised, its events and voided ranges in a local folder
// (ConfiguracaoServico.DiretorioAutorizador): nfe/<NSU>_<key>.xml (nfeProc), eventos/<key>_<type>_<seq>.xml
// (procEventoNFe), inut/<Id>.xml, recibos/<receipt>.xml and contador.txt (protocol, receipt and NSU numbers).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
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
using NFe.Utils;
using NFe.Utils.NFe;

namespace NFe.Servicos
{
    internal class AutorizadorLocal
    {
        private const string VerAplic = "AUTORIZADOR-LOCAL-1.0";
        private readonly ConfiguracaoServico _cfg;
        private readonly string _dir;

        public AutorizadorLocal(ConfiguracaoServico cfg)
        {
            _cfg = cfg;
            _dir = ConfiguracaoServico.ObterDiretorioAutorizador();
            foreach (var sub in new[] { "nfe", "eventos", "inut", "recibos" })
                Directory.CreateDirectory(Path.Combine(_dir, sub));
        }

        private string Pasta(string sub) => Path.Combine(_dir, sub);

        /// <summary>Next number of the authority's single counter (protocols, receipts, NSU).</summary>
        private long ProximoNumero()
        {
            var arquivo = Path.Combine(_dir, "contador.txt");
            long atual = File.Exists(arquivo) && long.TryParse(File.ReadAllText(arquivo).Trim(), out var n) ? n : 0;
            atual++;
            File.WriteAllText(arquivo, atual.ToString());
            return atual;
        }

        private string NovoProtocolo(Estado uf) => "1" + ((int)uf).ToString("00") + DateTime.Now.ToString("yy") + ProximoNumero().ToString("0000000000");

        private static XmlElement Filho(XmlElement pai, string nome) => pai?.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == nome);

        private static string Texto(XmlElement pai, string nome) => Filho(pai, nome)?.InnerText;

        private static string Texto(XmlElement pai, params string[] caminho)
        {
            var e = pai;
            foreach (var c in caminho) e = Filho(e, c);
            return e?.InnerText;
        }

        #region Documents kept

        private string ArquivoNFe(string chave) =>
            Directory.GetFiles(Pasta("nfe"), "*_" + chave + ".xml").FirstOrDefault();

        private XmlDocument CarregarProc(string arquivo)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(arquivo);
            return doc;
        }

        private IEnumerable<string> ArquivosEvento(string chave) =>
            Directory.GetFiles(Pasta("eventos"), chave + "_*.xml").OrderBy(f => f);

        private List<procEventoNFe> EventosDe(string chave) =>
            ArquivosEvento(chave).Select(f => FuncoesXml.XmlStringParaClasse<procEventoNFe>(File.ReadAllText(f))).ToList();

        private bool Cancelada(string chave) =>
            File.Exists(Path.Combine(Pasta("eventos"), chave + "_" + (int)NFeTipoEvento.TeNfeCancelamento + "_01.xml"));

        private static long NsuDoArquivo(string arquivo) => long.Parse(Path.GetFileName(arquivo).Split('_')[0]);

        #endregion

        #region Authorisation

        public retEnviNFe ReceberLote(string envio, bool sincrono)
        {
            var ret = new retEnviNFe
            {
                versao = "4.00", tpAmb = _cfg.tpAmb, verAplic = VerAplic, cUF = _cfg.cUF, dhRecbto = DateTimeOffset.Now
            };
            XmlDocument lote;
            try
            {
                lote = new XmlDocument { PreserveWhitespace = true };
                lote.LoadXml(envio);
            }
            catch (XmlException ex)
            {
                ret.cStat = 225;
                ret.xMotivo = "Rejeição: Falha no Schema XML do lote de NFe (" + ex.Message + ")";
                return ret;
            }
            var notas = lote.DocumentElement.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "NFe").ToList();
            if (notas.Count == 0 || notas.Count > 50)
            {
                ret.cStat = 225;
                ret.xMotivo = "Rejeição: Falha no Schema XML do lote de NFe (o lote deve ter de 1 a 50 NF-e)";
                return ret;
            }
            var protocolos = notas.Select(Autorizar).ToList();
            if (sincrono && notas.Count == 1)
            {
                ret.cStat = 104;
                ret.xMotivo = "Lote processado";
                ret.protNFe = protocolos[0];
                return ret;
            }
            var recibo = ((int)_cfg.cUF).ToString("00") + ProximoNumero().ToString("0000000000000");
            var consulta = new retConsReciNFe
            {
                versao = "4.00", tpAmb = _cfg.tpAmb, verAplic = VerAplic, nRec = recibo, cStat = 104, xMotivo = "Lote processado",
                protNFe = protocolos
            };
            File.WriteAllText(Path.Combine(Pasta("recibos"), recibo + ".xml"), FuncoesXml.ClasseParaXmlString(consulta));
            ret.cStat = 103;
            ret.xMotivo = "Lote recebido com sucesso";
            ret.infRec = new infRec { nRec = recibo, tMed = 1 };
            return ret;
        }

        public retConsReciNFe ConsultarRecibo(string recibo)
        {
            var arquivo = Path.Combine(Pasta("recibos"), (recibo ?? "") + ".xml");
            if (!string.IsNullOrEmpty(recibo) && File.Exists(arquivo))
                return FuncoesXml.XmlStringParaClasse<retConsReciNFe>(File.ReadAllText(arquivo));
            return new retConsReciNFe
            {
                versao = "4.00", tpAmb = _cfg.tpAmb, verAplic = VerAplic, nRec = recibo, cStat = 106, xMotivo = "Rejeição: Lote não localizado"
            };
        }

        private protNFe Rejeitar(string chave, int cStat, string motivo) => new protNFe
        {
            versao = "4.00",
            infProt = new infProt { tpAmb = _cfg.tpAmb, verAplic = VerAplic, chNFe = chave, dhRecbto = DateTimeOffset.Now, cStat = cStat, xMotivo = motivo }
        };

        /// <summary>Judges one signed NF-e: key, environment, signature, duplicates and voided numbers.</summary>
        private protNFe Autorizar(XmlElement nfe)
        {
            var infNFe = Filho(nfe, "infNFe");
            var id = infNFe?.GetAttribute("Id") ?? "";
            var chave = id.Length > 3 ? id.Substring(3) : id;
            if (infNFe == null || Filho(infNFe, "ide") == null || Filho(infNFe, "emit") == null)
                return Rejeitar(chave, 225, "Rejeição: Falha no Schema XML da NFe (grupos infNFe/ide/emit ausentes)");
            if (!Regex.IsMatch(id, @"^NFe\d{44}$"))
                return Rejeitar(chave, 502, "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes");
            if (ChaveFiscal.DigitoVerificador(chave.Substring(0, 43)) != chave[43] - '0')
                return Rejeitar(chave, 253, "Rejeição: Digito Verificador da chave de acesso composta inválida");

            var ide = Filho(infNFe, "ide");
            var emit = Filho(infNFe, "emit");
            var documento = Texto(emit, "CNPJ") ?? Texto(emit, "CPF") ?? "";
            DateTimeOffset dhEmi;
            if (!DateTimeOffset.TryParse(Texto(ide, "dhEmi"), out dhEmi))
                return Rejeitar(chave, 225, "Rejeição: Falha no Schema XML da NFe (dhEmi)");
            int.TryParse(Texto(ide, "cUF"), out var cUF);
            int.TryParse(Texto(ide, "mod"), out var mod);
            int.TryParse(Texto(ide, "serie"), out var serie);
            long.TryParse(Texto(ide, "nNF"), out var nNF);
            int.TryParse(Texto(ide, "tpEmis"), out var tpEmis);
            var esperada = ChaveFiscal.Gerar((Estado)cUF, dhEmi, documento, (ModeloDocumento)mod, serie, nNF, tpEmis, Texto(ide, "cNF"));
            if (esperada != chave || Texto(ide, "cDV") != chave.Substring(43))
                return Rejeitar(chave, 502, "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes");
            if (Texto(ide, "tpAmb") != ((int)_cfg.tpAmb).ToString())
                return Rejeitar(chave, 252, "Rejeição: Ambiente informado diverge do Ambiente de recebimento");

            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(nfe.OuterXml);
            var assinatura = doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Signature" && e.NamespaceURI == Ns.Assinatura);
            bool assinaturaValida;
            try { assinaturaValida = AssinaturaDigital.Verificar(doc, assinatura, id); }
            catch (Exception) { assinaturaValida = false; }
            if (!assinaturaValida)
                return Rejeitar(chave, 297, "Rejeição: Assinatura difere do calculado");

            var existente = ArquivoNFe(chave);
            if (existente != null)
            {
                var nProt = Texto(CarregarProc(existente).DocumentElement, "protNFe", "infProt", "nProt");
                return Rejeitar(chave, 204, "Rejeição: Duplicidade de NF-e [nProt:" + nProt + "]");
            }
            if (NumeroInutilizado(documento, mod, serie, nNF))
                return Rejeitar(chave, 206, "Rejeição: NF-e já está inutilizada na Base de dados da SEFAZ");

            var prot = new protNFe
            {
                versao = "4.00",
                infProt = new infProt
                {
                    tpAmb = _cfg.tpAmb, verAplic = VerAplic, chNFe = chave, dhRecbto = DateTimeOffset.Now,
                    nProt = NovoProtocolo((Estado)cUF), cStat = 100, xMotivo = "Autorizado o uso da NF-e",
                    digVal = assinatura.GetElementsByTagName("DigestValue", Ns.Assinatura).OfType<XmlElement>().FirstOrDefault()?.InnerText
                }
            };
            var proc = $"<nfeProc versao=\"4.00\" xmlns=\"{Ns.NFe}\">{nfe.OuterXml}{FuncoesXml.ClasseParaXmlString(prot)}</nfeProc>";
            File.WriteAllText(Path.Combine(Pasta("nfe"), ProximoNumero().ToString("000000000000000") + "_" + chave + ".xml"), proc);
            return prot;
        }

        #endregion

        public retConsSitNFe ConsultarProtocolo(string chave)
        {
            var ret = new retConsSitNFe { versao = "4.00", tpAmb = _cfg.tpAmb, verAplic = VerAplic, chNFe = chave };
            var arquivo = chave == null ? null : ArquivoNFe(chave);
            if (arquivo == null)
            {
                ret.cStat = 217;
                ret.xMotivo = "Rejeição: NF-e não consta na base de dados da SEFAZ";
                return ret;
            }
            ret.protNFe = FuncoesXml.XmlStringParaClasse<nfeProc>(File.ReadAllText(arquivo)).protNFe;
            ret.procEventoNFe = EventosDe(chave);
            if (Cancelada(chave))
            {
                ret.cStat = 101;
                ret.xMotivo = "Cancelamento de NF-e homologado";
            }
            else
            {
                ret.cStat = 100;
                ret.xMotivo = "Autorizado o uso da NF-e";
            }
            return ret;
        }

        #region Events

        public (retEnvEvento, List<procEventoNFe>) ReceberEventos(string envio)
        {
            var env = FuncoesXml.XmlStringParaClasse<envEvento>(envio);
            var lote = new XmlDocument { PreserveWhitespace = true };
            lote.LoadXml(envio);
            var elementos = lote.DocumentElement.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == "evento").ToList();
            var ret = new retEnvEvento
            {
                versao = "1.00", idLote = env.idLote, tpAmb = _cfg.tpAmb, verAplic = VerAplic, cOrgao = _cfg.cUF,
                cStat = 128, xMotivo = "Lote de Evento Processado"
            };
            var procs = new List<procEventoNFe>();
            for (int i = 0; i < env.evento.Count; i++)
            {
                var retEvento = Registrar(env.evento[i], elementos[i]);
                ret.retEvento.Add(retEvento);
                if (retEvento.infEvento.cStat == 135 || retEvento.infEvento.cStat == 136)
                    procs.Add(new procEventoNFe { versao = "1.00", evento = env.evento[i], retEvento = retEvento });
            }
            return (ret, procs);
        }

        private retEvento Registrar(evento evento, XmlElement elemento)
        {
            var inf = evento.infEvento;
            var ret = new infEventoRet
            {
                tpAmb = _cfg.tpAmb, verAplic = VerAplic, cOrgao = inf.cOrgao, chNFe = inf.chNFe, tpEvento = inf.tpEvento,
                xEvento = inf.detEvento?.descEvento, nSeqEvento = inf.nSeqEvento
            };
            var resposta = new retEvento { versao = "1.00", infEvento = ret };
            Action<int, string> rejeitar = (c, m) => { ret.cStat = c; ret.xMotivo = m; };

            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(elemento.OuterXml);
            var assinatura = doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Signature");
            bool valida;
            try { valida = AssinaturaDigital.Verificar(doc, assinatura, inf.Id); } catch (Exception) { valida = false; }
            if (!valida) { rejeitar(297, "Rejeição: Assinatura difere do calculado"); return resposta; }

            var arquivo = inf.chNFe == null ? null : ArquivoNFe(inf.chNFe);
            if (arquivo == null) { rejeitar(494, "Rejeição: Chave de Acesso inexistente"); return resposta; }
            var proc = CarregarProc(arquivo).DocumentElement;
            var infNFe = Filho(Filho(proc, "NFe"), "infNFe");
            var autor = inf.CNPJ ?? inf.CPF;
            var emitente = Texto(infNFe, "emit", "CNPJ") ?? Texto(infNFe, "emit", "CPF");
            var destinatario = Texto(infNFe, "dest", "CNPJ") ?? Texto(infNFe, "dest", "CPF");
            var arquivoEvento = Path.Combine(Pasta("eventos"), inf.chNFe + "_" + (int)inf.tpEvento + "_" + inf.nSeqEvento.ToString("00") + ".xml");
            if (File.Exists(arquivoEvento)) { rejeitar(573, "Rejeição: Duplicidade de Evento"); return resposta; }

            switch (inf.tpEvento)
            {
                case NFeTipoEvento.TeNfeCancelamento:
                    if (autor != emitente) { rejeitar(489, "Rejeição: CNPJ/CPF do autor do evento difere do emitente da NF-e"); return resposta; }
                    if (Cancelada(inf.chNFe)) { rejeitar(573, "Rejeição: Duplicidade de Evento"); return resposta; }
                    if (inf.detEvento?.nProt != Texto(proc, "protNFe", "infProt", "nProt")) { rejeitar(222, "Rejeição: Protocolo de Autorização de Uso difere do cadastrado"); return resposta; }
                    if ((inf.detEvento?.xJust ?? "").Trim().Length < 15) { rejeitar(255, "Rejeição: Justificativa deve ter no mínimo 15 caracteres"); return resposta; }
                    break;
                case NFeTipoEvento.TeNfeCartaCorrecao:
                    if (autor != emitente) { rejeitar(489, "Rejeição: CNPJ/CPF do autor do evento difere do emitente da NF-e"); return resposta; }
                    if (Cancelada(inf.chNFe)) { rejeitar(577, "Rejeição: NF-e cancelada"); return resposta; }
                    if (inf.nSeqEvento < 1 || inf.nSeqEvento > 20) { rejeitar(580, "Rejeição: Sequencial do evento fora da faixa (1 a 20)"); return resposta; }
                    if ((inf.detEvento?.xCorrecao ?? "").Trim().Length < 15) { rejeitar(255, "Rejeição: Correção deve ter no mínimo 15 caracteres"); return resposta; }
                    break;
                default:
                    if (autor != destinatario) { rejeitar(593, "Rejeição: CNPJ/CPF do autor do evento difere do destinatário da NF-e"); return resposta; }
                    if (Cancelada(inf.chNFe)) { rejeitar(577, "Rejeição: NF-e cancelada"); return resposta; }
                    break;
            }

            ret.cStat = 135;
            ret.xMotivo = "Evento registrado e vinculado a NF-e";
            ret.nProt = NovoProtocolo(inf.cOrgao == Estado.AN ? Estado.AN : (Estado)int.Parse(inf.chNFe.Substring(0, 2)));
            ret.dhRegEvento = DateTime.Now;
            ret.Id = "ID" + ret.nProt;
            File.WriteAllText(arquivoEvento, FuncoesXml.ClasseParaXmlString(new procEventoNFe { versao = "1.00", evento = evento, retEvento = resposta }));
            return resposta;
        }

        #endregion

        #region Voiding of numbers

        private bool NumeroInutilizado(string cnpj, int mod, int serie, long numero) =>
            Directory.GetFiles(Pasta("inut"), "*.xml")
                .Select(f => FuncoesXml.XmlStringParaClasse<retInutNFe>(File.ReadAllText(f)).infInut)
                .Any(i => i.CNPJ == cnpj && (int?)i.mod == mod && i.serie == serie && numero >= i.nNFIni && numero <= i.nNFFin);

        public retInutNFe Inutilizar(string envio)
        {
            var inut = FuncoesXml.XmlStringParaClasse<inutNFe>(envio);
            var inf = inut.infInut;
            var ret = new infInutRet
            {
                tpAmb = _cfg.tpAmb, verAplic = VerAplic, cUF = inf.cUF, ano = inf.ano, CNPJ = inf.CNPJ, mod = inf.mod,
                serie = inf.serie, nNFIni = inf.nNFIni, nNFFin = inf.nNFFin, dhRecbto = DateTimeOffset.Now
            };
            var resposta = new retInutNFe { versao = "4.00", infInut = ret };
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(envio);
            var assinatura = doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Signature");
            bool valida;
            try { valida = AssinaturaDigital.Verificar(doc, assinatura, inf.Id); } catch (Exception) { valida = false; }
            if (!valida) { ret.cStat = 297; ret.xMotivo = "Rejeição: Assinatura difere do calculado"; return resposta; }
            if (inf.nNFIni > inf.nNFFin || inf.nNFIni < 1) { ret.cStat = 242; ret.xMotivo = "Rejeição: Faixa de numeração inválida"; return resposta; }
            if ((inf.xJust ?? "").Trim().Length < 15) { ret.cStat = 255; ret.xMotivo = "Rejeição: Justificativa deve ter no mínimo 15 caracteres"; return resposta; }
            for (long n = inf.nNFIni; n <= inf.nNFFin; n++)
                if (NumeroInutilizado(inf.CNPJ, (int)inf.mod, inf.serie, n)) { ret.cStat = 256; ret.xMotivo = "Rejeição: Uma NF-e da faixa já está inutilizada na Base de dados da SEFAZ"; return resposta; }
            var usada = Directory.GetFiles(Pasta("nfe"), "*.xml").Select(f => Path.GetFileNameWithoutExtension(f).Split('_')[1])
                .Any(ch => ch.Substring(6, 14).TrimStart('0') == inf.CNPJ.TrimStart('0') && int.Parse(ch.Substring(20, 2)) == (int)inf.mod
                           && int.Parse(ch.Substring(22, 3)) == inf.serie && long.Parse(ch.Substring(25, 9)) >= inf.nNFIni && long.Parse(ch.Substring(25, 9)) <= inf.nNFFin);
            if (usada) { ret.cStat = 241; ret.xMotivo = "Rejeição: Um número da faixa já foi utilizado"; return resposta; }

            ret.cStat = 102;
            ret.xMotivo = "Inutilização de número homologado";
            ret.nProt = NovoProtocolo(inf.cUF);
            ret.Id = "ID" + ret.nProt;
            File.WriteAllText(Path.Combine(Pasta("inut"), inf.Id + ".xml"), FuncoesXml.ClasseParaXmlString(resposta));
            return resposta;
        }

        #endregion

        #region Distribution of documents issued to the company

        public retDistDFeInt Distribuir(string documento, string ultNSU, string nsu, string chave)
        {
            long.TryParse(ultNSU, out var ultimo);
            long.TryParse(nsu, out var nsuPedido);
            var ret = new retDistDFeInt { versao = "1.01", tpAmb = _cfg.tpAmb, verAplic = VerAplic, dhResp = DateTimeOffset.Now };
            var destinadas = Directory.GetFiles(Pasta("nfe"), "*.xml").OrderBy(f => f)
                .Select(f => new Guardado { Arquivo = f, Nsu = NsuDoArquivo(f), Proc = CarregarProc(f).DocumentElement })
                .Where(d => (Texto(Filho(Filho(d.Proc, "NFe"), "infNFe"), "dest", "CNPJ") ?? Texto(Filho(Filho(d.Proc, "NFe"), "infNFe"), "dest", "CPF")) == documento)
                .ToList();
            var maximo = destinadas.Count == 0 ? 0 : destinadas.Max(d => d.Nsu);
            IEnumerable<Guardado> escolhidas;
            if (!string.IsNullOrEmpty(chave))
                escolhidas = destinadas.Where(d => Path.GetFileNameWithoutExtension(d.Arquivo).EndsWith(chave));
            else if (nsuPedido > 0)
                escolhidas = destinadas.Where(d => d.Nsu == nsuPedido);
            else
                escolhidas = destinadas.Where(d => d.Nsu > ultimo).Take(50);
            var lista = escolhidas.ToList();
            ret.maxNSU = maximo;
            ret.ultNSU = lista.Count == 0 ? Math.Max(ultimo, 0) : lista.Last().Nsu;
            if (lista.Count == 0)
            {
                ret.cStat = 137;
                ret.xMotivo = "Nenhum documento localizado";
                ret.loteDistDFeInt = new loteDistDFeInt[0];
                return ret;
            }
            ret.cStat = 138;
            ret.xMotivo = "Documento localizado";
            ret.loteDistDFeInt = lista.Select(d => Documento(d.Arquivo, d.Nsu, d.Proc, documento)).ToArray();
            return ret;
        }

        private class Guardado
        {
            public string Arquivo;
            public long Nsu;
            public XmlElement Proc;
        }

        /// <summary>The full document once the recipient has manifested on it, its summary (resNFe) before.</summary>
        private loteDistDFeInt Documento(string arquivo, long nsu, XmlElement proc, string destinatario)
        {
            var chave = Path.GetFileNameWithoutExtension(arquivo).Split('_')[1];
            var manifestou = EventosDe(chave).Any(e => (int)e.evento.infEvento.tpEvento >= 210200 && (e.evento.infEvento.CNPJ ?? e.evento.infEvento.CPF) == destinatario);
            string xml, schema;
            if (manifestou)
            {
                xml = File.ReadAllText(arquivo);
                schema = "procNFe_v4.00.xsd";
            }
            else
            {
                var nfe = FuncoesXml.XmlStringParaClasse<nfeProc>(File.ReadAllText(arquivo));
                var inf = nfe.NFe.infNFe;
                var res = new resNFe
                {
                    versao = "1.01", chNFe = chave, CNPJ = inf.emit.CNPJ, CPF = inf.emit.CPF, xNome = inf.emit.xNome, IE = inf.emit.IE,
                    dhEmi = inf.ide.dhEmi, tpNF = (int)inf.ide.tpNF, vNF = inf.total?.ICMSTot?.vNF ?? 0,
                    digVal = nfe.protNFe.infProt.digVal, dhRecbto = nfe.protNFe.infProt.dhRecbto, nProt = nfe.protNFe.infProt.nProt,
                    cSitNFe = (byte)(Cancelada(chave) ? 3 : 1)
                };
                xml = FuncoesXml.ClasseParaXmlString(res);
                schema = "resNFe_v1.01.xsd";
            }
            using (var saida = new MemoryStream())
            {
                using (var gzip = new GZipStream(saida, CompressionMode.Compress))
                {
                    var bytes = Encoding.UTF8.GetBytes(xml);
                    gzip.Write(bytes, 0, bytes.Length);
                }
                return new loteDistDFeInt { NSU = nsu, schema = schema, XmlNfe = saida.ToArray() };
            }
        }

        #endregion
    }
}
