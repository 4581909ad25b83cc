using System;
using System.Windows.Forms;

namespace Gestor.Ferramentas
{
    /// <summary>Splash das operações de backup/restauração (BaseDadosUtil): o SplashUtil.</summary>
    public static class VariaveisSplash
    {
        public static void Atualizar(string Tarefa = "") { SplashUtil.Exibir(Tarefa); }
        public static string Tarefa { set { SplashUtil.Exibir(value); } }
        public static void Fechar() { SplashUtil.Fechar(); }
    }

    public static class ArquivoUtil
    {
        /// <summary>Pasta da aplicação.</summary>
        public static string ObterCompleteApplicationPath() { return Application.StartupPath; }
    }

    public static class DataHoraUtil
    {
        public static DateTime DataHoraAtual() { return DateTime.Now; }
    }

    public static class MemUtil
    {
        /// <summary>Libera a memória após a restauração.</summary>
        public static void FreeMemory() { GC.Collect(); GC.WaitForPendingFinalizers(); }
    }
}
