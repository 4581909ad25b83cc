/*
 * Combined result of an XML export: one ExportarDFeResult with counts for NFSe and one for NFe,
 * plus the Arquivo path. Both results are null until assigned, so readers must check them first.
 */
namespace Gestor.Classes
{
    public class ExportarXMLResult
    {
        private ExportarDFeResult nfse;
        private ExportarDFeResult nfe;
        private string caminhoArquivo;

        #region Propriedades

        public ExportarDFeResult NFSeResult
        {
            get { return nfse; }
            set { nfse = value; }
        }

        public ExportarDFeResult NFeResult
        {
            get { return nfe; }
            set { nfe = value; }
        }

        public string Arquivo
        {
            get { return caminhoArquivo; }
            set { caminhoArquivo = value; }
        }

        #endregion
    }
}
