using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

// Pequenos ajudantes que Log.cs e outros chamadores pedem sob estes nomes; cada um repassa ao que
// o programa já tem (pasta de instalação, Config.txt, conexão nova, funcionário da sessão).
namespace Gestor
{
    public static partial class Uteis
    {
        /// <summary>
        /// Pasta de onde o programa foi iniciado (a pasta de instalação compartilhada na rede).
        /// </summary>
        public static string PastaRedeOrigem() { return Application.StartupPath; }

        public static bool EmBranco(string texto) { return string.IsNullOrWhiteSpace(texto); }
    }

    public static class Sistema
    {
        /// <summary>
        /// Lê "Seção\Chave" do Config.txt da pasta do programa, como SessionFactory lê a seção DB.
        /// </summary>
        public static string ObterKeyIni(string secaoChave)
        {
            var partes = secaoChave.Split('\\');
            var arquivo = Path.Combine(Application.StartupPath, "Config.txt");
            if (!File.Exists(arquivo)) return string.Empty;

            string secao = null;
            foreach (var linha in File.ReadAllLines(arquivo))
            {
                var texto = linha.Trim();
                if (texto.StartsWith("[")) secao = texto.Trim('[', ']');
                else if (string.Equals(secao, partes[0], StringComparison.OrdinalIgnoreCase) && texto.StartsWith(partes[1] + "=", StringComparison.OrdinalIgnoreCase))
                    return texto.Substring(partes[1].Length + 1);
            }
            return string.Empty;
        }
    }
}
