/*
 * An Id/Descricao pair whose equality depends only on Id, plus two static helpers that read and
 * write string values under HKCU\Software\Gestor\ followed by the section name in the Windows
 * registry.
 */
using Gestor.Models.Core;

namespace Gestor.Classes
{
    public class Registro
    {
        private int id;
        private string descricao;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }

        /// <summary>
        /// Two instances with Id 5 are equal even when Descricao differs. Null or any object that
        /// is not a Registro gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var registro = obj as Registro;

            if (registro != null)
            {
                return registro.Id == this.Id;
            }
            
            return false;
        }

        /// <summary>
        /// Uses the Id itself as the hash, matching Equals, so Id 5 hashes to 5. Changing Id while
        /// the object sits in a HashSet or serves as a dictionary key makes it unfindable.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Id;
        }

        public override string ToString()
        {
            return string.Format("Id: {0} - Descrição: {1}", this.Id, this.Descricao);
        }

        /// <summary>Valor gravado pelo usuário (registro do Windows, HKCU\Software\Gestor\seção); vazio se não houver.</summary>
        public static string Ler(string secao, string chave)
        {
            // A missing key makes OpenSubKey return null, and a non-string value fails the as
            // cast, so both give an empty string.
            using (var k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Gestor\" + secao))
                return k?.GetValue(chave) as string ?? string.Empty;
        }

        /// <summary>
        /// Takes the value before the name, unlike Ler. CreateSubKey makes the section if it does
        /// not exist, and a null valor is stored as an empty string.
        /// </summary>
        public static void Gravar(string secao, string valor, string chave)
        {
            using (var k = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Gestor\" + secao))
                k.SetValue(chave, valor ?? string.Empty);
        }
    }
}
