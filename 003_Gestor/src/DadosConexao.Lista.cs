using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Gestor
{
    public partial class DadosConexao
    {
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
    }
}
