using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace Gestor.Controles
{
    /// <summary>
    /// Liga ao lookup um botão "+" que abre a janela de cadastro informada e, ao fechá-la, recarrega a lista.
    /// </summary>
    public static class JWLookUpEdit
    {
        public static void CarregarDados(Form janela, LookUpEdit lookup, Type tpFormCadastro, Action atualizar, object[] paramFormCadastro, object valorPadrao)
        {
            var botao = new EditorButton(ButtonPredefines.Plus);
            lookup.Properties.Buttons.Add(botao);
            botao.Click += (sender, e) =>
            {
                using (var form = (Form)Activator.CreateInstance(tpFormCadastro, paramFormCadastro))
                    form.ShowDialog(janela);
                atualizar?.Invoke();
            };
        }
    }
}
