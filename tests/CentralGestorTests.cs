using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests
{
    public class CentralGestorTests
    {
        // The Central's main window starts the remote-access worker, which answers BK001 on port 1010 with
        // the length and the bytes of the file it names, and shows that worker's log.
        [Fact]
        public void Main_window_starts_remote_access_that_sends_the_backup_file()
        {
            string arquivo = @"C:\Temp\enviar.rar";
            string pasta = Path.GetDirectoryName(arquivo);
            if (!string.IsNullOrEmpty(pasta)) Directory.CreateDirectory(pasta);
            byte[] conteudo = Encoding.ASCII.GetBytes("backup de teste");
            File.WriteAllBytes(arquivo, conteudo);

            using (var form = new CentralGestor.frmPrincipal())
            {
                form.Show();
                Application.DoEvents();
                Assert.Contains("AcessoRemotoWorker: Iniciando acesso remoto", form.Controls.OfType<MemoEdit>().Single().Text);

                byte[] recebido = new byte[8 + conteudo.Length];
                for (int tentativa = 0; ; tentativa++)
                {
                    try
                    {
                        using (var cliente = new TcpClient("127.0.0.1", 1010) { ReceiveTimeout = 5000 })
                        {
                            var stream = cliente.GetStream();
                            byte[] comando = Encoding.ASCII.GetBytes("BK001\n");
                            stream.Write(comando, 0, comando.Length);
                            int lidos = 0, n;
                            while (lidos < recebido.Length && (n = stream.Read(recebido, lidos, recebido.Length - lidos)) > 0) lidos += n;
                            Assert.Equal(recebido.Length, lidos);
                            break;
                        }
                    }
                    catch (SocketException) when (tentativa < 50) { System.Threading.Thread.Sleep(100); }
                }
                Assert.Equal((long)conteudo.Length, BitConverter.ToInt64(recebido, 0));
                Assert.Equal(conteudo, recebido.Skip(8).ToArray());
            }
            File.Delete(arquivo);
        }
    }
}
