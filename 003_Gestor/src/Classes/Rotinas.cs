/*
 * Registers every permission routine code together with its display description. Inicializar
 * builds ListaRotinas and, in the same statements, assigns each static field its code string.
 * Until Inicializar runs, ListaRotinas and every code field are null, so a caller that reads them
 * first gets null.
 */
using System.Collections.Generic;

namespace Gestor.Classes
{
    public static class Rotinas
    {
        // lista completa de rotinas criadas
        public static Dictionary<string, string> ListaRotinas;

        // rotinas do sistema
        public static string ZERAR_ESTOQUE;
        /// <summary>
        /// Each field is assigned inside Inicializar, and its value is the same text as its own
        /// name.
        /// </summary>
        public static string LIBERAR_DESCONTO_EXCEDIDO_PRODUTO;
        public static string LIBERAR_DESCONTO_EXCEDIDO_VENDEDOR;
        public static string LIBERAR_VENDA_SEM_ESTOQUE;
        public static string ALTERAR_SENHA_FUNCIONARIO;
        public static string CANCELAR_ITEM_VENDA;
        public static string ALTERAR_VALOR_RECEBER;
        public static string ALTERAR_VALOR_PAGAR;
        public static string ALTERAR_LIMITE_CREDITO;
        public static string ALTERAR_VALOR_PRODUTO_VENDA_DESCONTO;
        public static string ALTERAR_VALOR_PRODUTO_VENDA_ACRESCIMO;
        public static string ALTERAR_VALOR_JUROS_RECEBER;
        public static string ALTERAR_VALOR_MULTA_RECEBER;
        public static string ALTERAR_PROPRIA_SENHA;
        public static string LIBERAR_DESCONTO_PRODUTO_PROMOCIONAL;
        public static string ESTORNAR_RECEBER;
        public static string ESTORNAR_PAGAR;
        public static string ESTORNAR_VENDA;

        /// <summary>
        /// This field is declared apart from the others but is filled by Inicializar in the same
        /// way.
        /// </summary>
        public static string LIBERAR_EDICAO_FUNCIONARIO;

        /// <summary>
        /// Each call creates a fresh dictionary and reassigns every field to the same code, so
        /// calling it again gives the same result.
        /// </summary>
        public static void Inicializar()
        {
            // A new dictionary is created before any Add, so a second call does not throw
            // ArgumentException for keys left over from the first call.
            ListaRotinas = new Dictionary<string, string>();

            // The assignment expression returns the string it assigns, so the field and the
            // dictionary key always hold identical text. For example, ZERAR_ESTOQUE becomes
            // "ZERAR_ESTOQUE", and that string is also the key for "Zerar Estoque".
            ListaRotinas.Add(Rotinas.ZERAR_ESTOQUE = "ZERAR_ESTOQUE", "Zerar Estoque");
            ListaRotinas.Add(Rotinas.LIBERAR_DESCONTO_EXCEDIDO_PRODUTO = "LIBERAR_DESCONTO_EXCEDIDO_PRODUTO", "Descontos em Itens da Venda");
            ListaRotinas.Add(Rotinas.LIBERAR_DESCONTO_EXCEDIDO_VENDEDOR = "LIBERAR_DESCONTO_EXCEDIDO_VENDEDOR", "Descontos Gerais para Venda");
            ListaRotinas.Add(Rotinas.LIBERAR_VENDA_SEM_ESTOQUE = "LIBERAR_VENDA_SEM_ESTOQUE", "Venda sem Estoque");
            ListaRotinas.Add(Rotinas.ALTERAR_SENHA_FUNCIONARIO = "ALTERAR_SENHA_FUNCIONARIO", "Alterar Senha do Funcionário");
            ListaRotinas.Add(Rotinas.CANCELAR_ITEM_VENDA = "CANCELAR_ITEM_VENDA", "Cancelar Itens em uma Venda Finalizada");
            ListaRotinas.Add(Rotinas.ALTERAR_VALOR_RECEBER = "ALTERAR_VALOR_RECEBER", "Alterar Valor em duplicatas a Receber");
            ListaRotinas.Add(Rotinas.ALTERAR_VALOR_PAGAR = "ALTERAR_VALOR_PAGAR", "Alterar Valor em duplicatas a Pagar");
            ListaRotinas.Add(Rotinas.ALTERAR_LIMITE_CREDITO = "ALTERAR_LIMITE_CREDITO", "Alterar Limite de Crédito do Cliente");
            ListaRotinas.Add(Rotinas.ALTERAR_VALOR_PRODUTO_VENDA_DESCONTO = "ALTERAR_VALOR_PRODUTO_VENDA_DESCONTO", "Alterar Valor do Produto na Venda com Redução");
            ListaRotinas.Add(Rotinas.ALTERAR_VALOR_PRODUTO_VENDA_ACRESCIMO = "ALTERAR_VALOR_PRODUTO_VENDA_ACRESCIMO", "Alterar Valor do Produto na Venda com Acréscimo");
            ListaRotinas.Add(Rotinas.ALTERAR_VALOR_JUROS_RECEBER = "ALTERAR_VALOR_JUROS_RECEBER", "Alterar Valor do Juros ao gerar Conta a Receber");
            ListaRotinas.Add(Rotinas.ALTERAR_VALOR_MULTA_RECEBER = "ALTERAR_VALOR_MULTA_RECEBER", "Alterar Valor da Multa ao gerar Conta a Receber");
            ListaRotinas.Add(Rotinas.ALTERAR_PROPRIA_SENHA = "ALTERAR_PROPRIA_SENHA", "Alterar Própria Senha");
            ListaRotinas.Add(Rotinas.LIBERAR_DESCONTO_PRODUTO_PROMOCIONAL = "LIBERAR_DESCONTO_PRODUTO_PROMOCIONAL", "Permitir Descontos Promocionais");
            ListaRotinas.Add(Rotinas.ESTORNAR_RECEBER = "ESTORNAR_RECEBER", "Estornar duplicata a Receber");
            ListaRotinas.Add(Rotinas.ESTORNAR_PAGAR = "ESTORNAR_PAGAR", "Estornar duplicata a Pagar");
            ListaRotinas.Add(Rotinas.ESTORNAR_VENDA = "ESTORNAR_VENDA", "Estornar Venda");
            // This is the last of 19 entries. A new routine needs a declared field plus an Add
            // line here, and its key must differ from every existing key or Add throws
            // ArgumentException.
            ListaRotinas.Add(Rotinas.LIBERAR_EDICAO_FUNCIONARIO = "LIBERAR_EDICAO_FUNCIONARIO", "Permitir editar dados cadastrados do Funcionário");

        }

    }
}
