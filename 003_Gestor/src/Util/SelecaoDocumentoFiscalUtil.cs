/*
 * Builds column definitions for a fiscal-document selection list, chosen by entity type. ColunasDe
 * compares the given Type with NotaFiscal and ConhecimentoTransporte and hands off to a private
 * builder that creates a new list on each call. Any other type gets an empty list.
 */
using System;
using System.Collections.Generic;
using Gestor.Modelos;

namespace Gestor.Ferramentas
{
    public sealed class ColunaSelecao
    {
        /// <summary>
        /// Values are stored as given, with no checks; the private setters keep a column fixed
        /// after construction.
        /// </summary>
        public ColunaSelecao(string campo, string titulo, int largura, FormatoColunaSelecao formato)
        {
            Campo = campo;
            Titulo = titulo;
            Largura = largura;
            Formato = formato;
        }

        /// <summary>
        /// Holds a single name or a dot-separated chain such as Pessoa.Nome.
        /// </summary>
        public string Campo { get; private set; }

        public string Titulo { get; private set; }

        public int Largura { get; private set; }

        public FormatoColunaSelecao Formato { get; private set; }
    }

    public static class SelecaoDocumentoFiscalUtil
    {
        public static IList<ColunaSelecao> ColunasDe(Type entidade)
        {
            // This is an exact Type comparison, so a subclass of NotaFiscal does not match and
            // falls through to the empty list.
            if (entidade == typeof(NotaFiscal))
            {
                return NotaFiscalColunas();
            }
            else if (entidade == typeof(ConhecimentoTransporte))
            {
                return ConhecimentoColunas();
            }

            // Null or unknown types return an empty list rather than null.
            return new List<ColunaSelecao>();
        }

        private static IList<ColunaSelecao> NotaFiscalColunas()
        {
            // The order of the Add calls sets the column order; the widths here add up to 890.
            List<ColunaSelecao> colunas = new List<ColunaSelecao>();

            colunas.Add(new ColunaSelecao("ChaveAcesso", "Chave", 100, FormatoColunaSelecao.Texto));
            colunas.Add(new ColunaSelecao("Numero", "Nº", 40, FormatoColunaSelecao.Texto));
            colunas.Add(new ColunaSelecao("Pessoa.Nome", "Cliente", 220, FormatoColunaSelecao.Texto));
            colunas.Add(new ColunaSelecao("DataEmissao", "Data Emissão", 80, FormatoColunaSelecao.Texto));
            // Only the total value uses the Valor format; dates stay Texto.
            colunas.Add(new ColunaSelecao("ValorTotal", "Valor", 70, FormatoColunaSelecao.Valor));
            colunas.Add(new ColunaSelecao("NotasDevolvidasChave", "Notas (Chaves)", 280, FormatoColunaSelecao.Texto));
            colunas.Add(new ColunaSelecao("ChaveAcessoOriginal", "Nfe Original", 100, FormatoColunaSelecao.Texto));

            return colunas;
        }

        private static IList<ColunaSelecao> ConhecimentoColunas()
        {
            // Same layout as the invoice columns but with seven different columns totalling 840 in
            // width.
            List<ColunaSelecao> colunas = new List<ColunaSelecao>();

            colunas.Add(new ColunaSelecao("ChaveAcesso", "Chave", 100, FormatoColunaSelecao.Texto));
            colunas.Add(new ColunaSelecao("Numero", "Nº", 40, FormatoColunaSelecao.Texto));
            colunas.Add(new ColunaSelecao("Pessoa.Nome", "Cliente", 200, FormatoColunaSelecao.Texto));
            colunas.Add(new ColunaSelecao("NotaFiscal.Pessoa.Nome", "Destinatário", 200, FormatoColunaSelecao.Texto));
            colunas.Add(new ColunaSelecao("NotaFiscal.Municipio", "Cidade de Entrega", 150, FormatoColunaSelecao.Texto));
            colunas.Add(new ColunaSelecao("DataEmissao", "Data Emissão", 80, FormatoColunaSelecao.Texto));
            colunas.Add(new ColunaSelecao("ValorTotal", "Valor", 70, FormatoColunaSelecao.Valor));

            return colunas;
        }
    }
}
