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

        // Backup/restauração (BaseDadosUtil). Nomes de pasta, arquivo, chave e formato: os que os nomes dizem.
        // Textos do splash, da chave ignorada e a senha do zip não estão em parte alguma: ficam no padrão (null).
        public const string PASTA_BACKUP = "Backup";
        public const string PASTA_TEMPORARIA_RESTAURACAO = "Restauracao";
        public const string NOME_ARQUIVO_BACKUP_SQL = "backup.sql";
        public const string NOME_ARQUIVO_BACKUP_SRCCS = "backup.ini";
        public const string NOME_ARQUIVO_BACKUP_SENHA_EXTRACAO = null;
        public const string ARQUIVO_DATA_HORA = "yyyyMMddHHmmss";
        public const string FORMATO_DATA_HORA = "dd/MM/yyyy HH:mm:ss";
        public const string EXTENSAO_ARQUIVO_BACKUP = ".zip";
        public const string ANTI_UNDERLINE = "_";
        public const string CHAVE_BACKUP_INFO = "BACKUP";
        public const string CHAVE_BACKUP_INFO_IGNORE = "IGNORE";
        public const string IDENTIFICADOR_RAZAO = "RAZAO";
        public const string IDENTIFICADOR_USUARIO = "USUARIO";
        public const string IDENTIFICADOR_APARTALHO = "APARTALHO";
        public const string IDENTIFICADOR_BACKUP_INFO_IGNORE = "IGNORE";
        public const string TEXTO_BACKUP_INFO_IGNORE = null;
        public const string VISUAL_SPLASH_BACKUP = null, VISUAL_SPLASH_EXPORTANDO = null, VISUAL_SPLASH_ZIPANDO = null,
            VISUAL_SPLASH_RESTAURANDO_BACKUP = null, VISUAL_SPLASH_EXTRAINDO = null, VISUAL_SPLASH_CRIANDO_BANCO = null,
            VISUAL_SPLASH_RESTAURANDO = null;
        public static string QUERY_AJUSTE_RESTAURACAO { get { throw new System.NotSupportedException("Constantes.QUERY_AJUSTE_RESTAURACAO"); } }
        public static string QUERY_DELETA_RECRIA_BASE { get { throw new System.NotSupportedException("Constantes.QUERY_DELETA_RECRIA_BASE"); } }
    }
}
