/*
 * Returns the server, port and SSL flag for an email provider value. A switch handles three
 * consecutive provider values, and each field is filled from integer and string lookup tables.
 * Every call returns a new instance.
 */
using Gestor.Enums;
using Singletons;
namespace Gestor.Classes
{
    public class DadosProvedorEmail
    {
        public ProvedorEmailEnum Provedor { get; set; }
        public string Servidor { get; set; }
        public int Porta { get; set; }
        public bool ExigirSSL { get; set; }
        public static DadosProvedorEmail RetornarDadosProvedor(ProvedorEmailEnum provedor)
        {
            // The provider's integer is offset by a looked-up base so that matches land on 0, 1 or
            // 2. Values below the base go negative and fall to default.
            switch ((int)provedor - IntConstants.GetIndex(319192))
            {
                case 0:
                    {
                        DadosProvedorEmail dados = new DadosProvedorEmail();
                        // Provedor is set from a lookup, not copied from the argument.
                        dados.Provedor = (ProvedorEmailEnum)IntConstants.GetIndex(319196);
                        dados.Servidor = StringTable.GetString(750109);
                        dados.Porta = IntConstants.GetIndex(319200);
                        // Any nonzero looked-up value turns SSL on, not only 1.
                        dados.ExigirSSL = IntConstants.GetIndex(319204) != 0;
                        return dados;
                    }
                case 1:
                    {
                        DadosProvedorEmail dados = new DadosProvedorEmail();
                        dados.Provedor = (ProvedorEmailEnum)IntConstants.GetIndex(319208);
                        dados.Servidor = StringTable.GetString(750138);
                        dados.Porta = IntConstants.GetIndex(319212);
                        dados.ExigirSSL = IntConstants.GetIndex(319216) != 0;
                        return dados;
                    }
                case 2:
                    {
                        DadosProvedorEmail dados = new DadosProvedorEmail();
                        dados.Provedor = (ProvedorEmailEnum)IntConstants.GetIndex(319220);
                        dados.Servidor = StringTable.GetString(750173);
                        dados.Porta = IntConstants.GetIndex(319224);
                        dados.ExigirSSL = IntConstants.GetIndex(319228) != 0;
                        return dados;
                    }
                default:
                    // Unmatched providers get defaults: enum zero value, null Servidor, Porta 0
                    // and ExigirSSL false.
                    return new DadosProvedorEmail();
            }
        }
    }
}
