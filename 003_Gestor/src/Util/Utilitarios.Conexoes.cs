using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Gestor.Ferramentas
{
    using DadosConexao = Gestor.Classes.DadosConexao;

    public static partial class Utilitarios
    {
        /// <summary>
        /// Lista de conexões do Gestor: conexoes.ini na pasta de trabalho (onde frmSelecionarConexao a lê), uma
        /// seção [conexaoN] por conexão com as chaves de Gestor.DadosConexao e as do backup automático.
        /// </summary>
        public static List<DadosConexao> CarregarConexoes()
        {
            var secoes = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> secao = null;
            if (File.Exists("conexoes.ini"))
                foreach (string linha in File.ReadAllLines("conexoes.ini").Select(l => l.Trim()))
                {
                    if (linha.StartsWith("[") && linha.EndsWith("]"))
                        secoes[linha.Substring(1, linha.Length - 2)] = secao = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    else if (secao != null && linha.Contains("="))
                        secao[linha.Substring(0, linha.IndexOf('=')).Trim()] = linha.Substring(linha.IndexOf('=') + 1).Trim();
                }

            var conexoes = new List<DadosConexao>();
            for (int i = 1; secoes.TryGetValue("conexao" + i, out secao); i++)
            {
                Func<string, string> valor = chave => secao.ContainsKey(chave) ? secao[chave] : "";
                bool padrao, backup, relatoriosFormatoNovo;
                int ordem;
                bool.TryParse(valor("padrao"), out padrao);
                bool.TryParse(valor("backup_automatico"), out backup);
                int.TryParse(valor("ordem"), out ordem);
                bool.TryParse(valor("relatorios_formato_novo"), out relatoriosFormatoNovo);
                conexoes.Add(new DadosConexao
                {
                    Codigo = i.ToString(),
                    Descricao = valor("descricao"),
                    Servidor = valor("servidor"),
                    BancoDados = valor("banco_dados"),
                    Porta = valor("porta"),
                    Ordem = ordem,
                    Padrao = padrao,
                    BackupAutomatico = backup,
                    HorarioBackup = valor("horario_backup"),
                    DiretorioBackup = valor("diretorio_backup"),
                    DataUltimoBackup = valor("data_ultimo_backup"),
                    Usuario = valor("usuario"),
                    RelatoriosFormatoNovo = relatoriosFormatoNovo
                });
            }
            return conexoes;
        }

        public static void SalvarConexoes(List<DadosConexao> conexoes)
        {
            var linhas = new List<string>();
            for (int i = 0; i < conexoes.Count; i++)
            {
                DadosConexao c = conexoes[i];
                linhas.Add("[conexao" + (i + 1) + "]");
                linhas.Add("descricao=" + c.Descricao);
                linhas.Add("servidor=" + c.Servidor);
                linhas.Add("banco_dados=" + c.BancoDados);
                linhas.Add("porta=" + c.Porta);
                linhas.Add("ordem=" + c.Ordem);
                linhas.Add("padrao=" + c.Padrao);
                linhas.Add("backup_automatico=" + c.BackupAutomatico);
                linhas.Add("horario_backup=" + c.HorarioBackup);
                linhas.Add("diretorio_backup=" + c.DiretorioBackup);
                linhas.Add("data_ultimo_backup=" + c.DataUltimoBackup);
                linhas.Add("usuario=" + c.Usuario);
                linhas.Add("relatorios_formato_novo=" + c.RelatoriosFormatoNovo);
            }
            File.WriteAllLines("conexoes.ini", linhas);
        }
    }
}
