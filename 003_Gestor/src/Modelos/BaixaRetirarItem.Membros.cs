using System;
using MySql.Data.MySqlClient;

namespace Gestor.Modelos
{
    /// <summary>
    /// Os nomes com que BaixaRetirar e a seleção de produtos leem o item: Codigo/ID são o Id; o produto, a
    /// descrição, o saldo e o valor são os campos Produto* e SaldoRetirar do item.
    /// </summary>
    public partial class BaixaRetirarItem
    {
        private const string INDENTIFICADOR_NOME = nameof(Id);

        private int ID => Id;
        public virtual int Codigo { get => Id; set => Id = value; }
        public virtual void SetCodigo(int codigo) { Id = codigo; }
        public virtual int ProdutoId { get => ProdutoID; set => ProdutoID = value; }
        public virtual int ProdutoCodigo { get => ProdutoID; set => ProdutoID = value; }
        public virtual string ProdutoNome { get => ProdutoDescricao; set => ProdutoDescricao = value; }
        public virtual string Descricao { get => ProdutoDescricao; set => ProdutoDescricao = value; }
        public virtual decimal Saldo { get => SaldoRetirar; set => SaldoRetirar = value; }
        public virtual decimal ValorUnitario { get => ProdutoValorVenda; set => ProdutoValorVenda = value; }
        public virtual int UnidadeId { get; set; }
        public virtual decimal QuantidadeRetirar { get; set; }
    }

    /// <summary>
    /// Comandos da tabela do item (BaixaRetirarItemMap: baixaretirar_item, chave Id, pai em BaixaRetirar_id).
    /// </summary>
    public static class SQLListarCampos
    {
        public const string INSERIR_BAIXA_RETIRAR_ITEM = "insert into baixaretirar_item (OrcamentoItemID, BaixaRetirar_id, Quantidade) values (@OrcamentoItemID, @BaixaRetirar, @Quantidade)";
        public const string ATUALIZAR_BAIXA_RETIRAR_ITEM = "update baixaretirar_item set OrcamentoItemID = @OrcamentoItemID, BaixaRetirar_id = @BaixaRetirar, Quantidade = @Quantidade where Id = @INDENTIFICADOR_NOME";
        public const string REMOVER_BAIXA_RETIRAR_ITEM = "delete from baixaretirar_item where Id = @INDENTIFICADOR_NOME";
    }

    /// <summary>
    /// Parâmetro com valor (o Add(nome, valor) que a versão do conector usada não tem mais).
    /// </summary>
    public static class ParametrosMySqlExt
    {
        public static MySqlParameter Add(this MySqlParameterCollection parametros, string nome, object valor) { return parametros.AddWithValue(nome, valor); }
    }

    public static class ConexaoMySQL
    {
        public static MySqlConnection ObterConexaoAberta() { return Conexao.RetornarInstancia(); }
    }

    public static class TraduzirTermo
    {
        public const string Objeto_foi_manipulado_por_outro_computador = "Objeto foi manipulado por outro computador";
    }

    /// <summary>
    /// Erro de regra e registro no trace do erro capturado (com o comando SQL, quando houver).
    /// </summary>
    public static class Configurar
    {
        public static Exception ErroGeral(string mensagem) { return new Exception(mensagem); }

        public static void LogarExcecao(Exception erro, object origem, MySqlCommand comando = null)
        {
            System.Diagnostics.Trace.WriteLine(string.Format("{0}: {1} {2}", origem, erro, comando?.CommandText));
        }
    }
}
