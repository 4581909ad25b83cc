using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace CentralGestor
{
    interface ILog
    {
        string[] GetLog();
    }
}

namespace CentralGestor.Workers
{
    public class ServidorRemotoWorker : ILog
    {
        List<string> Log = new List<string>();

        public ServidorRemotoWorker()
        {
            Log.Add("AcessoRemotoWorker: Iniciando acesso remoto");
        }

        public string[] GetLog()
        {
            return Log.ToArray();
        }

        private string GetComandoStream(MemoryStream memStream)
        {
            memStream.Position = 0;

            return new StreamReader(memStream).ReadToEnd();
        }

        public void AguardarConexao()
        {
            TcpListener tcpListener = null;

            int porta = 1010;
            byte[] blockToSendBytes;

            try
            {
                tcpListener = new TcpListener(IPAddress.Any, porta);
                tcpListener.Start();
            }
            catch (Exception ex)
            {
                Log.Add("Erro ao inicializar servidor: " + ex.Message);
            }

            blockToSendBytes = new Byte[1024];

            while (true)
            {

                TcpClient tcpClient = null;
                NetworkStream networkStream = null;

                try
                {
                    if (tcpListener.Pending())
                    {
                        tcpClient = tcpListener.AcceptTcpClient();

                        int numBytesRead = 0;

                        MemoryStream memStream = new MemoryStream();
                        StreamReader sr = new StreamReader(tcpClient.GetStream());

                        string comando = sr.ReadLine();

                        ExecutarComando(comando, tcpClient);
                    }

                    if (networkStream != null)
                        networkStream.Close();

                    if (tcpClient != null)
                        tcpClient.Close();
                }
                catch (Exception ex)
                {

                }
            }

        }

        private void ExecutarComando(string comando, TcpClient cliente)
        {
            if (comando == "BK001")
            {
                FileInfo arquivo = new FileInfo(@"C:\Temp\enviar.rar");

                byte[] buffer = BitConverter.GetBytes(arquivo.Length);
                byte[] imageBytes = File.ReadAllBytes(arquivo.FullName);

                cliente.Client.Send(buffer);
                cliente.Client.Send(imageBytes);
            }
        }
    }
}
