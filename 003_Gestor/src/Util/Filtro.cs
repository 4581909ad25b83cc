/*
 * Reads saved search filters from a Filtro.ini file in the working directory as captured when the
 * class is first used. The file is opened lazily and its reader kept for later calls.
 */
using Gestor.Controllers;
using System;
using System.IO;
namespace Gestor.Ferramentas {
    public static class Filtro {
        public static String SELECIONAR_PRODUTO = "/*FILTRO_INICIO|Nome_Produto:nome#Codigo_Produto:codigo|FILTRO_FIM*/";
        public static String SELECIONAR_CLIENTE = "/*FILTRO_INICIO|Nome_Cliente:nome_fantasia#CNPJ_CPF:cnpj_cpf#Endereço:endereco#Cidade: cidade #UF:uf#Cód_Ibge:codigo_ibge|FILTRO_FIM*/";
        
        static String _caminho = Path.Combine(Directory.GetCurrentDirectory(), "Filtro.ini");
        static ArquivoINI _arquivo = null;

        public static String CarregarFiltroLocal(String nomePesquisa) {
            try {
                if (_arquivo == null) {
                    // A missing file yields an empty string and is not cached, so a file created
                    // later is picked up on the next call.
                    if (!File.Exists(_caminho)) return String.Empty;
                    _arquivo = new ArquivoINI(_caminho);
                }

                return _arquivo.Ler(nomePesquisa, "Filtro");
            } catch (Exception ex) {
                Functions.ReportError(ex, nomePesquisa);
                throw;
            }
        }
    }
}
