namespace Gestor.Padrao
{
    public partial class JanelaPesquisa
    {
        /// <summary>Registra no log do sistema a inclusão aberta pela pesquisa.</summary>
        private void RegistrarLogInclusao()
        {
            Log.RegistrarLog(NomeTabela, "Inclusão", "", Text);
        }

        /// <summary>O layout do grid salvo (o do usuário, senão o padrão da tabela).</summary>
        private void CarregarLayoutUsuarioEstacao()
        {
            CarregarLayoutGrid();
        }

        /// <summary>Refaz a pesquisa com os filtros da tela (as telas derivadas chamam Pesquisar).</summary>
        public void Pesquisar() { InicializarDados(); }

        public void RecarregarDados() { InicializarDados(); }

        public void Atualizar() { InicializarDados(); }
    }
}
