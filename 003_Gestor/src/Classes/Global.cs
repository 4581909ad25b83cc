namespace Gestor
{
    /// <summary>
    /// Registro de erros, pasta do programa e conversão pedidos sob o nome Global.
    /// </summary>
    public static class Global
    {
        public static int EnumToInt(System.Enum valor) { return System.Convert.ToInt32(valor); }
        public static void GravarErro(System.Exception ex, params object[] dados) { Singletons.ExceptionLogger.LogError(ex, dados); }

        /// <summary>
        /// Pasta de onde o programa foi iniciado (a instalação, com a pasta resources).
        /// </summary>
        public static string CaminhoBase => System.Windows.Forms.Application.StartupPath;

        public static class Log
        {
            public static void GravarErros(System.Exception ex, params object[] dados) { Singletons.ExceptionLogger.LogError(ex, dados); }
        }

        public static class Conversor
        {
            public static bool TentarConverter(string texto, out decimal valor) { return Funcoes.RetDecimalSQL(texto, out valor); }
        }

        public static T IntToEnum<T>(int valor) { return (T)System.Enum.ToObject(typeof(T), valor); }

        /// <summary>
        /// Preferências de impressão da estação que os itens de relatório novos tomam como padrão.
        /// </summary>
        public static class Config
        {
            public static Enums.ConfiguracaoModoUsuarioEnum ModoUsuario { get; set; }
            public static int UltimaQuantidadeImpressao { get; set; }
            public static int DestinoImpressao { get; set; }
        }

        /// <summary>Data de hoje (GarantiaItem conta o vencimento a partir dela quando não há garantia).</summary>
        public static System.DateTime Hoje => System.DateTime.Today;

        /// <summary>Passo com que frmRelRecebimentosBaixaReceber encerra o filtro: como GerarRelatorio, devolve OK a quem gera o relatório.</summary>
        public static void AdicionarAbasTela(TelasRelatorios.frmGerarRelatorio tela) { tela.ExibirRelatorio(); }
    }
}
