/*
 * Builds, sends, prints, cancels and closes a manifest through a native DFe library. Callers fill
 * the object graph that the constructor creates. GerarMDFe then replays that graph into the
 * library through MontarMDFe, one extern call per element, asks the library to generate the XML
 * and copies it into XML. Enviar generates first if that has not yet succeeded, sends, and reads
 * the status reply into Retorno. The extern calls take no handle, so the manifest being built
 * lives inside the library between calls. Most calls return a status string that Util.CheckRetorno
 * turns into an exception unless it is "OK", so the first failing step stops the sequence.
 */
using System;
using System.Collections.Generic;
using Cybevia.DFe.Interop.Interfaces.MDFe;
using Cybevia.DFe.Interop.Interfaces;
using System.Runtime.InteropServices;
using Cybevia.NFe.Interop.Enums;
using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Classes.MDFe
{
    public class MDFe : IMDFe
    {
        #region DLLs
        #region Construtores

        /// <summary>
        /// MontarMDFe, CancelarMDFe, ImprimirPorXML and Encerrar call this first. The environment
        /// argument comes from GetCodAmbiente and is 1 or 2.
        /// </summary>
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_Init(String certificado, String WSUF, String biblioteca, int tipoAmbiente);
        [DllImport("Cybevia.DFe.dll", EntryPoint = "MDFe_NovoCTe", SetLastError = true)]
        static extern IntPtr MDFe_NovoMDFe();
        #endregion

        #region MDFe

        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_Ide(string tpAmb, string tpEmit, string modelo, string modal, string dhEmi, string tpEmis, string procEmi, string verProc, string UFIni, string UFFim, int cUF, int serie, int nMDF, int cMDF); [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_infMunCarrega(int cMunCarrega, string xMunCarrega);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_Emit(string CNPJ, string IE, string xNome, string xFant, string xLgr, string nro, string xCpl, string xBairro, string xMun, string UF, string fone, string email, int cMun, int CEP);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_rodo(string RNTC, string CIOT);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_veicTracao(String cInt, String placa, String RENAVAM, String tpRod, String tpCar, String UF, int tara, int capKG, int capM3);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_condutor(String xNome, String CPF);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_veicReboque(String xcInt, String xplaca, String xRENAVAM, String xtpCar, String xUF, int xtara, int xcapKG, int xcapM3);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_infMunDescarga(int cMunDescarga, String xMunDescarga);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_infCTe(String chCTe, String SegCodBarra, String infReentrega);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_infCT(String cCT, String dEmi, int serie, int subser, decimal vCarga);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_infNFe(String chNFe, String SegCodBarra, String indReentrega);
        /// <summary>
        /// cVNF crosses as an OLE Currency value, a 64-bit integer scaled by 10,000, so only four
        /// decimal places survive the call.
        /// </summary>
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_infNF(String xCNPJ, String dataEmissao, String xNF, String xPIN, String xSerie, String xUF, [MarshalAs(UnmanagedType.Currency)] decimal cVNF);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_infPercurso(String UFPer);
        /// <summary>
        /// vCarga and qCarga also cross as Currency values, limited to four decimal places.
        /// </summary>
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_tot(int qCTe, int qCT, int qNFe, int qNF, int qMDFe, String cUnid, [MarshalAs(UnmanagedType.Currency)]decimal vCarga, [MarshalAs(UnmanagedType.Currency)] decimal qCarga);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_infAdic(String infAdFisco, String infCpl);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_Gerar();
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_Enviar(); [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_RetornarXML();
        /// <summary>
        /// Returns the pipe-delimited status reply of the last send, which GetDadosRetorno reads.
        /// </summary>
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_DadosRetorno();
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_Cancelar(String justificativa, String chaveMDFe, String numeroProtocolo, String cnpjEmitente);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_LimparMDFe();
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_Imprimir();
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_ImprimirXML(string XML);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_Encerramento(String chaveAcesso, String CNPJEmitente, String Protocolo, int CodigoUF, int CodigoCidade);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_veicTracaoProp(String CNPJ, String IE, String RNTRC, String tpProp, String UF, String Nome);
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_reboqueProp(String CNPJ, String IE, String RNTRC, String tpProp, String UF, String Nome); 
        [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_infSeg(String respSeg, String xSeg, String nApol, String CNPJCPF, String xAver); [DllImport("Cybevia.DFe.dll", SetLastError = true)]
        static extern IntPtr MDFe_infContratante(String CNPJCPF); 
        #endregion
        #endregion

        public IMDFeEmit Emit
        {
            get;
            set;
        }

        public IMDFeIde Ide
        {
            get;
            set;
        }

        public IMDFeInfDoc infDoc
        {
            get;
            set;
        }

        public List<IMDFeLacre> lacres
        {
            get;
            set;
        }

        /// <summary>
        /// The constructor creates this object, and GetDadosRetorno fills it in place, so each send
        /// overwrites the same instance.
        /// </summary>
        public IDFeRetornoEnvio Retorno
        {
            get;
            set;
        }

        public IDFeRetornoCancelamento RetornoCancelamento
        {
            get;
            set;
        }

        public IMDFeRodo Rodo
        {
            get;
            set;
        }

        public string Serie { get; set; }

        /// <summary>
        /// The access key read from the Id of the generated XML (Id="MDFe" plus 44 digits); null
        /// before GerarMDFe.
        /// </summary>
        public string ChaveAcesso
        {
            get
            {
                var i = XML == null ? -1 : XML.IndexOf("Id=\"MDFe");
                return i < 0 ? null : XML.Substring(i + 8, 44);
            }
        }

        /// <summary>
        /// Passed unchanged to MDFe_Init as its WSUF argument.
        /// </summary>
        public string UFWebServices
        {
            get;
            set;
        }

        public IMDFeTot tot
        {
            get;
            set;
        }

        public IMDFeInfAdic infAdic
        {
            get;
            set;
        }

        public List<IMDFeInfPercurso> InfPercurso
        {
            get;
            set;
        }

        /// <summary>
        /// ParseXML sets this after generation and again after each send. ChaveAcesso reads from
        /// it.
        /// </summary>
        public string XML
        {
            get;
            set;
        }

        /// <summary>
        /// Passed to MDFe_Init on every initialisation.
        /// </summary>
        public string Certificado
        {
            get;
            set;
        }

        /// <summary>
        /// Passed to MDFe_Init by its enum name through ToString.
        /// </summary>
        public TipoBibliotecaEnum Biblioteca
        {
            get;
            set;
        }

        public List<IMDFeSeg> seg { get; set; }

        public Cybevia.NFe.Interop.Interfaces.NFe.INFeInfRespTec InfRespTec { get; set; }

        /// <summary>
        /// Only GerarMDFe sets this, after generation succeeds. Nothing in this class clears it, so
        /// once it is set, each later Enviar sends without rebuilding the manifest.
        /// </summary>
        private bool gerouMDFe = false;

        /// <summary>
        /// Creates the nested parts and empty lists that MontarMDFe walks. RetornoCancelamento
        /// stays null until CancelarMDFe assigns it.
        /// </summary>
        public MDFe()
        {
            Emit = new MDFeEmit();
            Ide = new MDFeIde();
            infDoc = new MDFeInfDoc();
            lacres = new List<IMDFeLacre>();
            Rodo = new MDFeRodo();
            tot = new MDFeTot();
            infAdic = new MDFeInfAdic();
            Retorno = new DFeRetornoEnvio();
            InfPercurso = new List<IMDFeInfPercurso>();
            seg = new List<IMDFeSeg>();
            InfRespTec = new Cybevia.NFe.Interop.Classes.NFe.NFeInfRespTec();
        }

        /// <summary>
        /// Reads the library's status reply after a send, copies its fields into Retorno, refreshes
        /// XML and returns that same Retorno. A one-field reply such as "7" leaves Retorno
        /// untouched, including its old XML.
        /// </summary>
        private IDFeRetornoEnvio GetDadosRetorno()
        {
            var ptrStr = MDFe_DadosRetorno();
            var retorno = Marshal.PtrToStringAuto(ptrStr);

            var split = retorno.Split(new char[1] { '|' });
            // The guard only requires two fields; indexes 2 to 4 are read only when present.
            if (split.Length > 1)
            {
                var cStat = 0;
                int.TryParse(split[0], out cStat);
                Retorno.cStat = cStat;
                Retorno.Mensagem = split[1];
                Retorno.Recibo = split.Length > 2 ? split[2] : string.Empty;
                Retorno.ReciboDH = split.Length > 3 ? split[3] : string.Empty;
                Retorno.ChaveAcesso = split.Length > 4 ? split[4] : string.Empty;
                // ParseXML runs before the copy, so Retorno.XML carries the library's XML as it
                // stands after the send.
                ParseXML();
                Retorno.XML = XML;
            }

            return Retorno;
        }

        /// <summary>
        /// Maps taProducao to 1 and every other environment value to 2.
        /// </summary>
        private int GetCodAmbiente()
        {
            return Ide.tpAmb == DFeTipoAmbienteEnum.taProducao ? 1 : 2;
        }

        /// <summary>
        /// Replays the graph in a fixed order: init, identification, route states, loading
        /// municipalities, issuer, road modal, traction vehicle with its optional owner and
        /// drivers, then trailers, each followed by its owner. Next come unloading municipalities,
        /// each followed by its NFe, CTe, CT and NF documents. Totals, additional info, insurance
        /// and contractors come last. The document calls carry no municipality argument, so they
        /// are issued right after the MDFe_infMunDescarga call of the municipality that holds them.
        /// </summary>
        private void MontarMDFe()
        {
            // Init comes first, so a failure here throws before any manifest data reaches the
            // library.
            Util.CheckRetorno(MDFe_Init(Certificado, UFWebServices, Biblioteca.ToString(), GetCodAmbiente()));


            // Enum fields go as their ToString names, and dhEmi as DateTime.ToString text, whose
            // format follows the current culture.
            Util.CheckRetorno(MDFe_Ide(Ide.tpAmb.ToString(),
                                            Ide.tpEmit.ToString(),
                                            Ide.modelo,
                                            Ide.modal.ToString(),
                                            Ide.dhEmi.ToString(),
                                            Ide.tpEmis.ToString(),
                                            Ide.procEmi.ToString(),
                                            Ide.verProc,
                                            Ide.UFIni,
                                            Ide.UFFim,
                                            Ide.cUF,
                                            Ide.serie,
                                            Ide.nMDF,
                                            Ide.cMDF));

            // The loop variable has the concrete type, so every item in Ide.infPercurso must be an
            // MDFeInfPercurso or the cast throws InvalidCastException. The same holds for the
            // other loops that name a concrete class.
            foreach (MDFeInfPercurso prp in Ide.infPercurso)
                Util.CheckRetorno(MDFe_infPercurso(prp.UFPer));

            foreach (IMDFeInfMunCarrega inf in Ide.infMunCarrega)
                Util.CheckRetorno(MDFe_infMunCarrega(inf.cMunCarrega, inf.xMunCarrega));

            // The email argument is always passed as an empty string.
            Util.CheckRetorno(MDFe_Emit(Emit.CNPJ,
                                            Emit.IE,
                                            Emit.xNome,
                                            Emit.xFant,
                                            Emit.EnderEmit.xLgr,
                                            Emit.EnderEmit.nro,
                                            Emit.EnderEmit.xCpl,
                                            Emit.EnderEmit.xBairro,
                                            Emit.EnderEmit.xMun,
                                            Emit.EnderEmit.UF,
                                            Emit.EnderEmit.fone,
                                            "",
                                            Emit.EnderEmit.cMun,
                                            Emit.EnderEmit.CEP));

            Util.CheckRetorno(MDFe_rodo(Rodo.RNTRC, Rodo.CIOT));

            // Rodo.veicTracao is dereferenced without a check, so it must be set before
            // generation.
            Util.CheckRetorno(MDFe_veicTracao(Rodo.veicTracao.cInt,
                                                Rodo.veicTracao.placa,
                                                Rodo.veicTracao.RENAVAM,
                                                Rodo.veicTracao.tpRod.ToString(),
                                                Rodo.veicTracao.tpCar.ToString(),
                                                Rodo.veicTracao.UF,
                                                Rodo.veicTracao.tara,
                                                Rodo.veicTracao.capKG,
                                                Rodo.veicTracao.capM3));
            // The owner is optional. It is sent only when prop is non-null, and always right after
            // the traction vehicle it belongs to.
            if (Rodo.veicTracao.prop != null)
                Util.CheckRetorno(MDFe_veicTracaoProp(Rodo.veicTracao.prop.CNPJ,
                                                       Rodo.veicTracao.prop.IE,
                                                       Rodo.veicTracao.prop.RNTRC,
                                                       Rodo.veicTracao.prop.tpProp.ToString(),
                                                       Rodo.veicTracao.prop.UF,
                                                       Rodo.veicTracao.prop.xNome));
            // Drivers follow the traction vehicle and its owner, in list order.
            foreach (MDFeCondutor cond in Rodo.veicTracao.condutor)
                Util.CheckRetorno(MDFe_condutor(cond.xNome, cond.CPF));

            foreach (MDFeVeicReboque vr in Rodo.veicReboque)
            {
                Util.CheckRetorno(MDFe_veicReboque(vr.cInt,
                                                       vr.placa,
                                                       vr.RENAVAM,
                                                       vr.tpCar.ToString(),
                                                       vr.UF,
                                                       vr.tara,
                                                       vr.capKG,
                                                       vr.capM3));
                // Each trailer's owner is sent right after that trailer, and only when present.
                if (vr.prop != null)
                    Util.CheckRetorno(MDFe_reboqueProp(vr.prop.CNPJ,
                                                        vr.prop.IE,
                                                        vr.prop.RNTRC,
                                                        vr.prop.tpProp.ToString(),
                                                       vr.prop.UF,
                                                       vr.prop.xNome));
            }

            foreach (MDFeMunDescarga md in infDoc.infMunDescarga)
            {
                Util.CheckRetorno(MDFe_infMunDescarga(md.cMunDescarga, md.xMunDescarga));

                foreach (MDFeInfNFe nfe in md.infNFe)
                    Util.CheckRetorno(MDFe_infNFe(nfe.chNFe, nfe.SegCodBarra, nfe.indReentrega));

                foreach (MDFeInfCTe cte in md.infCTe)
                    Util.CheckRetorno(MDFe_infCTe(cte.chCTe, cte.SegCodBarra, cte.infReentrega));

                foreach (MDFeInfCT ct in md.infCT)
                    Util.CheckRetorno(MDFe_infCT(ct.nCT, ct.dEmi.ToString(), ct.serie, ct.subser, ct.vCarga));

                // A dEmi still at DateTime.MinValue, the default for an unset date, is sent as an
                // empty string. nNF, PIN and serie are sent as decimal text, so PIN 0 becomes "0".
                foreach (MDFeInfNF nf in md.infNF)
                    Util.CheckRetorno(MDFe_infNF(nf.CNPJ, nf.dEmi == DateTime.MinValue ? string.Empty : nf.dEmi.ToString(), nf.nNF.ToString(), nf.PIN.ToString(), nf.serie.ToString(), nf.UF, nf.vNF));
            }

            // The counts and amounts are sent as the caller set them. Nothing here derives them
            // from the infDoc lists.
            Util.CheckRetorno(MDFe_tot(tot.qCTe, tot.qCT, tot.qNFe, tot.qNF, tot.qMDFe, tot.cUnid, tot.vCarga, tot.qCarga));
            Util.CheckRetorno(MDFe_infAdic(infAdic.infAdFisco, infAdic.infCpl));
            foreach (IMDFeSeg infSeg in seg)
                Util.CheckRetorno(MDFe_infSeg(infSeg.respSeg.ToString(), infSeg.xSeg, infSeg.nApol, infSeg.CNPJCPF, infSeg.xAver));

            // Rodo.infANTT is dereferenced without a check, so it must be set. Contractors are the
            // last elements sent.
            foreach (IMDFeInfContratante inf in Rodo.infANTT.infContratante)
                Util.CheckRetorno(MDFe_infContratante(inf.CNPJ_CPF));
        }

        /// <summary>
        /// Generation runs only when GerarMDFe has not yet succeeded on this instance. A caller who
        /// changes fields after generating must call GerarMDFe again before sending. Once
        /// MDFe_Enviar reports "OK", GetDadosRetorno reads the reply.
        /// </summary>
        public IDFeRetornoEnvio Enviar()
        {
            if (!gerouMDFe)
                GerarMDFe();
            Util.CheckRetorno(MDFe_Enviar());
            return GetDadosRetorno();
        }

        /// <summary>
        /// Copies the library's current XML into XML, so XML and ChaveAcesso follow the library's
        /// latest document.
        /// </summary>
        private void ParseXML()
        {
            var ptr = MDFe_RetornarXML();
            XML = Marshal.PtrToStringAuto(ptr);
        }

        /// <summary>
        /// The return value of MDFe_Gerar is checked, so a failed generation throws before
        /// gerouMDFe is set or any XML is read.
        /// </summary>
        public void GerarMDFe()
        {
            MontarMDFe();
            Util.CheckRetorno(MDFe_Gerar());
            ParseXML();
            gerouMDFe = true;
        }

        /// <summary>
        /// Re-initialises the library and cancels by key and protocol without building a manifest,
        /// so no prior generation is needed.
        /// </summary>
        public IDFeRetornoCancelamento CancelarMDFe(string justificativa, string chaveAcesso, string numeroProtocolo, string cnpjEmitente, string uf, string xml)
        {
            Util.CheckRetorno(MDFe_Init(Certificado, UFWebServices, Biblioteca.ToString(), GetCodAmbiente()));
            // Punctuation is stripped from the CNPJ, so "12.345.678/0001-90" becomes
            // "12345678000190". The raw reply is not checked against "OK". It goes to
            // DFeRetornoCancelamento.ParseRetorno, which throws if the reply has fewer than five
            // fields.
            var retorno = Util.ParseRetorno(MDFe_Cancelar(justificativa, chaveAcesso, numeroProtocolo, cnpjEmitente.Replace(".", "").Replace("-", "").Replace("/", "")));
            RetornoCancelamento = DFeRetornoCancelamento.ParseRetorno(retorno);
            return RetornoCancelamento;
        }

        /// <summary>
        /// Always rebuilds and regenerates from the current graph before printing, whatever the
        /// value of gerouMDFe.
        /// </summary>
        public void Imprimir()
        {
            GerarMDFe();
            MDFe_Imprimir();
        }

        /// <summary>
        /// Prints the given XML string without reading or changing this instance's graph or XML.
        /// Only the init settings come from the instance.
        /// </summary>
        public void ImprimirPorXML(string XML)
        {
            Util.CheckRetorno(MDFe_Init(Certificado, UFWebServices, Biblioteca.ToString(), GetCodAmbiente()));
            Util.CheckRetorno(MDFe_ImprimirXML(XML));
        }

        /// <summary>
        /// Closes a manifest, taking the issuer CNPJ from Emit.CNPJ as stored, with no punctuation
        /// removed. The reply is parsed into a new DFeRetornoCancelamento that the instance does
        /// not keep.
        /// </summary>
        public DFeRetornoCancelamento Encerrar(string ChaveAcesso, string Protocolo, int CodigoUF, int CodigoCidade)
        {
            Util.CheckRetorno(MDFe_Init(Certificado, UFWebServices, Biblioteca.ToString(), GetCodAmbiente()));
            var retorno = Util.ParseRetorno(MDFe_Encerramento(ChaveAcesso, Emit.CNPJ, Protocolo, CodigoUF, CodigoCidade));
            return DFeRetornoCancelamento.ParseRetorno(retorno);
        }

        /// <summary>
        /// Queries the authority for a manifest sent under the given access key. The native library
        /// has no query call, so this is not supported.
        /// </summary>
        public IMDFeRetornoConsulta ConsultarMDfeEnvio(string chaveAcesso)
        {
            throw new NotSupportedException("MDFe.ConsultarMDfeEnvio");
        }
    }
}
