using System.IO.Compression;
using Gestor.Models.Fiscal;
using System.Windows.Forms;

namespace Gestor.Controllers.Fiscal
{
    public partial class FiscalController
    {
        /// <summary>
        /// Pasta do programa, onde ficam os arquivos exportados quando nenhuma é informada.
        /// </summary>
        protected string CaminhoBaseApp()
        {
            return Application.StartupPath;
        }

        /// <summary>
        /// Situação da NF-e da chave na SEFAZ (a consulta de distribuição pela chave).
        /// </summary>
        public ManifestacaoDFe ConsultarStatusNFe(int empresaId, string chaveAcesso)
        {
            return ManifestacaoDFeLocalizarDocumento(empresaId, chaveAcesso);
        }

        /// <summary>
        /// Compacta a pasta inteira no arquivo zip dado.
        /// </summary>
        protected void Compactar(string diretorio, string arquivoZip)
        {
            ZipFile.CreateFromDirectory(diretorio, arquivoZip);
        }
    }
}
