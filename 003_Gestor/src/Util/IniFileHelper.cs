using System.IO;
using System.Windows.Forms;
using Gestor.Ferramentas;

namespace Gestor
{
    // Aparência (frmPersonalizarAparencia) lida e gravada no Skin.ini onde frmAssistenteConfiguracao grava o skin.
    public static class IniFileHelper
    {
        private static ArquivoINI Arquivo => new ArquivoINI(Path.Combine(Application.StartupPath, "Skin.ini"));

        public static string SearchString(string chave, string secao) { return Arquivo.RetornarValorDaChave(secao, chave); }

        public static void SaveString(string chave, string valor, string secao) { Arquivo.Gravar(secao, chave, valor); }
    }
}
