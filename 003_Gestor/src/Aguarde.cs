using System;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// A tela de espera (frmAguarde) das operações demoradas: mostrada sobre a tela que chama e
    /// fechada ao fim; Executar a mostra enquanto a ação roda.
    /// </summary>
    public static class Aguarde
    {
        private static frmAguarde tela;

        public static void Mostrar(Form dono, string mensagem)
        {
            Fechar(dono);
            tela = new frmAguarde { Mensagem = mensagem };
            if (dono != null)
                tela.StartPosition = FormStartPosition.CenterParent;
            tela.Show(dono);
            tela.Refresh();
        }

        public static void Fechar(Form dono)
        {
            if (tela == null)
                return;
            tela.Close();
            tela.Dispose();
            tela = null;
        }

        public static void Executar(Form dono, Action acao, string mensagem)
        {
            Mostrar(dono, mensagem);
            try
            {
                acao();
            }
            finally
            {
                Fechar(dono);
            }
        }

        public static void mostrar(Form dono, string mensagem) { Mostrar(dono, mensagem); }
        public static void fechar() { Fechar(null); }
    }

    /// <summary>A tela de espera com o progresso de um processamento em andamento (Aguarde).</summary>
    public static class ProgressoForm
    {
        public static void AbrirFormComEspera(Form dono, string mensagem) { Aguarde.Mostrar(dono, mensagem); }
        public static void AtualizarMensagem(string mensagem) { Aguarde.Mostrar(null, mensagem); }
        public static void FecharFormComEspera() { Aguarde.Fechar(null); }
    }

    /// <summary>A tela de espera de um processamento (Aguarde).</summary>
    public static class ProcessingDialog
    {
        public static void IniciarProcessamento(Form dono, string mensagem) { Aguarde.Mostrar(dono, mensagem); }
        public static void FecharProcessamento() { Aguarde.Fechar(null); }
    }

    /// <summary>A tela de espera das pesquisas (Aguarde).</summary>
    public static class Wizard
    {
        public static void AbrirTelaEspera(Form dono, string mensagem) { Aguarde.Mostrar(dono, mensagem); }
        public static void FecharTelaEspera(Form dono = null) { Aguarde.Fechar(dono); }
    }

    /// <summary>A tela de espera (Aguarde).</summary>
    public static class Espera
    {
        public static void Mostrar(Form dono, string mensagem) { Aguarde.Mostrar(dono, mensagem); }
        public static void Fechar() { Aguarde.Fechar(null); }
    }

    /// <summary>A tela de espera enquanto a ação roda (Aguarde.Executar).</summary>
    public static class TelaAguarde
    {
        public static void Executar(Form dono, Action acao, string mensagem) { Aguarde.Executar(dono, acao, mensagem); }
    }

    /// <summary>O relatório de um filtro gerado sob a tela de espera.</summary>
    public static class frmControlTelaAguarde
    {
        public static void ExibirTelaAguarde(Views.Core.frmFiltroRelatorio filtro) { Aguarde.Executar(filtro, filtro.ExibirRelatorio, ""); }
    }

    /// <summary>Os filtros de lista de marcar das telas de filtro de relatório.</summary>
    public static class ControleFiltrosRelatorio
    {
        public static void CriarFiltroCheckComboBox(Views.Core.frmFiltroRelatorio filtro, DevExpress.XtraEditors.CheckedComboBoxEdit combo, string campo, string descricao)
        {
            filtro.SetFiltro(combo, campo, descricao);
        }
    }

    /// <summary>A tela de espera (Aguarde).</summary>
    public static class Loading
    {
        public static void Exibir(Form dono, string mensagem) { Aguarde.Mostrar(dono, mensagem); }
        public static void Ocultar() { Aguarde.Fechar(null); }
    }

    /// <summary>A tela de espera (Aguarde), com o texto da operação em andamento.</summary>
    public static class LoadingScreen
    {
        public static void EscreverTexto(Form dono, string mensagem) { Aguarde.Mostrar(dono, mensagem); }
        public static void CancelarThreadLoadingScreen() { Aguarde.Fechar(null); }
    }

    /// <summary>A tela de espera (Aguarde), com a mensagem atualizada durante a operação.</summary>
    public static class FormHelper
    {
        public static void AbrirAguarde(Form dono, string mensagem) { Aguarde.Mostrar(dono, mensagem); }
        public static void AtualizarAguarde(string mensagem) { Aguarde.Mostrar(null, mensagem); }
        public static void FecharAguarde() { Aguarde.Fechar(null); }
    }
}
