using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Gestor
{
    /// <summary>
    /// Arquivo INI (seções [nome] e linhas chave=valor) lido e gravado por inteiro a cada chamada.
    /// </summary>
    public class IniFile
    {
        private readonly string caminho;

        public IniFile(string caminho) { this.caminho = caminho; }

        public string ReadString(string secao, string chave)
        {
            var linhas = Ler();
            var i = Procurar(linhas, secao, chave);
            return i < 0 ? string.Empty : linhas[i].Substring(linhas[i].IndexOf('=') + 1).Trim();
        }

        public int ReadInteger(string secao, string chave)
        {
            int.TryParse(ReadString(secao, chave), out var valor);
            return valor;
        }

        public void WriteString(string secao, string chave, string valor)
        {
            var linhas = Ler();
            var i = Procurar(linhas, secao, chave);
            if (i >= 0)
                linhas[i] = chave + "=" + valor;
            else
            {
                var inicio = linhas.FindIndex(l => EhSecao(l, secao));
                if (inicio < 0) { linhas.Add("[" + secao + "]"); linhas.Add(chave + "=" + valor); }
                else linhas.Insert(inicio + 1, chave + "=" + valor);
            }
            File.WriteAllLines(caminho, linhas);
        }

        private List<string> Ler() { return File.Exists(caminho) ? File.ReadAllLines(caminho).ToList() : new List<string>(); }

        private static bool EhSecao(string linha, string secao)
        {
            return string.Equals(linha.Trim(), "[" + secao + "]", StringComparison.OrdinalIgnoreCase);
        }

        private static int Procurar(List<string> linhas, string secao, string chave)
        {
            var naSecao = false;
            for (int i = 0; i < linhas.Count; i++)
            {
                var linha = linhas[i].Trim();
                if (linha.StartsWith("[")) naSecao = EhSecao(linha, secao);
                else if (naSecao && linha.Split('=')[0].Trim().Equals(chave, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }
    }

    public static class FileExt
    {
        public static IniFile OpenINI(string caminho) { return new IniFile(caminho); }
    }

}
