// O cliente do serviço de sincronização mobile e o banco de onde frmMobileSincronizacao lê o que envia.
namespace Gestor.MobileSvc
{
    public static class MobileServico
    {
        /// <summary>
        /// Cliente do serviço com o endpoint da configuração do programa (sem endpoint configurado, o WCF recusa).
        /// </summary>
        public static SincronizacaoClient AbrirServico()
        {
            return new SincronizacaoClient();
        }
    }

    /// <summary>
    /// Os registros enviados saem da sessão do programa (HibernateSession.Current): Conectar a abre se ainda
    /// não está aberta; Desconectar a deixa aberta, pois é a do resto do programa.
    /// </summary>
    public static class MobileDb
    {
        public static void Conectar(string modulo)
        {
            Conectar(null, modulo);
        }

        public static void Conectar(string banco, string modulo)
        {
            SessionFactory.GetSession();
        }

        public static void Desconectar()
        {
        }
    }
}
