using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Gestor.Atributos;

namespace Gestor
{
    [SecaoINI( "conexao" )]
    public class DadosConexao
    {
        /// <summary>
        /// Defaults come from app settings and are overwritten by INI keys when those are loaded.
        /// </summary>
        public DadosConexao()
        {
            Descricao = ConfigurationManager.AppSettings[ "descricao" ];
            // int.Parse throws when the "porta" app setting is missing or not a whole number, so
            // construction fails instead of leaving a zero port.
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

        /// <summary>
        /// As conexões gravadas em conexoes.ini, o mesmo arquivo que frmSelecionarConexao lê.
        /// </summary>
        public static List<DadosConexao> listarTodos()
        {
            return Util.LerRegistrosINI<DadosConexao>(Path.GetFullPath("conexoes.ini"));
        }

        /// <summary>
        /// A conexão cujo código ou descrição é um dos argumentos, senão a da chave do registro;
        /// null quando nenhuma confere.
        /// </summary>
        public static DadosConexao BuscarDadosConexao(List<DadosConexao> bancosDados, IReadOnlyList<string> argumentos, string chave)
        {
            foreach (var nome in argumentos.Concat(new[] { chave }).Where(n => !String.IsNullOrEmpty(n)))
            {
                var dados = bancosDados.FirstOrDefault(d => d.Codigo == nome || d.Descricao == nome);
                if (dados != null)
                    return dados;
            }
            return null;
        }

        public override String ToString()
        {
            return Descricao;
        }

        public String GetConnectionString()
        {
            // User name and password come from app settings, not the INI section, so every
            // connection shares one login; Convert Zero Datetime turns zero dates into
            // DateTime.MinValue.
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
