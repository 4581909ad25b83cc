/*
 * Static holders for colours, a table name and an image size limit; the fields start as null or 0
 * until assigned.
 */
namespace Gestor
{
    public static class Cores
    {
        public static string AZUL;
        public static string VERMELHO;
        public static string ROSA;
        public static string VIOLETA;
        public static string AQUAMARINE;
    }

    public static class Tabelas
    {
        public static string PESSOA_GRUPO;
    }

    public static class Tamanhos
    {
        public static int LIMITE_IMAGEM;
    }
}
