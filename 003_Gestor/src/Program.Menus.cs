using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Gestor
{
    /// <summary>
    /// Acessos e itens do menu de uma janela (frmPesquisarMesasPedidos). Nada diz de onde vêm as permissões nem como os
    /// itens se acham, e um acesso inventado liberaria o que o código negaria: lançam.
    /// </summary>
    public static partial class Program
    {
        public static void DefinirAcessosMenu(Form janela, bool p1)
        {
            throw new NotSupportedException("Program.DefinirAcessosMenu não faz parte do primeiro commit (não está oculto): nada diz de onde vêm as permissões, e uma resposta inventada liberaria ou negaria acesso.");
        }

        public static BarItem ObterItemMenu(Form janela, int indice)
        {
            throw new NotSupportedException("Program.ObterItemMenu não faz parte do primeiro commit (não está oculto): nada diz de onde vêm as permissões, e uma resposta inventada liberaria ou negaria acesso.");
        }
    }
}
