/*
 * Holds one database connection, with attributes tying each property to a key in the INI section
 * "conexao". The constructor seeds Descricao and Porta from the application settings.
 * GetConnectionString builds the server string from these properties plus a user and password read
 * from the settings at call time.
 */
using System;
using System.Configuration;
using Gestor.Atributos;

namespace Gestor
{
    [SecaoINI( "conexao" )]
    public partial class DadosConexao
    {
        public DadosConexao()
        {
            Descricao = ConfigurationManager.AppSettings[ "descricao" ];
            // int.Parse throws if "porta" is missing or not a number, so the constructor fails.
            Porta     = int.Parse( ConfigurationManager.AppSettings[ "porta" ] );
        }

        [IdIni]
        public String Codigo { get; set; }

        [ChaveINI( "descricao" )]
        public String Descricao { get; set; }

        [ChaveINI( "servidor" )]
        public String Servidor { get; set; }

        [ChaveINI( "banco_dados" )]
        public String BancoDados { get; set; }

        [ChaveINI( "ordem" )]
        public Int32 Ordem { get; set; }

        [ChaveINI( "padrao" )]
        public Boolean Padrao { get; set; }

        [ChaveINI( "porta" )]
        public Int32 Porta { get; set; }

        public override String ToString()
        {
            // Lists and combos show Descricao, which is null when the setting is absent.
            return Descricao;
        }

        public String GetConnectionString()
        {
            // With Servidor "db", BancoDados "app" and Porta 3306 this gives
            // "Server=db;Database=app;…;Port=3306;", with Uid and Pwd taken from the settings.
            return String.Format(
                "Server={0};Database={1};Uid={2};Pwd={3};Convert Zero Datetime=True;Port={4};",
                Servidor,
                BancoDados,
                ConfigurationManager.AppSettings[ "usuario" ],
                ConfigurationManager.AppSettings[ "senha" ],
                Porta
                );
        }
    }
}
