using System;
using System.Collections.Generic;
using System.Linq;

namespace Gestor
{
    public partial class DadosConexao
    {
        /// <summary>
        /// As conexões gravadas em conexoes.ini (Utilitarios.CarregarConexoes); a porta vazia fica
        /// a das configurações do programa.
        /// </summary>
        public static List<DadosConexao> listarTodos()
        {
            return Ferramentas.Utilitarios.CarregarConexoes().Select(c =>
            {
                var dados = new DadosConexao { Codigo = c.Codigo, Descricao = c.Descricao, Servidor = c.Servidor, BancoDados = c.BancoDados, Ordem = c.Ordem, Padrao = c.Padrao };
                int porta;
                if (Int32.TryParse(c.Porta, out porta))
                    dados.Porta = porta;
                return dados;
            }).ToList();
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
