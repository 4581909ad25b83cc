using Singletons;

namespace Gestor
{
    /// <summary>
    /// Números e textos ocultos pedidos pelo índice sob o nome Constantes: são as tabelas ocultas
    /// (Singletons.IntConstants e StringTable), que devolvem o padrão do tipo.
    /// </summary>
    public static class Constantes
    {
        public static int Inteiro(int indice) { return IntConstants.GetIndex(indice); }
        public static float Real(int indice) { return IntConstants.GetFloat(indice); }
        public static string Texto(int indice) { return StringTable.GetString(indice); }

        /// <summary>
        /// Constantes do sistema pedidas pelo nome (Program.Conexao.BuscarConstante).
        /// </summary>
        public enum Nome { comercial_realiza_recebimentos }
        public const Nome comercial_realiza_recebimentos = Nome.comercial_realiza_recebimentos;

        /// <summary>Nomes dos campos personalizados dos compromissos da agenda (frmPesquisarAgendamento).</summary>
        public static class ConstantesXml
        {
            public const string ID_REGISTRO = "ID_REGISTRO";
        }
    }
}
