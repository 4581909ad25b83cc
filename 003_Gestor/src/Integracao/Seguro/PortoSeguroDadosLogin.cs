/*
 * Holds the user's id, user name, name, email, portal group and type, which PortoSeguroLogin reads
 * from the JSON key "C".
 */
namespace Gestor.Integracao.Seguro
{
    public class PortoSeguroDadosLogin
    {
        public int Id { get; set; }

        public string userName { get; set; }

        public string name { get; set; }

        public string email { get; set; }

        public string portal_groups_id { get; set; }

        public string type { get; set; }
    }
}
