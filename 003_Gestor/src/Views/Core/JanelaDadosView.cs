using System;
using System.Windows.Forms;
using DevExpress.Utils.MVVM;
using DevExpress.XtraEditors;
using Gestor.ViewModel.Core;

namespace Gestor.Views.Core
{
    /// <summary>
    /// Base das telas de dados em MVVM (AjusteEstoqueView): o contexto MVVM com o view model da
    /// tela (um ViewModelPadrao) e o tipo do modelo que ela edita; as listas (ListaBase) a abrem
    /// para incluir ou para um registro.
    /// </summary>
    public class JanelaDadosView : XtraForm
    {
        public JanelaDadosView()
        {
            Context = new MVVMContext { ContainerControl = this };
        }

        public JanelaDadosView(Type tipoModelo) : this()
        {
            TipoModelo = tipoModelo;
        }

        public Type TipoModelo { get; }

        public MVVMContext Context { get; }

        public ViewModelPadrao ViewModel => Context.ViewModel as ViewModelPadrao;

        /// <summary>A tela no estado de pesquisa, com o título do view model.</summary>
        public void PrepararFormulario()
        {
            CarregarRegistro();
        }

        public void CarregarRegistro()
        {
            if (ViewModel != null && !string.IsNullOrEmpty(ViewModel.TituloFormulario))
                Text = ViewModel.TituloFormulario;
        }

        /// <summary>A aparência padrão do sistema na tela.</summary>
        public void SetTemas(Form tela)
        {
            if (tela is XtraForm xtra)
                xtra.LookAndFeel.UseDefaultLookAndFeel = true;
        }
    }
}
