using System;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Configurações de uma janela (frmTributoAvancado.Salvar a cria e não a usa). Nada no código diz o que ela carrega.
    /// </summary>
    public partial class Configuracoes
    {
        public Configuracoes(Form janela)
        {
            throw new NotSupportedException("Configuracoes(Form) não está oculto, mas nada no código diz o que faz.");
        }

        /// <summary>
        /// Caixa cego (frmAberturaMovimento); nada o liga.
        /// </summary>
        public static bool BL_CEGO { get; set; }
    }
}
