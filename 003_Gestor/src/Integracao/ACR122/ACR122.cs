/*
 * Wraps a PC/SC smart-card reader through the WinsCard calls: the constructor opens a context and
 * fills ListaDispositivos, a caller then picks a reader name into Dispositivo, checks
 * GetCartaoInserido and calls Conectar to get hCard. Each card command (InicializarChaves,
 * Autenticar, GravarDados, LerDados) writes a byte request into the shared SendBuff, sets SendLen
 * and RecvLen, and sends it through EnviarAPDU. The reply lands in the shared RecvBuff, and its
 * last two bytes must read "90 00" or the method throws. Every native call goes through
 * ExecutarOperacao, which retries it.
 */
namespace Gestor.Integracao.ACR122 {
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// Class ACR 122.
    /// </summary>
    public class ACR122 {
        public int retCode;
        public int hContext;
        public int hCard;
        public int Protocol;
        public int SendLen;
        public int RecvLen;
        public int reqType;
        public int Aprotocol;
        public int dwProtocol;
        public int cbPciLength;
        public SCARD_IO_REQUEST pioSendRequest;
        private List<string> listaDispositivos;
        private string dispositivo;
        /// <summary>
        /// Fixed 262-byte buffers are reused by every command, so only one command may run at a
        /// time on an instance.
        /// </summary>
        private byte[] SendBuff = new byte[262];
        private byte[] RecvBuff = new byte[262];
        /// <summary>
        /// Throws if the context still fails after the retries; the reader list is read once here,
        /// so readers attached later need a fresh GetListaDispositivos call.
        /// </summary>
        public ACR122() {
            retCode = ExecutarOperacao(() => WinsCard.SCardEstablishContext(WinsCard.SCARD_SCOPE_SYSTEM, 0, 0, ref hContext));
            if (retCode != WinsCard.SCARD_S_SUCCESS) {
                throw new System.Exception("Falha ao estabelecer o contexto");
            }
            ListaDispositivos = GetListaDispositivos();
        }
        public List<string> ListaDispositivos {
            get {
                return listaDispositivos;
            }
            set {
                listaDispositivos = value;
            }
        }
        public string Dispositivo {
            get {
                return dispositivo;
            }
            set {
                dispositivo = value;
            }
        }
        /// <summary>
        /// Calls action again while it returns non-zero, up to totalTentativas retries. With the
        /// default 3, a call that keeps failing runs 4 times (attempts 0, 1, 2, 3), and its last
        /// non-zero code is returned, not thrown.
        /// </summary>
        public int ExecutarOperacao(System.Func<int> action, int totalTentativas = 3, int tentativaAtual = 0) {
            int retCode = action();
            if (retCode != 0) {
                if (tentativaAtual < totalTentativas) {
                    return ExecutarOperacao(action, totalTentativas, tentativaAtual += 1);
                }
            }
            return retCode;
        }
        public List<string> GetListaDispositivos() {
            // Retorna os leitores
            int cchReaders = 0;
            // The first call passes no buffer and only learns the needed length in cchReaders; the
            // second call fills a buffer of that size.
            retCode = ExecutarOperacao(() => WinsCard.SCardListReaders(hContext, null, null, ref cchReaders));
            if (retCode != WinsCard.SCARD_S_SUCCESS) {
                throw new System.Exception("Falha ao listar os leitores");
            }
            byte[] readers = new byte[cchReaders];
            retCode = ExecutarOperacao(() => WinsCard.SCardListReaders(hContext, null, readers, ref cchReaders));
            if (retCode != WinsCard.SCARD_S_SUCCESS) {
                throw new System.Exception($"A operação retornou um erro: {string.Concat(retCode)}");
            }
            int pos = 0;
            string itemF = string.Empty;
            List<string> lList = new List<string>();
            // The buffer holds NUL-separated names ended by an extra NUL. For bytes "A\0B\0\0",
            // "A" and "B" are added and the loop stops on the final NUL; a buffer starting with
            // NUL gives an empty list.
            while (readers[pos] != 0) {
                itemF += (char)readers[pos];
                pos += 1;
                if (readers[pos] == 0) {
                    lList.Add(itemF);
                    itemF = string.Empty;
                    pos += 1;
                }
            }
            return lList;
        }
        /// <summary>
        /// Dispositivo must already hold a reader name. A zero timeout makes this a one-time check
        /// of the reader's state.
        /// </summary>
        public bool GetCartaoInserido() {
            if (string.IsNullOrEmpty(Dispositivo)) {
                throw new System.Exception("Nenhum leitor selecionado");
            }
            SCARD_READERSTATE rdr;
            rdr = default(SCARD_READERSTATE);
            rdr.szReader = Dispositivo;
            WinsCard.SCardGetStatusChange(hContext, 0, ref rdr, 1);
            return (uint)(rdr.dwEventState & WinsCard.SCARD_PRESENT) > (uint)0;
        }
        public void Conectar() {
            // Accepts either protocol in shared mode; hCard is the handle that EnviarAPDU later
            // uses.
            retCode = ExecutarOperacao(() => WinsCard.SCardConnect(hContext, Dispositivo, WinsCard.SCARD_SHARE_SHARED, WinsCard.SCARD_PROTOCOL_T0 | WinsCard.SCARD_PROTOCOL_T1, ref hCard, ref Protocol));
            if (retCode != WinsCard.SCARD_S_SUCCESS) {
                throw new System.Exception($"Erro ao tentar conectar no dispositivo: {string.Concat(retCode)}");
            }
        }
        /// <summary>
        /// Only indexes 5 to 260 are reset, so header bytes 0 to 4, which each command sets itself,
        /// are left alone.
        /// </summary>
        internal void LimparBuffers() {
            for (int x = 5; x <= 260; x += 1) {
                RecvBuff[x] = (byte)0xff;
                SendBuff[x] = (byte)0x00;
            }
        }
        /// <summary>
        /// RecvLen holds the count actually received, so this formats the last two reply bytes; a
        /// reply of 18 bytes gives indexes 16 and 17, e.g. " 90 00".
        /// </summary>
        private string ConverterParaHexadecimal() {
            string hexaReturn = string.Empty;
            for (int index = RecvLen - 2; index <= RecvLen - 1; index += 1) {
                hexaReturn += $"{(char)32}{string.Format("{0:X2}", RecvBuff[index])}";
            }
            return hexaReturn;
        }
        public void InicializarChaves(string chave) {
            LimparBuffers();
            SendBuff[0] = (byte)0xFF;
            SendBuff[1] = (byte)0x00;
            SendBuff[2] = (byte)0x00;
            // chave is read as hex, so "0A" becomes 10; a value above FF throws.
            SendBuff[3] = byte.Parse(chave, NumberStyles.AllowHexSpecifier);
            SendBuff[4] = (byte)0x06;
            SendBuff[5] = (byte)0xFF;
            SendBuff[6] = (byte)0xFF;
            SendBuff[7] = (byte)0xFF;
            SendBuff[8] = (byte)0xFF;
            SendBuff[9] = (byte)0xFF;
            SendBuff[10] = (byte)0xFF;
            SendLen = 0x13;
            RecvLen = 0xFF;
            if (EnviarAPDU() != 0) {
                return;
            }
            if (ConverterParaHexadecimal().Trim() != "90 00") {
                throw new System.Exception("Chave inválida");
            }
        }
        public void Autenticar(int bloco, string chave) {
            LimparBuffers();
            SendBuff[0] = (byte)0xFF;
            SendBuff[1] = (byte)0x82;
            SendBuff[2] = (byte)0x00;
            SendBuff[3] = (byte)0x00;
            SendBuff[4] = (byte)0x06;
            SendBuff[5] = (byte)0x01;
            SendBuff[6] = (byte)0x00;
            SendBuff[7] = (byte)bloco;
            SendBuff[8] = (byte)0x60;
            // Same hex rule as InicializarChaves, here in byte 9.
            SendBuff[9] = byte.Parse(chave, NumberStyles.AllowHexSpecifier);
            SendLen = 0x13;
            RecvLen = 0xFF;
            retCode = EnviarAPDU();
            if (ConverterParaHexadecimal().Trim() != "90 00") {
                throw new System.Exception("O cartão informado não é válido.");
            }
        }
        public void GravarDados(int bloco, string conteudo) {
            LimparBuffers();
            SendBuff[0] = (byte)0xFF;
            SendBuff[1] = (byte)0xD6;
            SendBuff[2] = (byte)0x00;
            SendBuff[3] = (byte)bloco;
            SendBuff[4] = (byte)0x10;
            var i = 00;
            // Each char keeps only its low byte. Up to 16 chars fill the data block, and unused
            // bytes stay zero from LimparBuffers.
            while (i <= conteudo.Length - 1) {
                SendBuff[i + 5] = (byte)conteudo[i];
                i += 01;
            }
            // The length byte 0x10 plus the 5 header bytes gives 21.
            SendLen = SendBuff[4] + 5;
            RecvLen = 0xFF;
            retCode = EnviarAPDU();
            if (ConverterParaHexadecimal().Trim() != "90 00") {
                throw new System.Exception("Erro ao gravar cartão");
            }
        }
        public string LerDados(int bloco) {
            LimparBuffers();
            SendBuff[0] = (byte)0xFF;
            SendBuff[1] = (byte)0xB0;
            SendBuff[2] = (byte)0x00;
            SendBuff[3] = (byte)bloco;
            SendBuff[4] = (byte)0x10;
            SendLen = 0x05;
            // 16 data bytes plus the 2 status bytes gives 18.
            RecvLen = SendBuff[4] + 0x02;
            retCode = EnviarAPDU();
            if (ConverterParaHexadecimal().Trim() != "90 00") {
                throw new System.Exception("Erro ao ler cartão");
            }
            string retorno = string.Empty;
            // Skips the last two status bytes and any zero bytes, so the zero padding left by
            // GravarDados is dropped.
            for (int index = 0; index <= RecvLen - 3; index += 1) {
                if (RecvBuff[index] != 0) {
                    retorno += $"{(char)RecvBuff[index]}";
                }
            }
            return retorno;
        }
        public int EnviarAPDU() {
            // The protocol comes from the public Aprotocol field; the same struct is passed as
            // both the send and the receive header.
            pioSendRequest.dwProtocol = Aprotocol;
            pioSendRequest.cbPciLength = 8;
            // Passing the first element by ref hands the buffer's start to the native call, which
            // overwrites RecvLen with the received count.
            retCode = ExecutarOperacao(
                () => WinsCard.SCardTransmit(hCard, ref pioSendRequest, ref SendBuff[0], SendLen, ref pioSendRequest, ref RecvBuff[0], ref RecvLen)
            );
            if (retCode != WinsCard.SCARD_S_SUCCESS) {
                throw new System.Exception($"Falha ao executar a operação. Retorno: {string.Concat(retCode)}");
            }
            return retCode;
        }
    }
}
