/*
 * Wraps a native NF-e library in a COM-visible class. Callers fill the Ide, Emit, Dest, Transp,
 * Cobr, Total and related objects, add items, payments and accountant CNPJs, and then call Gerar,
 * Assinar, Enviar or ImprimirDANFE. Each of those runs MontarNFe, which initialises the library
 * and pushes every group through its own P/Invoke call in a fixed order. Most steps stop at the
 * first failure and leave the message in Retorno. Calls such as DLLGerar, DLLGetXML, DLLGetRetorno
 * and DLLGetUrl take no handle, so the invoice being built and the last reply live in the native
 * library between calls. The event, query, cancellation, disablement and distribution methods
 * initialise the library themselves and parse its delimited text reply into NFeRetornoEvento. Most
 * of them turn failures and exceptions into a cStat of -1 or 0 instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using SuperNF;
using SuperNF.Classes;
using SuperNF.Classes.NFe;
using System.Windows.Forms;
using SuperNF.Interfaces;
using SuperNF.Interfaces.NFe;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
using Cybevia.NFe.Interop.Classes.NFe;
using Cybevia.NFe.Interop.Interfaces.NFe;
using Cybevia.NFe.Interop.Enums;


namespace SuperNF
{
    /// <summary>
    /// Exposed to COM with ClassInterfaceType.None, so COM clients get no generated class interface
    /// and reach the object only through the interfaces it implements, here INFe. Members marked
    /// ComVisible(false) further down are also hidden from those clients.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class NFe : SuperNF.Interfaces.INFe
    {
        /// <summary>
        /// Set to true only as the last step of a MontarNFe run that reaches its end. The
        /// parameterless ImprimirDANFE reads it to decide whether the invoice must be built before
        /// printing. Nothing in this class sets it back to false, so once it is set, later prints
        /// go straight to the library.
        /// </summary>
        private bool gerouNFe = false;

        /// <summary>
        /// Fragments of Portuguese error text that Enviar looks for inside Retorno.Mensagem after a
        /// failed send. Both sides are lower-cased before the substring test. A message such as
        /// "Tempo limite da operação esgotado" therefore matches "tempo limite" and counts as a
        /// connection failure worth retrying. A message containing none of these fragments ends the
        /// retry loop at once.
        /// </summary>
        private string[] ErrosConexao = new[] { "tempo limite", "Requisição não enviada", "o nome remoto", "conexão subjacente estava fechada", "conexão foi encerrada", "proibido", "conectar-se ao servidor", "timeout de requisição" };

        #region DLL Methods

        /// <summary>
        /// Declarations that carry [return: MarshalAs(UnmanagedType.I1)] read the native result as
        /// a one-byte boolean. Those without it, such as DLLDuplicata, DLLGerar or DLLVol, use the
        /// default bool marshaling, a four-byte Win32 BOOL. Each declaration has to match how the
        /// export really returns, or the result may be read wrongly. SetLastError=true lets
        /// Marshal.GetLastWin32Error, which Enviar's catch block reports, see the OS error left by
        /// the call.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "Inicializar", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLInicializar(String certificado, String WSUF, String chave, int tipoAmbiente, int versaoQrCode, String idToken, String CSC, String Biblioteca, String Senha);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "Identificador", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLIdentificador(int cUF, int cNF, int indPag, int mode, int serie, int nNF, int tpNF, int idDest, int tpImp,
            int tpEmis, int cDV, int tpAmb, int finNFe, int indFinal, int indPres, int idIntermed, int procEmi, int tpNFeCredito, int tpNFeDebito, int cMunFGIBS, 
            string natOp, string dhEmi, string dhSaiEnt, string cMunFG, string NFref, string verProc, string dhCont, string xJust, string dPrevEntrega);

        /// <summary>
        /// Declared with explicit StdCall and Ansi marshaling, so every field, including the
        /// address and CRT, travels as an ANSI string. MontarNFe converts the numeric municipality
        /// code with ToString before the call.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "Emitente", CallingConvention = CallingConvention.StdCall, SetLastError = true, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLEmitente(string CNPJCPF, string xNome, string xFant, string xLgr, string nro, string xCpl, string xBairro, string cMun,
            string xMun, string UF, string CEP, string cPais, string xPais, string Fone, string IE, string IEST, string IM, string CNAE, string CRT);

        /// <summary>
        /// Unlike DLLEmitente, this takes municipality, CEP and country codes as integers.
        /// MontarNFe therefore parses the recipient CEP text first, and a value that int.TryParse
        /// rejects is sent as 0.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "Destinatario", CallingConvention = CallingConvention.StdCall, SetLastError = true, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLDestinatario(String CNPJCPF, String idEstrangeiro, String xNome, String xLgr, String nro, String xCpl, String xBairro, String xMun,
            String UF, String xPais, String fone, String indIEDest, String IE, String ISUF, String IM, String Email, int cMun, int CEP, int cPais);

        /// <summary>
        /// Item data is passed by position, with CFOP and nItem as integers and qTemp as text.
        /// MontarNFe sends empty strings for NVE, DI, detExport, detEspecifico, xPed, nItemPed and
        /// nFCI, so this call never fills them from the item objects.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "Produto", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLProduto(string cProd, string cEAN, string xProd, string NCM, string NVE, string EXTIPI, string uCom, string cEANTrib, 
            string uTrib, string DI, string detExport, string detEspecifico, string xPed, string nItemPed, string nFCI, string cBenef, 
            int CFOP, int indTot, int nItem, double qCom, double vUnCom, double vProd, double qTrib, double vUnTrib, double vFrete, double vSeg,
            double vDesc, double vOutros, double xpGlp, double xpGnn, double xpGni, double xvPart, string cProdANP, string UFcons, string CODIF, string qTemp, 
            string CEST, string descANP, string UFOrigemComb);

        /// <summary>
        /// Per-item tax exports (ICMS, IBSCBSItem, PIS, COFINS, ImpostoDevol, DFeReferenciadoItem,
        /// TotalItem) receive the item number. MontarNFe takes it from det.Prod.nItem, the same
        /// value it gave DLLProduto for that item just before.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "ICMS", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLICMS(string orig, string CST, string UFST, int nItem, int modBC, int modBCST, int motDesICMS, double pRedBC, double vBC,
            double pICMS, double vICMS, double pMVAST, double pRedBCST, double vBCST, double pICMSST, double vICMSST, double vBCSTRet, double vBCSTDest,
            double vICMSSTDest, double vICMSSTRet, double pBCOp, double pCredSN, double vCredICMSSN, double vICMSDeson, double iICMSOp, double pDif, double vICMSDif,
            double totalTrib, double xadRemICMSRet, double xvICMSMonoRet, double pFCP, double vFCP);
        /// <summary>
        /// Declared without SetLastError, as is DLLTotalIBSCBS, so the runtime does not capture the
        /// OS error code after these two calls.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "IBSCBSItem", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLIBSCBSItem(int nItem, string xCST, string cClassTrib, double vBC, double pIBSUF, double vIBSUF, double pRedAliqUF, double pAliqEfetUF,
            double pIBSMun, double vIBSMun, double pRedAliqMun, double pAliqEfetMun, double vIBS, double pCBS, double vCBS, double pRedAliqCBS, double pAliqEfetCBS,
            double vCBSMonoRet, double adRemCBSRet, double vIBSMonoRet, double adRemIBSRet);

        /// <summary>
        /// Takes no item number, although MontarNFe calls it once per item, right after the ICMS
        /// and optional IBS/CBS calls for that item.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "ICMSUFDest", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLICMSUFDest(double vBCUFDest, double pFCPUFDest, double pICMSUFDest, double pICMSInter, double pICMSInterPart, double vFCPUFDest,
            double vICMSUFDest, double vICMSUFRemet);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "PIS", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLPIS(int numItem, string CST, double vBC, double pPIS, double vPIS, double qBCProd, double vAliqProd);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "PISST", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLPISST(int numItem, double vBC, double pPIS, double vPIS, double qBCProd, double vALiqProd);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "COFINS", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLCOFINS(int nItem, string CST, double vBC, double pCOFINS, double vCOFINS, double qBCProd, double vAliqProd, double vBCProd);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "COFINSST", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLCOFINSST(int nItem, double vBC, double pCOFINS, double vCOFINS, double qBCProd, double vAliqProd);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "IPI", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLIPI(int nItem, string clEnq, string CNPJProd, string cSelo, double qSelo, string cEnq,
            string CST, double vBC, double pIPI, double vIPI, double qUnid, double vUnid);

        /// <summary>
        /// Receives only the invoice grand total. MontarNFe calls it after all items and billing
        /// data, and before the detailed ICMS and IBS/CBS totals.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "Total", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLTotal(double valorNFTot);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "TotalICMS", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLTotalICMS(double vBC, double vICMS, double vBCST, double vST, double vProd, double vFrete, double vSeg,
            double vDesc, double vII, double vIPI, double vPIS, double vCOFINS, double vOutro, double vNF, double vTotTrib, double vICMSDeson,
            double vFCPUFDest, double vICMSUFDest, double vICMSUFRemet, double vIPIDevol, double qBCMonoRet, double vICMSMonoRet, double vFCP);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "TotalIBSCBS", CallingConvention = CallingConvention.StdCall)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLTotalIBSCBS(double vBCIBSCBS, double vIBS, double vDifIBSUF, double vDevTribIBSUF, double vIBSUF,
            double vDifIBSMun, double vDevTribIBSMun, double vIBSMun, double vDifCBS, double vDevTribCBS, double vCBS, double vCredPres,
            double vCredPresCondSus, double vIBSMono, double vCBSMono);


        [DllImport("Cybevia.NFe.dll", EntryPoint = "Pagamento", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLPagamento(String iPag, String CNPJ_Cart, String Band_Cart, String Tipo_Integracao, String Aut_Cart, int indPag, double vPag);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "Transp", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLTransp(string cnpjCpf, string xNome, string ie, string xLgr, string xMun, string UF, int indFrete);

        /// <summary>
        /// Takes the lot number followed by two flags. EfetuarEnvio always passes 1 as the lot
        /// number, followed by IsEnvioAssincrono and Zipado.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "Enviar", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLEnviar(int nLote, bool isSincrono, bool isZipado);

        /// <summary>
        /// The exports that return IntPtr hand back a pointer to text. The wrappers copy it into a
        /// managed string with Marshal.PtrToStringAuto or PtrToStringAnsi and never free the
        /// pointer.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "GetUltimoErro", SetLastError = true)]
        private static extern IntPtr DLLGetUltimoErro();

        [DllImport("Cybevia.NFe.dll", EntryPoint = "GetRetorno", SetLastError = true)]
        private static extern IntPtr DLLGetRetorno();

        [DllImport("Cybevia.NFe.dll", EntryPoint = "TesteString", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool TesteString(int teste);

        /// <summary>
        /// GetURL passes NumeroToken and CodigoToken joined with no separator. For example,
        /// "000001" and "ABC123" become "000001ABC123".
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "GetURL", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLGetUrl(string token);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "Fatura", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLFatura(string nFat, double vOrig, double vDesc, double vLiq);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "Duplicata", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLDuplicata(string nDup, string dVenc, double vDup);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "Gerar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLGerar();

        [DllImport("Cybevia.NFe.dll", EntryPoint = "GetXML", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLGetXML();

        [DllImport("Cybevia.NFe.dll", EntryPoint = "ObsCont", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLObsCont(string campo, string texto);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "ObsFisco", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLObsFisco(string campo, string texto);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "InfoAdc", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLInfoAdic(string infoAdFisco, string infoCpl);

        /// <summary>
        /// Returns pipe-separated text that CartaCorrecao splits into status fields and an XML
        /// reply.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "CartaCorrecao", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLCartaCorrecao(string xmlNFe, string chNFe, string CNPJ, string seqEvento, string dhEvento, string Correcao);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "CancelarNFe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLCancelarNFe(string chNFe, string CNPJ, string dhEvento, string xJust, string Protocolo, string xmlNFe);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "ImprimirDANFE", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLImprimirDANFE();

        [DllImport("Cybevia.NFe.dll", EntryPoint = "DocumentoReferenciado", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLDocumentoReferenciado(string tipo, string numeroDocumento);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "StatusServico", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLStatusServico();

        [DllImport("Cybevia.NFe.dll", EntryPoint = "ConsultarNFe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLConsultarNF(string chaveNF);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "ConsultarXMLNFe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLConsultarXMLNFe(string xmlNFe);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "AssinarXML", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLAssinarXML(string xmlNFe);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "InutilizarNumeracao", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLInutilizarNumeracao(string cnpj, string ano, string serie, string modelo, string numeroInicial, string numeroFinal, string justificativa);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "DistribuicaoDFe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLDistribuicaoDFe(string ufAutor, string cnpj, string ultimoNSU, string nsuEspecifico);

        /// <summary>
        /// Returns one pipe-separated record for the given position. RetornarDadosDFe maps fields 0
        /// to 8 onto DadosManifestacao.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "RetornarDadosDFe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLRetornarDadosDFe(int posicao);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "DownloadXML", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLDownloadXML(string chaveAcesso, string CNPJ);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "EventoNFe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLEventoNFe(string chNFe, string CNPJ, string dhEvento, string xJust, string protocolo, string tpEvento, string cOrgao);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "ImprimirNFCeESCPOS", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLImprimirNFCeESCPOS(string modelo, string porta, string velocidade, string codePage);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "SalvarDANFE", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLSalvarDANFE(string arquivo);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "ImprimirDANFE", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLImprimirDANFE([MarshalAs(UnmanagedType.I1)] bool imprimirDireto);

        /// <summary>
        /// Sets a named parameter as text. Inicializar uses it for the certificate password and the
        /// digest flag and ignores the returned pointer.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "InformarParametro", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLInformarParametro(string NomeParametro, string ValorParametro);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "Volumes", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLVol(int qVol, string esp, string marca, string nVol, double pesoL, double pesoB);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "Reboque", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLReboque(string xPlaca, string xUF, string xRNTC);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "Exporta", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLExporta(string ufEmbarque, string localEmbarque, string localDespacho);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "NFRefProd", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLNFRefProd(string AAMM, string CNPJCPF, string IE, string modelo, int cUF, int serie, int nNF);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "NFRefNFe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLNFRefNFe(string chaveAcesso);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "VeicTransp", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLVeicTransp(string placa, string UF, string RNTRC);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "ConsultarProcNFe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLConsultarProcNFe();

        [DllImport("Cybevia.NFe.dll", EntryPoint = "Certificado_Subject", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLCertificado_Subject();

        [DllImport("Cybevia.NFe.dll", EntryPoint = "SetDadosCertificado", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern IntPtr DLLSetDadosCertificado(string dadosCertificado, string senha);

        /// <summary>
        /// Registers one CPF/CNPJ allowed to download the invoice XML. MontarNFe calls it once for
        /// each entry of ListaCnpjContadores.
        /// </summary>
        [DllImport("Cybevia.NFe.dll", EntryPoint = "XMLAutorizacao", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLXMLAutorizacao(string CNPJCPF);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "ImpostoDevol", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLImpostoDevol(int numItem, double xvIPIDevol, double xpDevol);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "NFeRespTecnico", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLNFeRespTecnico(string CNPJ, string email, string fone, string contato);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "NFeDetExport", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLNFeDetExport(int nItemPed, double qExport, double xPed, string chNFe, string nDraw, string nRE);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "NFePag", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLNFePag(int xtPag, double xvPag);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "Entrega", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLEntrega(string CNPJCPF, string idEstrangeiro, string xNome, string xLgr, string nro, string xCpl, string xBairro, string xMun,
                                              string UF, string xPais, string fone, string indIEDest, string IE, string ISUF, string IM, string Email, int cMun, int CEP, int cPais);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "NFeRetTrib", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool DLLRetTrib(double vBCIRRF, double vIRRF);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "Assinar", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLAssinar();

        [DllImport("Cybevia.NFe.dll", EntryPoint = "AgroDefensivo", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLAgroDefensivo(string CPFRespTecAgro, string nReceituarioAgro);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "AgroGuiaTransito", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLAgroGuiaTransito(string nGuiaAgro, string serieGuiaAgro, string tipoGuiaAgro, string UFGuiaAgro);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "DFeReferenciadoItem", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLDFeReferenciadoItem(int nItem, int nItemRef, string chaveAcesso);

        [DllImport("Cybevia.NFe.dll", EntryPoint = "TotalItem", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool DLLTotalItem(int nItem, double valorItem);

        #endregion

        #region Construtor

        /// <summary>
        /// Creates empty group objects so that callers and MontarNFe can dereference them without
        /// null checks. It also sets the defaults libCapicom and digest validation on. RetTrib and
        /// NFeAgropecuario are left null. MontarNFe checks NFeAgropecuario for null and reads
        /// retention totals from Total.RetTrib, not from the RetTrib property.
        /// </summary>
        public NFe()
        {
            Emit = new NFeEmit();
            Ide = new NFeIde();
            Total = new NFeTotal();
            Retorno = new NFeRetorno();
            Dest = new NFeDest();
            ListaPagamentos = new List<NFePag>();
            ListaProdutos = new List<NFeProd>();
            ListaCnpjContadores = new List<NFeContador>();
            Transp = new NFeTransp();
            Cobr = new NFeCobr();
            InfAdic = new NFeInfAdic();
            Exporta = new NFeExporta();
            URLNFCE = "";
            Licenca = "";
            Biblioteca = TipoBibliotecaEnum.libCapicom;
            ValidarDigest = true;
            InfRespTec = new NFeInfRespTec();
            Entrega = new NFeRetirada();
        }

        #endregion



        #region Propriedades

        public INFeEmit Emit { get; private set; }

        public INFeDest Dest { get; set; }

        /// <summary>
        /// Ide.tpAmb goes to every DLLInicializar call and also triggers the test-environment
        /// product description. Ide.modelo decides whether Enviar may retry.
        /// </summary>
        public INFeIde Ide { get; private set; }

        public INFeTransp Transp { get; set; }

        public INFeCobr Cobr { get; set; }

        public INFeTotal Total { get; private set; }

        public INFeRetorno Retorno { get; private set; }

        public INFeRetirada Entrega { get; private set; }

        /// <summary>
        /// The web-service UF is passed as the second argument of every DLLInicializar call in this
        /// class.
        /// </summary>
        public string UFWebServices { get; set; }

        public String Certificado { get; set; }

        public int VersaoQrCode { get; set; }

        /// <summary>
        /// Hidden from COM. It is filled by AdcDet in parallel with the private listaDet, which is
        /// the list MontarNFe actually iterates.
        /// </summary>
        [ComVisible(false)]
        public IList ListaProdutos { get; private set; }

        [ComVisible(false)]
        public IList ListaPagamentos { get; private set; }

        /// <summary>
        /// Unlike the two lists above, this one stays COM-visible. MontarNFe iterates it to emit
        /// one autXML entry per accountant.
        /// </summary>
        public IList ListaCnpjContadores { get; private set; }

        /// <summary>
        /// NumeroToken and CodigoToken go to DLLInicializar as the token id and CSC, and are
        /// concatenated for DLLGetUrl.
        /// </summary>
        public String NumeroToken { get; set; }

        public String CodigoToken { get; set; }

        /// <summary>
        /// When true, MontarNFe skips the recipient group entirely and ignores Dest.
        /// </summary>
        public bool ConsumidorFinal { get; set; }

        public decimal TotalTributos { get; set; }

        /// <summary>
        /// Filled by ParseXML with whatever XML the library currently holds, after Gerar, Assinar
        /// or Enviar has built the invoice, or on demand through RetornarXML.
        /// </summary>
        public String XmlNfe { get; set; }

        /// <summary>
        /// Overwritten by EfetuarEnvio after each send attempt, whether or not the send succeeded.
        /// </summary>
        public String URLNFCE { get; set; }

        public String Licenca { get; set; }

        public INFeInfAdic InfAdic { get; set; }

        public String CertificadoSenha { get; set; }

        public INFeExporta Exporta { get; set; }

        /// <summary>
        /// Sent to the library as the enum member's name, produced by ToString, not as its numeric
        /// value.
        /// </summary>
        public TipoBibliotecaEnum Biblioteca { get; set; }

        /// <summary>
        /// Sent as the text "1" or "0" under the parameter name ValidarDigest each time Inicializar
        /// runs.
        /// </summary>
        public bool ValidarDigest { get; set; }

        public INFeInfRespTec InfRespTec { get; set; }

        public INFeTotalRetTrib RetTrib { get; set; }

        /// <summary>
        /// Passed as the second argument of DLLEnviar on every send attempt.
        /// </summary>
        public bool IsEnvioAssincrono { get; set; }

        public bool Zipado { get; set; }

        /// <summary>
        /// Optional. MontarNFe sends agricultural data only when this object exists, and then only
        /// for the parts that are set.
        /// </summary>
        public INFeAgropecuario NFeAgropecuario { get; set; }

        #endregion

        #region INFe Membros

        #region Métodos

        /// <summary>
        /// The library replies "status|text". When the status is "ERR" the text becomes the
        /// exception message; otherwise the text is returned. For example, "OK|CN=..." yields
        /// "CN=...". A reply with no '|' leaves one element, so reading index 1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string Certificado_Subject
        {
            get
            {
                var RetBib = Marshal.PtrToStringAuto(DLLCertificado_Subject()).Split('|');
                if (RetBib[0] == "ERR")
                    throw new Exception(RetBib[1]);
                else
                    return RetBib[1];
            }
        }

        /// <summary>
        /// Limpa as listas de detalhes e pagamentos e reinicia o total e o retorno.
        /// </summary>
        public bool LimparDados()
        {
            // Total and Retorno are replaced by new objects instead of being reset. A caller still
            // holding the old instances keeps seeing the old values.
            listaDet.Clear();
            listaPag.Clear();
            Total = new NFeTotal();
            Retorno = new NFeRetorno();
            return (true);
        }

        /// <summary>
        /// Adds to both the private list used by MontarNFe and the public ListaProdutos. Because of
        /// the as cast, a Prod that is not an NFeProd is stored as null in ListaProdutos, while the
        /// detail itself still goes to listaDet.
        /// </summary>
        public bool AdcDet(INFeDet detalhe)
        {
            listaDet.Add(detalhe);
            ListaProdutos.Add((detalhe.Prod as NFeProd));
            return (true);
        }

        /// <summary>
        /// MontarNFe casts each entry to NFeDet in its foreach. A detail of any other INFeDet type
        /// throws InvalidCastException there.
        /// </summary>
        private List<SuperNF.Interfaces.INFeDet> listaDet = new List<SuperNF.Interfaces.INFeDet>();

        /// <summary>
        /// As with AdcDet, the payment goes to the private list MontarNFe reads and, through an as
        /// cast, to the public ListaPagamentos. The cast yields null for a type other than NFePag.
        /// </summary>
        public bool AdcPag(INFePag pag)
        {
            listaPag.Add(pag);
            ListaPagamentos.Add((pag as NFePag));
            return (true);
        }

        /// <summary>
        /// The public list is the one MontarNFe iterates for autXML. The private listaContador gets
        /// an as-cast copy, null for types other than NFeContador.
        /// </summary>
        public bool AdcContador(INFeContador cont)
        {
            ListaCnpjContadores.Add(cont);
            listaContador.Add((cont as NFeContador));
            return true;
        }

        /// <summary>
        /// Iterated by MontarNFe with a cast to NFePag, so every entry must be that concrete type.
        /// </summary>
        private List<SuperNF.Interfaces.INFePag> listaPag = new List<SuperNF.Interfaces.INFePag>();
        private List<INFeContador> listaContador = new List<INFeContador>();

        /// <summary>
        /// Reads the library's last error text. MontarNFe and the event methods call it right after
        /// a failing export so that the message belongs to that call.
        /// </summary>
        public String GetUltimoErro()
        {
            return Marshal.PtrToStringAuto(DLLGetUltimoErro());
        }

        public String GetRetorno()
        {
            return Marshal.PtrToStringAuto(DLLGetRetorno());
        }

        public string GetURL()
        {
            return Marshal.PtrToStringAuto(DLLGetUrl(NumeroToken + CodigoToken));
        }

        /// <summary>
        /// Initialises the library with the certificate, UF, environment, QR code version, tokens,
        /// library name and password. Only then does it send the extra parameters, whose results
        /// are ignored. The return value reflects DLLInicializar alone. The event and query methods
        /// further down call DLLInicializar directly and do not send these two parameters.
        /// </summary>
        public bool Inicializar()
        {
            bool retorno = DLLInicializar(Certificado, UFWebServices, "CHAVE_BIBLIOTECA_PLACEHOLDER", this.Ide.tpAmb, this.VersaoQrCode, this.NumeroToken, this.CodigoToken, this.Biblioteca.ToString(), CertificadoSenha);
            // The password is sent again as a named parameter only when it is not null or empty.
            if (!string.IsNullOrEmpty(this.CertificadoSenha))
                DLLInformarParametro("SenhaCertificado", CertificadoSenha);
            DLLInformarParametro("ValidarDigest", this.ValidarDigest ? "1" : "0");
            return retorno;
        }

        /// <summary>
        /// Feeds the whole invoice to the library in a fixed order: initialisation, identification,
        /// issuer, recipient, delivery place, transport with volumes and trailers, items with their
        /// taxes, billing, totals, payments, additional info, vehicle, referenced documents,
        /// authorised XML readers, export data, technical contact, retentions and agricultural
        /// data. On a failing step it sets Retorno.Status to -1, puts the library's error into
        /// Retorno.Mensagem and returns false.
        /// </summary>
        private bool MontarNFe()
        {
            if (!Inicializar())
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Ocorreu um erro ao inicializar a biblioteca DrasaTro.\n{0}", GetUltimoErro());
                return false;
            }

            if (!DLLIdentificador(Ide.cUF, Ide.cNF, Ide.indPag, Ide.modelo, Ide.serie, Ide.nNF, Ide.tpNF, Ide.idDest, Ide.tpImp, Ide.tpEmis, Ide.cDV, Ide.tpAmb, Ide.finNFe, Ide.indFinal,
                Ide.indPres, Ide.indIntermed, Ide.procEmi, Ide.tpNFCredito, Ide.tpNFDebito, Ide.cMunFGIBS, Ide.natOp, Ide.dhEmi, Ide.dhSaiEnt, Ide.cMunFG.ToString(), "", Ide.verProc,
                Ide.dhCont, Ide.xJust, Ide.dPrevEntrega))
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Ocorreu um erro na identificação da NF-e\n{0}", GetUltimoErro());
                return false;
            }

            if (!DLLEmitente(Emit.CNPJCPF, Emit.xNome, Emit.xFant, Emit.End.xLgr, Emit.End.nro, Emit.End.xCpl, Emit.End.xBairro, Emit.End.cMun.ToString(),
                             Emit.End.xMun, Emit.End.UF, Emit.End.CEP, Emit.End.cPais, Emit.End.xPais, Emit.End.fone, Emit.IE, Emit.IEST, Emit.IM, Emit.CNAE, Emit.CRT))
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Ocorreu um erro no emitente da NF-e.\n{0}", GetUltimoErro());
                return false;
            }

            if (!ConsumidorFinal)
            {
                // int.TryParse leaves CEP at 0 when the text is null, empty or not purely numeric,
                // and 0 is what the library then receives.
                int CEP = 0;
                int.TryParse(Dest.End.CEP, out CEP);
                if (!DLLDestinatario(Dest.CNPJCPF, Dest.idEstrangeiro, Dest.xNome, Dest.End.xLgr, Dest.End.nro, Dest.End.xCpl, Dest.End.xBairro, Dest.End.xMun,
                           Dest.End.UF, Dest.End.xPais, Dest.End.fone, Dest.indIEDest, Dest.IE, Dest.ISUF, Dest.IM, Dest.Email, Dest.End.cMun, CEP, Dest.End.cPais))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro no destinatário da NF-e.\n{0}", GetUltimoErro());
                    return false;
                }
            }

            // The delivery-place group is sent only when a CPF/CNPJ is filled. Foreign id, IE
            // indicator, ISUF and IM are passed as null because this group has no such fields
            // here.
            if (Entrega != null)
            {
                if (!string.IsNullOrEmpty(Entrega.CNPJCPF))
                {
                    if (!DLLEntrega(Entrega.CNPJCPF, null, Entrega.xNome, Entrega.xLgr, Entrega.nro, Entrega.xCpl, Entrega.xBairro, Entrega.xMun, Entrega.UF, Entrega.xPais, Entrega.fone, null, Entrega.IE, null, null, Entrega.Email, Entrega.cMun, Entrega.CEP, Entrega.cPais))
                    {
                        Retorno.Status = -1;
                        Retorno.Mensagem = string.Format("Ocorreu um erro no local de entrega da NF-e.\n{0}", GetUltimoErro());
                        return false;
                    }
                }
            }

            // The transport group is sent on every build, even when no carrier data is filled. The
            // freight mode is passed as the last argument.
            if (!DLLTransp(Transp.Transporta.CNPJCPF, Transp.Transporta.xNome, Transp.Transporta.IE, Transp.Transporta.xLgr, Transp.Transporta.xMun, Transp.Transporta.UF, Transp.modFrete))
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Ocorreu um erro na identificação do frete.\n{0}", GetUltimoErro());
                return false;
            }

            // Volumes and trailers are optional arrays: a null or empty array skips the loop. Each
            // element becomes one call, in array order, and qVol is cast to int before it is
            // passed.
            if (this.Transp.vol != null && this.Transp.vol.Length != 0)
            {
                foreach (var vol in this.Transp.vol)
                {
                    if (!DLLVol((int)vol.qVol, vol.esp, vol.marca, vol.nVol, vol.pesoL, vol.pesoB))
                    {
                        Retorno.Status = -1;
                        Retorno.Mensagem = string.Format("Ocorreu um erro na tag vol.\n{0}", GetUltimoErro());
                        return false;
                    }
                }
            }

            if (this.Transp.reboque != null && this.Transp.reboque.Length != 0)
            {
                foreach (var veiculo in this.Transp.reboque)
                {
                    if (!DLLReboque(veiculo.placa, veiculo.UF, veiculo.RNTC))
                    {
                        Retorno.Status = -1;
                        Retorno.Mensagem = string.Format("Ocorreu um erro na tag reboque.\n{0}", GetUltimoErro());
                        return false;
                    }
                }
            }

            // Ensures the test-environment product description replaces only one item's text per
            // build.
            var descricaoHomologacaoAplicada = false;

            foreach (NFeDet det in listaDet)
            {
                // Cancelled items never reach the library, and item numbers are not renumbered.
                // With items 1, 2 and 3 where 2 is cancelled, the library receives items 1 and 3.
                if (det.Prod.Cancelado)
                {
                    continue;
                }

                // When tpAmb is 2, the first non-cancelled item's xProd is overwritten with the
                // fixed test-environment text. The change is made on the caller's own object and
                // stays after the build.
                if (descricaoHomologacaoAplicada == false && this.Ide.tpAmb == 2)
                {
                    det.Prod.xProd = "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGAÇÃO - SEM VALOR FISCAL";

                    descricaoHomologacaoAplicada = true;
                }

                var produtoDet = det.Prod;

                if (string.IsNullOrEmpty(produtoDet.CFOP))
                    produtoDet.CFOP = "";

                // CFOP text has its dots removed before int.Parse, so "5.102" is sent as 5102.
                // qTemp is turned to text and any comma becomes a dot, so a culture-formatted
                // "12,5" goes out as "12.5".
                if (!DLLProduto(produtoDet.cProd, produtoDet.cEAN, produtoDet.xProd, produtoDet.NCM, "", produtoDet.EXTIPI, produtoDet.uCom, produtoDet.cEANTrib,
                                produtoDet.uTrib, "", "", "", "", "", "", produtoDet.cBenef, int.Parse(produtoDet.CFOP.Replace(".","")), produtoDet.indTot, produtoDet.nItem, produtoDet.qCom, produtoDet.vUnCom, produtoDet.vProd, produtoDet.qTrib, produtoDet.vUnTrib,
                                produtoDet.vFrete, produtoDet.vSeg, produtoDet.vDesc, produtoDet.vOutro, produtoDet.comb.pGLP, produtoDet.comb.pGNn, produtoDet.comb.pGNi, produtoDet.comb.vPart,
                                produtoDet.comb.cProdANP, produtoDet.comb.UFCons, produtoDet.CODIF, produtoDet.qTemp.ToString().Replace(",","."), produtoDet.CEST, produtoDet.comb.descANP, produtoDet.comb.origComb.cUFOrig))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro no detalhe da NF-e.\n{0}", GetUltimoErro());
                    return false;
                }

                // orig is sent as text. det.vTotTrib, the item's approximate tax total, travels in
                // the same call as the ICMS fields.
                var icms = det.Imp.ICMS;
                if (!DLLICMS(icms.orig.ToString(), icms.CST, icms.UFST, det.Prod.nItem, icms.modBC, icms.modBCST, icms.motDesICMS, icms.pRedBC, icms.vBC, icms.pICMS, icms.vICMS, icms.pMVAST,
                    icms.pRedBCST, icms.vBCST, icms.pICMSST, icms.vICMSST, icms.vBCSTRet, icms.vBCSTDest, icms.vICMSSTDest, icms.vICMSSTRet, icms.pBCOp, icms.pCredSN, icms.vCredICMSSN, icms.vICMSDeson,
                    icms.iCMSOp, icms.pDif, icms.vICMSDif, det.vTotTrib, icms.adRemICMSRet, icms.vICMSMonoRet, icms.pFCP, icms.vFCP))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = "Ocorreu um erro no imposto da NF-e.\n" + GetUltimoErro();
                    return false;
                }
                // IBS/CBS item data is sent only when the group exists and its
                // InformarCamposReforma flag is set. Otherwise the item carries no reform taxes.
                if (det.Imp.IBSCBS != null && det.Imp.IBSCBS.InformarCamposReforma)
                {
                    var ibsCbs = det.Imp.IBSCBS;
                    if (!DLLIBSCBSItem(det.Prod.nItem, ibsCbs.CSTIBSCBS, ibsCbs.CClassTrib, ibsCbs.vBCIBSCBS, ibsCbs.pIBSUF, ibsCbs.vIBSUF,
                        ibsCbs.pRedAliqIBSUF, ibsCbs.pAliqEfetIBSUF, ibsCbs.pIBSMun, ibsCbs.vIBSMun, ibsCbs.pRedAliqIBSMun, ibsCbs.pAliqEfetIBSMun,
                        ibsCbs.vIBS, ibsCbs.pCBS, ibsCbs.vCBS, ibsCbs.pRedAliqCBS, ibsCbs.pAliqEfetCBS, ibsCbs.vCBSMonoRet, ibsCbs.adRemCBSRet,
                        ibsCbs.vIBSMonoRet, ibsCbs.adRemIBSRet))
                    {
                        Retorno.Status = -1;
                        Retorno.Mensagem = string.Format("Erro no IBS/CBS do item {0}: {1}", det.Prod.nItem, GetUltimoErro());
                        return false;
                    }
                }
                // The interstate destination group is sent for every item, whatever its values.
                var icmsUfDest = det.Imp.ICMSUFDest;
                if (!DLLICMSUFDest(icmsUfDest.vBCUFDest, icmsUfDest.pFCPUFDest, icmsUfDest.pICMSUFDest, icmsUfDest.pICMSInter, icmsUfDest.pICMSInterPart,
                    icmsUfDest.vFCPUFDest, icmsUfDest.vICMSUFDest, icmsUfDest.vICMSUFRemet))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro no imposto UF dest da NF-e.\n{0}", GetUltimoErro());
                    return false;
                }

                // PIS, and COFINS below, are sent only when a CST is filled. An item with an empty
                // CST simply gets no PIS or COFINS call.
                var pis = det.Imp.PIS;
                if (!string.IsNullOrEmpty(pis.CST))
                    if (!DLLPIS(det.Prod.nItem, pis.CST, pis.vBC, pis.pPIS, pis.vPIS, pis.qBCProd, pis.vAliqProd))
                    {
                        Retorno.Status = -1;
                        Retorno.Mensagem = string.Format("Ocorreu um erro no PIS da NF-e.\n{0}", GetUltimoErro());
                        return false;
                    }

                var cofins = det.Imp.COFINS;
                if (!string.IsNullOrEmpty(cofins.CST))
                    if (!DLLCOFINS(det.Prod.nItem, cofins.CST, cofins.vBC, cofins.pCOFINS, cofins.vCOFINS, cofins.qBCProd, cofins.vAliqProd, cofins.vBCProd))
                    {
                        Retorno.Status = -1;
                        Retorno.Mensagem = string.Format("Ocorreu um erro no COFINS da NF-e.\n{0}", GetUltimoErro());
                        return false;
                    }

                // The && short-circuits, so DLLImpostoDevol runs only when pDevol is greater than
                // zero, and only a failing call stops the build.
                var devol = det.impostoDevol;
                if (devol.pDevol > 0 && !DLLImpostoDevol(det.Prod.nItem, devol.vIPIDevol, devol.pDevol))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro na Devolucao de IPI.\n{0}", GetUltimoErro());
                    return false;
                }

                // Export detail is sent only when an indirect-export key is present. The same key
                // is first added as a referenced NF-e, and the result of that call is not checked.
                var detExport = det.Prod.detExport;
                if (detExport != null && detExport.exportInd != null && !string.IsNullOrEmpty(detExport.exportInd.chNFe))
                {
                    DLLDocumentoReferenciado("NFe", detExport.exportInd.chNFe);
                    if (!DLLNFeDetExport(detExport.exportInd.nItemPed, detExport.exportInd.qExport, detExport.exportInd.xPed,
                        detExport.exportInd.chNFe, detExport.nDraw, detExport.exportInd.nRE))
                    {
                        Retorno.Status = -1;
                        Retorno.Mensagem = string.Format("Ocorreu um erro ao setar detalhe de exportação no item\n{0}", GetUltimoErro());
                        return false;
                    }
                }

                // A referenced DFe links this item to an item number inside another document
                // identified by its access key.
                if (det.DFeReferenciado != null)
                {
                    var dFe = det.DFeReferenciado;
                    if (!DLLDFeReferenciadoItem(det.Prod.nItem, dFe.nItem, dFe.ChaveAcesso))
                    {
                        Retorno.Status = -1;
                        Retorno.Mensagem = string.Format("Ocorreu um erro ao atribuir dados do DFeReferenciado\n{0}", GetUltimoErro());
                        return false;
                    }
                }

                // The item total is sent only when vItem is positive. Zero or negative values
                // leave it to the library.
                if (det.vItem > 0)
                    if (!DLLTotalItem(det.Prod.nItem, det.vItem))
                    {
                        Retorno.Status = -1;
                        Retorno.Mensagem = string.Format("Ocorreu um erro ao atribuir o total do item (vItem)\n{0}", GetUltimoErro());
                        return false;
                    }
            }

            // Billing is sent when there is at least one duplicate or an invoice with a positive
            // net value. The invoice goes first, then each duplicate in array order.
            if ((Cobr.Dup.Length > 0) || (Cobr.Fat != null && Cobr.Fat.vLiq > 0))
            {
                if (!DLLFatura(Cobr.Fat.nFat, Cobr.Fat.vOrig, Cobr.Fat.vDesc, Cobr.Fat.vLiq))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro na identificação da fatura.\n{0}", GetUltimoErro());
                    return false;
                }

                foreach (INFeDup dup in this.Cobr.Dup)
                {
                    // ToShortDateString uses the current culture's short date pattern, so the text
                    // the library receives depends on the machine's regional settings.
                    if (!DLLDuplicata(dup.nDup, dup.dVenc.ToShortDateString(), dup.vDup))
                    {
                        Retorno.Status = -1;
                        Retorno.Mensagem = string.Format("Ocorreu um erro na identificação da duplicata.\n{0}", GetUltimoErro());
                        return false;
                    }
                }
            }

            if (!DLLTotal(Total.vNFTot))
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Ocorreu um erro no total da NF-e.\n{0}", GetUltimoErro());
                return false;
            }

            // Total.ICMS and Total.IBSCBS carry totals supplied by the caller. Nothing here adds
            // them up from the items.
            var icmsTot = Total.ICMS;
            if (!DLLTotalICMS(icmsTot.vBC, icmsTot.vICMS, icmsTot.vBCST, icmsTot.vST, icmsTot.vProd, icmsTot.vFrete, icmsTot.vSeg, icmsTot.vDesc, icmsTot.vII,
                icmsTot.vIPI, icmsTot.vPIS, icmsTot.vCOFINS, icmsTot.vOutro, icmsTot.vNF, icmsTot.vTotTrib, icmsTot.vICMSDeson, icmsTot.vFCPUFDest, icmsTot.vICMSUFDest,
                icmsTot.vICMSUFRemet, icmsTot.vIPIDevol, icmsTot.qBCMonoRet, icmsTot.vICMSMonoRet, icmsTot.vFCP))
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Ocorreu um erro no total ICMS.\n{0}", GetUltimoErro());
                return false;
            }
            var ibsCbsTot = Total.IBSCBS;
            if (!DLLTotalIBSCBS(ibsCbsTot.VBCIBSCBS, ibsCbsTot.VIBS, ibsCbsTot.VDifIBSUF, ibsCbsTot.VDevTribIBSUF,
                ibsCbsTot.VIBSUF, ibsCbsTot.VDifIBSMun, ibsCbsTot.VDevTribIBSMun, ibsCbsTot.VIBSMun, ibsCbsTot.VDifCBS,
                ibsCbsTot.VDevTribCBS, ibsCbsTot.VCBS, ibsCbsTot.VCredPres, ibsCbsTot.VCredPresCondSus, ibsCbsTot.VIBSMono,
                ibsCbsTot.VCBSMono))
            {
                Retorno.Status = -1;
                Retorno.Mensagem = "Erro no total IBS/CBS: " + GetUltimoErro();
                return false;
            }

            // Payment type, card brand and integration type are sent as enum names. When Card is
            // null the ?. operator passes null for both card fields. The card CNPJ and
            // authorisation code are always sent empty.
            foreach (NFePag pag in listaPag)
            {
                if (!DLLPagamento(pag.tPag.ToString(), "", pag.Card?.tBand.ToString(), pag.Card?.tpIntegra.ToString(), "", pag.indPag, pag.vPag))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro nos pagamentos da NF-e.\n{0}", GetUltimoErro());
                    return false;
                }
            }

            // The infAdic group is sent only when at least one of its two texts is filled.
            if (!string.IsNullOrEmpty(InfAdic.infAdFisco) || !string.IsNullOrEmpty(InfAdic.infCpl))
            {
                if (!DLLInfoAdic(InfAdic.infAdFisco, InfAdic.infCpl))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro na tag infAdic.\n{0}", GetUltimoErro());
                    return false;
                }
            }

            // The vehicle is sent only when the freight mode is not 9 and a plate is filled.
            if (Transp.modFrete != 9 && (!string.IsNullOrEmpty(Transp.veicTransp.placa)))
                if (!DLLVeicTransp(Transp.veicTransp.placa, Transp.veicTransp.UF, Transp.veicTransp.RNTC))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro na tag veicTransp.\n{0}", GetUltimoErro());
                    return false;
                }

            // Referenced NF-e keys are sent as plain references, and the result of each call is
            // not checked.
            foreach (string NFref in this.Ide.NFref.NFeRef)
            {
                DLLDocumentoReferenciado("NFe", NFref);
            }

            // Producer-invoice references are checked, so one rejected reference stops the build.
            foreach (INFRefProdutor NFrefProdutor in this.Ide.NFref.NFRefProdutor)
            {
                if (!DLLNFRefProd(NFrefProdutor.AAMM, NFrefProdutor.CNPJCPF, NFrefProdutor.IE, NFrefProdutor.modelo, NFrefProdutor.cUF, NFrefProdutor.serie, NFrefProdutor.nNF))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro na tag refProdutor\n{0}", GetUltimoErro());
                    return false;
                }
            }

            foreach (INFeContador cont in ListaCnpjContadores)
            {
                if (!DLLXMLAutorizacao(cont.CNPJCPF))
                {
                    Retorno.Status = -1;
                    Retorno.Mensagem = string.Format("Ocorreu um erro na tag autXML\n{0}", GetUltimoErro());
                    return false;
                }
            }

            // Export data is sent only when idDest is 3. The && short-circuit keeps DLLExporta
            // from running otherwise.
            if (this.Ide.idDest == 3 && !DLLExporta(Exporta.UFembarq, Exporta.xLocEmbarq, Exporta.xLocDespacho))
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Ocorreu um erro na tag exporta.\n{0}", GetUltimoErro());
                return false;
            }

            // The technical-contact group is sent on every build from InfRespTec.
            if (!DLLNFeRespTecnico(InfRespTec.CNPJ, InfRespTec.email, InfRespTec.fone, InfRespTec.xContato))
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Ocorreu um erro na tag infRespTec.\n{0}", GetUltimoErro());
            }

            var retTrib = Total.RetTrib;
            if (!DLLRetTrib(retTrib.vBCIRRF, retTrib.vIRRF))
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Ocorreu um erro na tag retTrib.\n{0}", GetUltimoErro());
            }

            // Agricultural data is optional. Pesticide prescriptions are sent only when the list
            // has entries, and the transit guide only when it is set.
            if (NFeAgropecuario != null)
            {
                if (NFeAgropecuario.NFeAgroDefensivo != null)
                {
                    // verificar se possui algum registro antes de chamar tags de defensivo
#pragma warning disable CS0618 // O tipo ou membro é obsoleto
                    if ((NFeAgropecuario.NFeAgroDefensivo != null) && NFeAgropecuario.NFeAgroDefensivo.Any())
#pragma warning restore CS0618 // O tipo ou membro é obsoleto
                    {
                        foreach (var defensivo in NFeAgropecuario.NFeAgroDefensivo)
                        {
                            if (!DLLAgroDefensivo(defensivo.CPFRespTec, defensivo.nReceituario))
                            {
                                Retorno.Status = -1;
                                Retorno.Mensagem = string.Format("Ocorreu um erro na tag agropecuario.\n{0}", GetUltimoErro());
                            }
                        }
                    }
                }

                if (NFeAgropecuario.NFeAgroGuiaTransito != null)
                {
                    var guia = NFeAgropecuario.NFeAgroGuiaTransito;
                    if (!DLLAgroGuiaTransito(guia.nGuia, guia.serieGuia, guia.tpGuia, guia.UFGuia))
                    {
                        Retorno.Status = -1;
                        Retorno.Mensagem = string.Format("Ocorreu um erro na tag agropecuario.\n{0}", GetUltimoErro());
                    }
                }
            }
            // Reached only after every step above, so the parameterless ImprimirDANFE can rely on
            // the library already holding this invoice.
            gerouNFe = true;
            return true;
        }

        /// <summary>
        /// Uses the parameterless library export, which returns only success or failure. The
        /// overload below instead returns text that must be "OK".
        /// </summary>
        public bool ImprimirDANFE()
        {
            // Builds the invoice first if it was not built yet. A failed build returns false
            // without printing.
            if (!gerouNFe && !MontarNFe())
                return false;
            return DLLImprimirDANFE();
        }

        /// <summary>
        /// Failure is reported only by throwing an Exception that carries the library's last error
        /// text.
        /// </summary>
        public void ConsultarProcNFe()
        {
            if (!DLLConsultarProcNFe())
                throw (new Exception(GetUltimoErro()));

        }

        /// <summary>
        /// Disables a number range. The expected reply is
        /// "OK|cStat|motivo|protocolo|xml|directory|dhRecibo" after contact with the tax authority,
        /// or "ER|message" after a local error. Any exception inside, such as a short reply or a
        /// non-numeric cStat, ends in cStat -1 with the exception message.
        /// </summary>
        public NFeRetornoEvento InutilizarNumeracao(string cnpj, string ano, string serie, string modelo, string numeroInicial, string numeroFinal, string justificativa)
        {
            var retorno = new NFeRetornoEvento();

            try
            {
                if (!Inicializar())
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = string.Format("Ocorreu um erro ao inicializar a biblioteca Cybevia.NFe.\n{0}", GetUltimoErro());
                    return retorno;
                }

                var ret = Marshal.PtrToStringAuto(DLLInutilizarNumeracao(cnpj, ano, serie, modelo, numeroInicial, numeroFinal, justificativa));

                // Caso o retorno não tenha chegado da maneira como esperávamos
                if (string.IsNullOrEmpty(ret))
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = "Retorno incorreto da biblioteca.";
                    return retorno;
                }

                // Pegar os indicadores que virão no retorno
                var bibRet = ret.Split('|');

                // Caso o retorno não tenha chegado da maneira como esperávamos
                if (bibRet.Length < 2)
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = "Tamanho do retorno da biblioteca incorreto.";
                    return retorno;
                }

                var ErrCode = bibRet[0];

                var Cstat = "";
                var Motivo = "";
                var Protocolo = "";
                var XmlRetorno = "";
                var RetDiretorioArquivo = "";
                var dhRecibo = string.Empty;

                // Fields 1 to 6 map in order to cStat, xMotivo, nProt, XML, DiretorioArquivo and
                // dhRecibo. int.Parse on a non-numeric cStat throws, and the catch below turns
                // that into cStat -1.
                if (ErrCode == "OK" && bibRet.Length > 2)
                {
                    // O evento Gerou alguma comunicação com o órgão (Rejeitado ou aceito).
                    Cstat = bibRet[1];
                    Motivo = bibRet[2];
                    Protocolo = bibRet[3];
                    XmlRetorno = bibRet[4];
                    RetDiretorioArquivo = bibRet[5];
                    dhRecibo = bibRet[6];

                    retorno.cStat = int.Parse(Cstat);
                    retorno.xMotivo = Motivo;
                    retorno.XML = XmlRetorno;
                    retorno.nProt = Protocolo;
                    retorno.DiretorioArquivo = RetDiretorioArquivo;
                    retorno.dhRecibo = dhRecibo;
                }
                else
                {
                    retorno.cStat = -1;
                    // O evento não chegou dar uma mensagem na tela, algum erro local ocorreu.
                    if (ErrCode == "ER" && bibRet.Length > 0)
                    {
                        retorno.xMotivo = bibRet[1];
                    }
                    else
                    {
                        retorno.xMotivo = "A biblioteca não retornou um valor válido.";
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                retorno.cStat = -1;
                retorno.xMotivo = ex.Message;
                return retorno;
            }
        }

        /// <summary>
        /// Sends a cancellation event. The reply fields are lot status, lot reason, event status,
        /// event reason, protocol and XML, after a leading OK or ER code. Exceptions become cStat
        /// -1 with their message.
        /// </summary>
        public NFeRetornoEvento CancelarNFe(string chNFe, string CNPJ, string dhEvento, string xJust, string Protocolo, string xmlNFe)
        {
            var retorno = new NFeRetornoEvento();

            try
            {
                if (!Inicializar())
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = string.Format("Ocorreu um erro ao inicializar a biblioteca DrasaTro.\n{0}", GetUltimoErro());
                    return retorno;
                }

                var ret = Marshal.PtrToStringAuto(DLLCancelarNFe(chNFe, CNPJ, dhEvento, xJust, Protocolo, xmlNFe));
                // Caso o retorno não tenha chegado da maneira como esperávamos
                if (string.IsNullOrEmpty(ret))
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = "Retorno incorreto da biblioteca.";
                    return retorno;
                }

                // Pegar os indicadores que virão no retorno
                var bibRet = ret.Split('|');

                // Caso o retorno não tenha chegado da maneira como esperávamos
                if (bibRet.Length < 2)
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = "Tamanho do retorno da biblioteca incorreto.";
                    return retorno;
                }

                var ErrCode = bibRet[0];

                var Cstat = "";
                var Motivo = "";
                var RCstat = "";
                var RMotivo = "";
                var RProtocolo = "";
                var XmlRetorno = "";

                if ((ErrCode == "OK") || (bibRet.Length > 4))
                {
                    // O evento Gerou alguma comunicação com o órgão (Rejeitado ou aceito).
                    Cstat = bibRet[1];
                    Motivo = bibRet[2];
                    RCstat = bibRet[3];
                    RMotivo = bibRet[4];
                    RProtocolo = bibRet[5];
                    XmlRetorno = bibRet[6];

                    // When the lot-level status is "128", the reported status, reason, protocol
                    // and XML come from the event-level fields 3 to 6. Otherwise the lot-level
                    // status and reason are reported. An empty status becomes 0 instead of failing
                    // int.Parse.
                    if (Cstat == "128")
                    {
                        retorno.cStat = !string.IsNullOrEmpty(RCstat) ? int.Parse(RCstat) : 0;
                        retorno.xMotivo = RMotivo;
                        retorno.nProt = RProtocolo;
                        retorno.XML = XmlRetorno;
                    }
                    else
                    {
                        retorno.cStat = !string.IsNullOrEmpty(Cstat) ? int.Parse(Cstat) : 0;
                        retorno.xMotivo = Motivo;
                        retorno.nProt = RProtocolo;
                    }
                }
                else
                {
                    retorno.cStat = -1;
                    // O evento não chegou dar uma mensagem na tela, algum erro local ocorreu.
                    if (ErrCode == "ER")
                    {
                        retorno.xMotivo = bibRet[1];
                    }
                    else
                    {
                        retorno.xMotivo = "A biblioteca não retornou um valor válido.";
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                retorno.cStat = -1;
                retorno.xMotivo = ex.Message;
                return retorno;
            }
        }

        /// <summary>
        /// Enviar um evento para o SEFAZ
        /// </summary>
        /// <param name="chNFe">Chave da NFe a ser enviada</param>
        /// <param name="CNPJ">CNPJ da NFe a ser enviada</param>
        /// <param name="dhEvento">Data e Hora do evento</param>
        /// <param name="xJust">Justificativa caso exista</param>
        /// <param name="protocolo">Numero do Protocolo da NFe</param>
        /// <param name="tpEvento">Tipo do evento</param>
        /// <param name="cOrgao">Órgão do evento</param>
        public NFeRetornoEvento EventoNFe(string chNFe,
            string CNPJ, DateTime dhEvento, string xJust, string protocolo,
            TipoEventoEnum tpEvento, string cOrgao)
        {
            var retorno = new NFeRetornoEvento();

            try
            {
                // Calls DLLInicializar directly rather than Inicializar, so the password and
                // ValidarDigest parameters are not sent again before this event.
                var autenticou = DLLInicializar(Certificado, UFWebServices, "CHAVE_BIBLIOTECA_PLACEHOLDER", this.Ide.tpAmb, this.VersaoQrCode, NumeroToken, CodigoToken, this.Biblioteca.ToString(), CertificadoSenha);

                if (!autenticou)
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = string.Format("Ocorreu um erro ao inicializar a biblioteca DrasaTro.\n{0}", GetUltimoErro());
                    return retorno;
                }

                // The CNPJ is stripped of '.', '-' and '/', so "11.222.333/0001-44" becomes
                // "11222333000144". dhEvento is formatted with the current culture's default
                // DateTime pattern, and tpEvento is sent as its enum member name.
                var ret = Marshal.PtrToStringAuto(DLLEventoNFe(chNFe, CNPJ.Replace(".", "").Replace("-", "").Replace("/", ""), dhEvento.ToString(), xJust, protocolo, tpEvento.ToString(), cOrgao));

                // Caso o retorno não tenha chegado da maneira como esperávamos
                if (string.IsNullOrEmpty(ret))
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = "Retorno incorreto da biblioteca.";
                    return retorno;
                }

                // Pegar os indicadores que virão no retorno
                var bibRet = ret.Split('|');

                // Caso o retorno não tenha chegado da maneira como esperávamos
                if (bibRet.Length < 2)
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = "Tamanho do retorno da biblioteca incorreto.";
                    return retorno;
                }

                var ErrCode = bibRet[0];

                var Cstat = "";
                var Motivo = "";
                var RCstat = "";
                var RMotivo = "";
                var XmlRetorno = "";

                // The layout matches CancelarNFe without the protocol field: lot status, lot
                // reason, event status, event reason and XML in fields 1 to 5. A lot status of
                // "128" again selects the event-level values.
                if ((ErrCode == "OK") || (bibRet.Length > 4))
                {
                    // O evento Gerou alguma comunicação com o órgão (Rejeitado ou aceito).
                    Cstat = bibRet[1];
                    Motivo = bibRet[2];
                    RCstat = bibRet[3];
                    RMotivo = bibRet[4];
                    XmlRetorno = bibRet[5];

                    if (Cstat == "128")
                    {
                        retorno.cStat = !string.IsNullOrEmpty(RCstat) ? int.Parse(RCstat) : 0;
                        retorno.xMotivo = RMotivo;
                        retorno.XML = XmlRetorno;
                    }
                    else
                    {
                        retorno.cStat = !string.IsNullOrEmpty(Cstat) ? int.Parse(Cstat) : 0;
                        retorno.xMotivo = Motivo;
                    }
                }
                else
                {
                    retorno.cStat = -1;
                    // O evento não chegou dar uma mensagem na tela, algum erro local ocorreu.
                    if (ErrCode == "ER")
                    {
                        retorno.xMotivo = bibRet[1];
                    }
                    else
                    {
                        retorno.xMotivo = "A biblioteca não retornou um valor válido.";
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                retorno.cStat = -1;
                retorno.xMotivo = ex.Message;
                return retorno;
            }
        }

        /// <summary>
        /// Envia a carta de correção da NFe ao SEFAZ
        /// </summary>
        public NFeRetornoEvento CartaCorrecao(string xmlNFe, string chNFe, string CNPJ, string seqEvento, string dhEvento, string Correcao)
        {
            var retorno = new NFeRetornoEvento();

            try
            {
                // Unlike EventoNFe, the CNPJ, sequence number and date/time reach the library
                // exactly as the caller formatted them.
                var autenticou = DLLInicializar(Certificado, UFWebServices, "CHAVE_BIBLIOTECA_PLACEHOLDER", this.Ide.tpAmb, this.VersaoQrCode, NumeroToken, CodigoToken, this.Biblioteca.ToString(), CertificadoSenha);

                if (!autenticou)
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = string.Format("Ocorreu um erro ao inicializar a biblioteca DrasaTro.\n{0}", GetUltimoErro());
                    return retorno;
                }

                var ret = Marshal.PtrToStringAuto(DLLCartaCorrecao(xmlNFe, chNFe, CNPJ, seqEvento, dhEvento, Correcao));
                // Caso o retorno não tenha chegado da maneira como esperávamos
                if (string.IsNullOrEmpty(ret))
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = "Retorno incorreto da biblioteca.";
                    return retorno;
                }

                // Pegar os indicadores que virão no retorno
                var bibRet = ret.Split('|');

                // Caso o retorno não tenha chegado da maneira como esperávamos
                if (bibRet.Length < 2)
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = "Tamanho do retorno da biblioteca incorreto.";
                    return retorno;
                }

                var ErrCode = bibRet[0];

                var Cstat = "";
                var Motivo = "";
                var RCstat = "";
                var RMotivo = "";
                var XmlRetorno = "";

                // Reply handling is the same as in EventoNFe: field 1 "128" reports event status,
                // reason and XML, and any other lot status reports the lot's own status and
                // reason.
                if (ErrCode == "OK" || bibRet.Length > 4)
                {
                    // O evento Gerou alguma comunicação com o órgão (Rejeitado ou aceito).
                    Cstat = bibRet[1];
                    Motivo = bibRet[2];
                    RCstat = bibRet[3];
                    RMotivo = bibRet[4];
                    XmlRetorno = bibRet[5];

                    if (Cstat == "128")
                    {
                        retorno.cStat = !string.IsNullOrEmpty(RCstat) ? int.Parse(RCstat) : 0;
                        retorno.xMotivo = RMotivo;
                        retorno.XML = XmlRetorno;
                    }
                    else
                    {
                        retorno.cStat = !string.IsNullOrEmpty(Cstat) ? int.Parse(Cstat) : 0;
                        retorno.xMotivo = Motivo;
                    }
                }
                else
                {
                    retorno.cStat = -1;
                    // O evento não chegou dar uma mensagem na tela, algum erro local ocorreu.
                    if (ErrCode == "ER")
                    {
                        retorno.xMotivo = bibRet[1];
                    }
                    else
                    {
                        retorno.xMotivo = "A biblioteca não retornou um valor válido.";
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                retorno.cStat = -1;
                retorno.xMotivo = ex.Message;
                return retorno;
            }
        }

        public NFeRetornoEvento ConsultarXMLNFe(string xmlNFe)
        {
            var nfeRetorno = new NFeRetornoEvento();
            try
            {
                var autenticou = DLLInicializar(Certificado, UFWebServices, "CHAVE_BIBLIOTECA_PLACEHOLDER", this.Ide.tpAmb, this.VersaoQrCode, NumeroToken, CodigoToken, this.Biblioteca.ToString(), CertificadoSenha);

                if (!autenticou)
                {
                    nfeRetorno.cStat = -1;
                    nfeRetorno.xMotivo = string.Format("Ocorreu um erro ao inicializar a biblioteca DrasaTro.\n{0}", GetUltimoErro());
                    return nfeRetorno;
                }

                // The reply carries the XML itself, so fields are separated by the three-character
                // sequence "*|*" rather than a single '|'.
                var retBib = Marshal.PtrToStringAuto(DLLConsultarXMLNFe(xmlNFe));

                // Caso o retorno não tenha chegado da maneira como esperávamos
                if (string.IsNullOrEmpty(retBib))
                {
                    nfeRetorno.cStat = -1;
                    nfeRetorno.xMotivo = "Retorno incorreto da biblioteca.";
                    return nfeRetorno;
                }

                // Pegar os indicadores que virão no retorno
                var bibRet = Regex.Split(retBib, @"\*\|\*");

                // Fields in order are cStat, protocol, receipt date/time and XML. A reply with
                // fewer parts throws IndexOutOfRangeException, which the catch turns into cStat
                // -1.
                var RCStat = bibRet[0];
                var RProtocolo = bibRet[1];
                var RdhRecibo = bibRet[2];
                var XMlRetorno = bibRet[3];

                nfeRetorno.cStat = int.Parse(RCStat);
                nfeRetorno.nProt = RProtocolo;
                nfeRetorno.dhRecibo = RdhRecibo;
                nfeRetorno.XML = XMlRetorno;

                return nfeRetorno;
            }
            catch (Exception ex)
            {
                return new NFeRetornoEvento { cStat = -1, xMotivo = ex.Message };
            }
        }

        public NFeRetornoEvento ConsultarNF(string chaveNF)
        {
            var nfeRetorno = new NFeRetornoEvento();
            try
            {
                var autenticou = DLLInicializar(Certificado, UFWebServices, "CHAVE_BIBLIOTECA_PLACEHOLDER", this.Ide.tpAmb, this.VersaoQrCode, NumeroToken, CodigoToken, this.Biblioteca.ToString(), CertificadoSenha);

                if (!autenticou)
                {
                    nfeRetorno.cStat = -1;
                    nfeRetorno.xMotivo = string.Format("Ocorreu um erro ao inicializar a biblioteca DrasaTro.\n{0}", GetUltimoErro());
                    return nfeRetorno;
                }

                // This reply is single-'|' separated with cStat, protocol and receipt date/time.
                // No reason text is filled on success.
                var retBib = Marshal.PtrToStringAuto(DLLConsultarNF(chaveNF));

                // Caso o retorno não tenha chegado da maneira como esperávamos
                if (string.IsNullOrEmpty(retBib))
                {
                    nfeRetorno.cStat = -1;
                    nfeRetorno.xMotivo = "Retorno incorreto da biblioteca.";
                    return nfeRetorno;
                }

                // Pegar os indicadores que virão no retorno
                var bibRet = retBib.Split('|');

                var RCStat = bibRet[0];
                var RProtocolo = bibRet[1];
                var RdhRecibo = bibRet[2];

                nfeRetorno.cStat = int.Parse(RCStat);
                nfeRetorno.nProt = RProtocolo;
                nfeRetorno.dhRecibo = RdhRecibo;

                return nfeRetorno;
            }
            catch (Exception ex)
            {
                return new NFeRetornoEvento { cStat = -1, xMotivo = ex.Message };
            }
        }

        /// <summary>
        /// Returns either the library's text or an error message in the same string, so the caller
        /// has to tell a signed XML from an error by its content.
        /// </summary>
        public string AssinarXML(string xmlNFe)
        {
            try
            {
                var autenticou = DLLInicializar(Certificado, UFWebServices, "CHAVE_BIBLIOTECA_PLACEHOLDER", this.Ide.tpAmb, this.VersaoQrCode, NumeroToken, CodigoToken, this.Biblioteca.ToString(), CertificadoSenha);

                if (!autenticou)
                {
                    return "Erro ao inicializar biblioteca.";
                }

                return Marshal.PtrToStringAuto(DLLAssinarXML(xmlNFe));
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public NFeRetornoEvento StatusServico()
        {
            var retorno = new NFeRetornoEvento();
            try
            {
                // On success the reply is "cStat|motivo|date"; only the status and reason are
                // copied into the result. A reply that is not numeric in field 0 or has fewer than
                // three fields ends in the catch with cStat -1.
                var autenticou = DLLInicializar(Certificado, UFWebServices, "CHAVE_STATUS_PLACEHOLDER", this.Ide.tpAmb, this.VersaoQrCode, NumeroToken, CodigoToken, this.Biblioteca.ToString(), CertificadoSenha);

                if (!autenticou)
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = string.Format("Ocorreu um erro ao inicializar a biblioteca DrasaTro.\n{0}", GetUltimoErro());
                    return retorno;
                }

                var ret = Marshal.PtrToStringAuto(DLLStatusServico());

                // Caso o retorno não tenha chegado da maneira como esperávamos
                if (string.IsNullOrEmpty(ret))
                {
                    retorno.cStat = -1;
                    retorno.xMotivo = "Retorno incorreto da biblioteca.";
                    return retorno;
                }

                // Pegar os indicadores que virão no retorno
                var bibRet = ret.Split('|');

                var Cstat = bibRet[0];
                var Motivo = bibRet[1];
                var dhRecBib = bibRet[2];

                retorno.cStat = int.Parse(Cstat);
                retorno.xMotivo = Motivo;
                return retorno;
            }
            catch (Exception ex)
            {
                return new NFeRetornoEvento { cStat = -1, xMotivo = ex.Message };
            }
        }

        // Preenche o retorno com os dados da biblioteca.
        private void GerarDadosRetorno()
        {
            // Copies message, receipt, receipt date/time, access key and complementary message
            // from the library's last reply into Retorno after a local generate or sign.
            var RetBib = GetDadosRetorno();

            Retorno.Status = -1;
            Retorno.Mensagem = RetBib.Mensagem;
            Retorno.Recibo = RetBib.Recibo;
            Retorno.DataHoraRecibo = RetBib.ReciboDataHora;
            Retorno.ChaveAcesso = RetBib.ChaveAcesso;
            Retorno.Complemento = RetBib.MsgComplementar;
        }

        /// <summary>
        /// Runs in a fixed order: build the invoice, let the library generate it, copy its reply
        /// into Retorno, then read the XML into XmlNfe. Any failure before generation returns false
        /// with the reason in Retorno.
        /// </summary>
        public bool Gerar()
        {
            // Caso haja algum problema no preenchimento dos dados da Nota
            if (!MontarNFe())
            {
                return false;
            }

            // Gerar a nota e o lote.
            if (!DLLGerar())
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Ocorreu um erro ao gerar a NF-e.\n{0}", GetUltimoErro());
                return false;
            }

            // Gerar os dados de Retorno.
            GerarDadosRetorno();

            // Gerar o XML
            ParseXML();
            return true;
        }

        /// <summary>
        /// Follows the same sequence as Gerar, but asks the library to sign instead of generate. On
        /// success XmlNfe holds the XML the library returns afterwards.
        /// </summary>
        public bool Assinar()
        {
            // Caso haja algum problema no preenchimento dos dados da Nota
            if (!MontarNFe())
                return false;

            // Assinar a nota
            if (!DLLAssinar())
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Ocorreu um erro ao gerar a NF-e.\n{0}", GetUltimoErro());
                return false;
            }

            // Gerar os dados de Retorno.
            GerarDadosRetorno();
            ParseXML();
            return true;
        }

        /// <summary>
        /// Replaces XmlNfe with the library's current XML, whatever its state.
        /// </summary>
        private void ParseXML()
        {
            this.XmlNfe = Marshal.PtrToStringAuto(DLLGetXML());
        }

        /// <summary>
        /// Builds the invoice, stores its XML, then sends it. A build failure returns Enviada and
        /// ErroConexao both false and leaves the reason in Retorno. An exception is caught and
        /// reported in Retorno together with the last OS error code.
        /// </summary>
        public NFeRetornoEnvio Enviar()
        {
            var retorno = new NFeRetornoEnvio();
            retorno.Enviada = false;
            retorno.ErroConexao = false;

            try
            {
                // Caso haja algum problema no preenchimento dos dados da Nota
                if (!MontarNFe())
                {
                    return retorno;
                }

                ParseXML();

                var tentativas = 0;
                var maxTentativas = 3;
                var erroConexao = false;

                do
                {
                    if (EfetuarEnvio())
                    {
                        retorno.Enviada = true;
                    }
                    else
                    {
                        // Verifica se a falha foi de conexão para tentar novamente
                        erroConexao = ErrosConexao.Any(x => Retorno.Mensagem.ToLower().Contains(x.ToLower()));
                        // Stays true once any attempt failed for a connection reason, even if a
                        // later attempt failed for another reason.
                        retorno.ErroConexao = retorno.ErroConexao || erroConexao;
                        tentativas++;
                    }

                    // The loop stops on success, once the failure count passes maxTentativas, or
                    // on a failure that is not a connection failure. The while condition allows a
                    // repeat only for model 55 invoices, so other models get a single attempt.
                    if (retorno.Enviada || tentativas > maxTentativas || !erroConexao)
                        break;
                } while (Ide.modelo == 55);

                return retorno;
            }
            catch (Exception ex)
            {
                Retorno.Status = -1;
                Retorno.Mensagem = string.Format("Erro ao emitir NFe\n{0}", ex.Message);
                // GetLastWin32Error returns the error captured after the most recent P/Invoke
                // declared with SetLastError, not necessarily the call that threw.
                Retorno.Mensagem += String.Format("\nÚltimo erro do S.O: " + Marshal.GetLastWin32Error());
                return retorno;
            }
        }

        /// <summary>
        /// Sends one attempt and fills Retorno. On failure the status comes from the library reply
        /// when it parses as an integer, else -1, while the message comes from GetUltimoErro. On
        /// success every reply field is copied. It returns false when the library reports success
        /// but no reply can be parsed.
        /// </summary>
        private bool EfetuarEnvio()
        {
            var isDllEnviada = DLLEnviar(1, IsEnvioAssincrono, Zipado);
            var retBib = GetDadosRetorno();
            // The QR code URL is fetched after every attempt, whether or not the send succeeded.
            URLNFCE = GetURL();

            if (!isDllEnviada)
            {
                int statusErro;
                if (retBib == null || !int.TryParse(retBib.Status, out statusErro))
                    statusErro = -1;
                this.Retorno.Status = statusErro;
                this.Retorno.Mensagem = GetUltimoErro();
                if (retBib != null)
                {
                    this.Retorno.ChaveAcesso = retBib.ChaveAcesso;
                    this.Retorno.Recibo = retBib.Recibo;
                }
                return false;
            }

            if (retBib != null)
            {
                int status = -1;
                int.TryParse(retBib.Status, out status);
                this.Retorno.Status = status;
                this.Retorno.Mensagem = retBib.Mensagem;
                this.Retorno.Recibo = retBib.Recibo;
                this.Retorno.DataHoraRecibo = retBib.ReciboDataHora;
                this.Retorno.ChaveAcesso = retBib.ChaveAcesso;
                this.Retorno.Complemento = retBib.MsgComplementar;
                return true;
            }

            this.Retorno.Status = -1;
            this.Retorno.Mensagem = "ERRO AO OBTER RETORNO";
            this.Retorno.Complemento = "RETORNO DA BIBLIOTECA ESTÁ VAZIO";
            return false;
        }

        public void AlterarDataHora(DateTime data, TimeSpan hora)
        {
            // The time of day is added to the date, and the result is formatted with the current
            // culture's default pattern before it is stored as text in dhEmi.
            this.Ide.dhEmi = (data + hora).ToString();
        }

        /// <summary>
        /// Converts the library's raw reply text through DadosRetorno.ParseRetorno. EfetuarEnvio
        /// checks the result for null before using it.
        /// </summary>
        public DadosRetorno GetDadosRetorno()
        {
            return DadosRetorno.ParseRetorno(GetRetorno());
        }

        /// <summary>
        /// Refreshes XmlNfe from the library before returning it, so the result reflects the
        /// library's current state, not the last stored value.
        /// </summary>
        public String RetornarXML()
        {
            ParseXML();
            return XmlNfe;
        }

        /// <summary>
        /// Reads one distribution record after Inicializar, whose result is ignored. Fields are
        /// key, CNPJ/CPF, name, IE, invoice type, NSU, issue date, value and status, in that order.
        /// </summary>
        public DadosManifestacao RetornarDadosDFe(int posicao)
        {
            try
            {
                Inicializar();
                var array = Marshal.PtrToStringAuto(DLLRetornarDadosDFe(posicao)).Split('|');
                var retorno = new DadosManifestacao();
                if (array.Length > 0)
                {
                    DateTime Outdh = DateTime.MinValue;
                    Decimal VOutNF = 0;
                    // A date or value that fails to parse leaves DateTime.MinValue or 0 rather
                    // than throwing.
                    DateTime.TryParse(array[6], out Outdh);
                    Decimal.TryParse(array[7], out VOutNF);
                    retorno.chNFe = array[0];
                    retorno.CNPJCPF = array[1];
                    retorno.xNome = array[2];
                    retorno.IE = array[3];
                    retorno.tpNF = array[4];
                    retorno.NSU = array[5];
                    retorno.dhEmi = Outdh;
                    retorno.vNF = VOutNF;
                    retorno.cSitNFe = array[8];
                    return retorno;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns null on any exception, such as a non-numeric status, a short reply or malformed
        /// XML. Otherwise status, reason and XML come first from the pipe-separated reply, then are
        /// overridden by the values found inside the XML.
        /// </summary>
        public NFeRetornoEvento DownloadXML(string chaveAcesso, string CNPJ)
        {
            try
            {
                Inicializar();
                var bibRet = Marshal.PtrToStringAuto(DLLDownloadXML(chaveAcesso, CNPJ)).Split('|');
                if (bibRet.Length == 0)
                    return null;

                var retorno = new NFeRetornoEvento();
                retorno.chNFe = chaveAcesso;
                retorno.cStat = int.Parse(bibRet[0]);
                retorno.xMotivo = bibRet[1];
                retorno.XML = bibRet[2];

                if (!String.IsNullOrEmpty(retorno.XML))
                {
                    var xDoc = new XmlDocument();
                    xDoc.LoadXml(retorno.XML);
                    // The indexers return null for a missing child element. A document without
                    // retDownloadNFe makes the second lookup throw, and the catch then returns
                    // null.
                    var retDownload = xDoc["retDownloadNFe"]["retNFe"];
                    if (retDownload != null)
                    {
                        var CStat = retDownload["cStat"];
                        if (CStat != null)
                        {
                            retorno.cStat = int.Parse(CStat.InnerText);
                        }

                        var xMotivo = retDownload["xMotivo"];
                        if (xMotivo != null)
                        {
                            retorno.xMotivo = xMotivo.InnerText;
                        }

                        // For status 140 the returned XML is narrowed to the inner content of the
                        // procNFe element.
                        if (retorno.cStat == 140)
                        {
                            var xmlNFe = retDownload["procNFe"];
                            retorno.XML = xmlNFe.InnerXml;
                        }
                    }
                }
                return retorno;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public NFeRetornoEvento DistribuicaoDFe(String ufAutor, String cnpj, String ultimoNSU, String nsuEspecifico)
        {
            try
            {
                Inicializar();
                // A null ultimoNSU is sent as an empty string. The reply fields are status,
                // reason, last NSU and record count, and RetornarDadosDFe then reads the records
                // by position. Failures here report cStat 0, not -1.
                var retorno = Marshal.PtrToStringAuto(DLLDistribuicaoDFe(ufAutor, cnpj, ultimoNSU ?? "", nsuEspecifico)).Split('|');
                if (retorno.Length == 0)
                    return new NFeRetornoEvento
                    {
                        cStat = 0,
                        xMotivo = "Retorno inválido"
                    };

                return new NFeRetornoEvento
                {
                    cStat = int.Parse(retorno[0]),
                    xMotivo = retorno[1],
                    UltimoNSU = retorno[2],
                    QuantidadeRegistros = int.Parse(retorno[3])
                };
            }
            catch (Exception ex)
            {
                return new NFeRetornoEvento
                {
                    xMotivo = ex.Message,
                    cStat = 0
                };
            }
        }

        public bool ImprimirNFeESCPOS(String Modelo, String Porta, int Velocidade, string CodePage)
        {
            try
            {
                // Velocidade is sent as text. The library's reply is read but not checked, so the
                // method returns true whenever the call does not throw.
                var iRetorno = Marshal.PtrToStringAnsi(DLLImprimirNFCeESCPOS(Modelo, Porta, Velocidade.ToString(), CodePage));
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool SalvarPDF(String Arquivo)
        {
            try
            {
                // Success requires the library to return exactly "OK". Any other text, including
                // null, is rethrown as an exception carrying that text.
                var sRetorno = Marshal.PtrToStringAnsi(DLLSalvarDANFE(Arquivo));
                if (sRetorno != "OK")
                    throw new Exception(sRetorno);

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool ImprimirDANFE(bool imprimirDireto)
        {
            try
            {
                // Same contract as SalvarPDF: exactly "OK" means success, and anything else is
                // thrown as an exception message.
                var iRetorno = Marshal.PtrToStringAnsi(DLLImprimirDANFE(imprimirDireto));
                if (iRetorno != "OK")
                    throw new Exception(iRetorno);

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Printing runs through a script file, expected at the NFCe subfolder of the application
        /// start path, that Script.Exec loads. The file path, a type name, a method name and this
        /// instance are passed in. Success requires a boolean true back.
        /// </summary>
        public bool ImprimirDaruma()
        {
            try
            {
                //verificar se o script existe
                var arquivo = Path.Combine(Application.StartupPath, @"NFCe\Bematech.script");

                //caso nao exista lançar erro
                if (!File.Exists(arquivo))
                    throw new Exception(String.Format("Script de impressão não encontrado.\nArquivo: {0}", arquivo));

                var retorno = Script.Exec(arquivo, "SuperNF.Impressao", "ImprimirNFCe", new Object[] { this });

                if (retorno == null)
                    throw new Exception(@"Script de impressão não foi executado. - Retorno vazio");
                else
                {
                    if (!(bool)retorno)
                        throw new Exception(@"Script de impressão não foi executado - Retorno incorreto");
                }

                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other print methods, errors here are shown in a message box and
                // reported as false instead of propagating.
                MessageBox.Show(String.Format("Erro ao executar função de impressão.\n{0}", ex.Message));
                return false;
            }
        }

        #endregion

        #endregion

    }
}
