using System;

namespace Gestor.Enums
{
    /// <summary>
    /// Enum para determinar todos os tipos de de situações do Navegador 
    /// </summary>
    public enum SituacaoNavegadorEnum
    {
        /// <summary>
        /// The members after this one are numbered implicitly, so Edicao is 1 and Navegacao is 2.
        /// </summary>
        Inclusao = 0 ,

        Edicao ,

        Navegacao ,

        // nomes usados por JanelaDados (Views/Core) e JanelaPadrao (Padrao)
        nada , incluindo , editando , navegando , Incluir , Editar , Navegador

        // nome usado por ViewModelPadrao (ViewModel/Core) ao editar
        , PREVIEW_EDICAO

        // nome usado por frmSelecionarCliente ao abrir o cadastro de correntistas para pesquisa
        , Pesquisar

    }
}
