namespace Gestor.Classes
{
    public static class ConfiguracaoEnvioPc
    {
        /// <summary>
        /// Nome desta máquina, com que a conexão a aponta quando ela é o servidor.
        /// </summary>
        public static string ServidorLocal => System.Environment.MachineName;
    }
}
