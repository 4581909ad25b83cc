/*
 * Turns an exception into data to display: a message made from its inner exceptions and a
 * screenshot of the primary screen. The constructor stores the exception and runs Prepare right
 * away. Prepare saves a screenshot to a file, builds the message, and then loads the file back
 * into Imagem.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Classes
{
    public class DadosException
    {
        /// <summary>
        /// Erro must not be null, because Prepare reads its properties. An error from the
        /// screenshot or the file is rethrown, so it escapes the constructor.
        /// </summary>
        public DadosException(Exception erro)
        {
            this.Erro = erro;
            this.Prepare();
        }

        private string _Mensagem;
        public string Mensagem
        {
            get { return _Mensagem; }
            set { _Mensagem = value; }
        }

        private string _Stacktrace;
        public string Stacktrace
        {
            get { return _Stacktrace; }
            set { _Stacktrace = value; }
        }

        private Image _Imagem;
        public Image Imagem
        {
            get { return _Imagem; }
            set { _Imagem = value; }
        }

        private Exception _Erro;
        public Exception Erro
        {
            get { return _Erro; }
            set { _Erro = value; }
        }

        private void Screenshot()
        {
            Bitmap bitmap = null;
            
            try
            {
                Rectangle tamanhoImagem = System.Windows.Forms.Screen.PrimaryScreen.Bounds;

                int largura = tamanhoImagem.Width;

                tamanhoImagem = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
                bitmap = new Bitmap(largura, tamanhoImagem.Height);

                Graphics graphics = Graphics.FromImage(bitmap);

                graphics.CopyFromScreen(0, 0, 0, 0, bitmap.Size);

                // The relative path resolves against the process's current directory, and each
                // call overwrites the previous file.
                bitmap.Save("Screenshot.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            catch (Exception Err)
            {
                throw Err;
            }

        }

        public void Prepare()
        {
            Exception erro = null;

            try
            {
                this.Screenshot();

                erro = this.Erro.InnerException;

                // The message skips the outer exception whenever an inner one exists. For A
                // wrapping B wrapping C, Mensagem becomes B's message, a newline, then C's
                // message.
                this.Mensagem = (erro == null) ? this.Erro.Message : erro.Message;

                while ((erro != null) && (erro.InnerException != null))
                {
                    erro = erro.InnerException;

                    this.Mensagem += string.Format("{0}{1}", Environment.NewLine, erro.Message);
                }

                // The loaded image is copied into memory so the file is not kept locked.
                using (Image arquivo = Image.FromFile("Screenshot.jpg"))
                {
                    this.Imagem = new Bitmap(arquivo);
                }
            }
            catch (Exception Err)
            {
                throw Err;
            }
        }
    }
}
