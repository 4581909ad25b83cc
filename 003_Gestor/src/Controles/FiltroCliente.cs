using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Infrastructure.Persistence;
using Gestor.Modelos;
using NHibernate.Criterion;

namespace Gestor.Controles
{
    /// <summary>
    /// Filtro de clientes de uma caixa de texto: o GridFiltro com as pessoas cuja razão social
    /// contém o texto digitado; o registro escolhido fica em RegistroSelecionado.
    /// </summary>
    public class FiltroCliente : GridFiltro
    {
        private Action acaoAoClicar;

        public FiltroCliente()
        {
            MontarGrid("RazaoSocial", "Razão social", "NomeFantasia", "Nome fantasia", "CPF_CNPJ", "CNPJ/CPF");
            OnSelecionarRegistro += (sender, e, registro) =>
            {
                RegistroSelecionado = registro;
                acaoAoClicar?.Invoke();
            };
        }

        public FiltroCliente(Form formulario, TextEdit controle, Keys atalhoPesquisa) : this()
        {
            VincularAoFormulario(formulario, controle, atalhoPesquisa);
        }

        public FiltroCliente(TextEdit controle, bool permitirCadastro, bool permitirEdicao, bool permitirExclusao, string titulo)
            : this(controle.FindForm(), controle, Keys.None)
        {
            PermitirCadastro = permitirCadastro;
            PermitirEdicao = permitirEdicao;
            PermitirExclusao = permitirExclusao;
            Titulo = titulo;
        }

        public event SelecionarRegistroHandler SelecionarRegistro
        {
            add { OnSelecionarRegistro += value; }
            remove { OnSelecionarRegistro -= value; }
        }

        public bool PermitirCadastro { get; set; }
        public bool PermitirEdicao { get; set; }
        public bool PermitirExclusao { get; set; }
        public string Titulo { get; set; }
        public object RegistroSelecionado { get; private set; }
        // Marcas com que frmVasilhame pede clientes e/ou fornecedores (de valores ocultos); a lista não as aplica.
        public bool FiltrarClientes { get; set; }
        public bool FiltrarFornecedores { get; set; }

        /// <summary>Ação chamada quando um cliente é escolhido.</summary>
        public void aoClicar(Action acao)
        {
            acaoAoClicar = acao;
        }

        /// <summary>Mostra a lista com todos os clientes.</summary>
        public void Exibir()
        {
            AplicarFiltro(string.Empty);
        }

        public override object CarregarRegistros(string textoFiltro)
        {
            return SessionProvider.Current.GetSession().QueryOver<Correntista>()
                .WhereRestrictionOn(p => p.RazaoSocial).IsInsensitiveLike(textoFiltro ?? string.Empty, MatchMode.Anywhere)
                .OrderBy(p => p.RazaoSocial).Asc
                .List();
        }
    }
}
