/*
 * View model built on ViewModelPadrao with three constructors: empty, from a BindingSource, or
 * from a BindingSource plus a model Type; each sets RO_ID to true.
 */
using Gestor.ViewModel.Core;
using System;
using System.Windows.Forms;

namespace Gestor.ViewModel
{
    public class TesteViewModel : ViewModelPadrao
    {
        private Boolean _RO_ID;

        public TesteViewModel(BindingSource bindingSource)
            : base(bindingSource)
        {
            _RO_ID = true;
        }

        public TesteViewModel(BindingSource bindingSource, Type modelType)
        {
            _RO_ID = true;
            this.BindingSource = bindingSource;
            this.DefinirTipo(modelType);
        }

        public TesteViewModel()
        {
            _RO_ID = true;
        }

        public Boolean RO_ID
        {
            get { return _RO_ID; }
            set { _RO_ID = value; }
        }

        /// <summary>
        /// The base handling runs first, then "ID" is passed to AdicionarCamposSomenteLeitura.
        /// </summary>
        protected override void OnTravarAlteracoesChanged()
        {
            base.OnTravarAlteracoesChanged();
            this.AdicionarCamposSomenteLeitura("ID");
        }
    }
}
