using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace BrilaDex.Modelos
{
    /// <summary>
    /// One payment of a sale, from pdv_venda_pag joined with its pdv_titulo.
    /// </summary>
    public class VendaPag
    {
        public int Sequencia { get; set; }                  //1..n

        /// <summary>Código (ID) do Registro</summary>
        public int ID { get; set; }
        /// <summary>Código (ID) da Pre-Venda (Venda)</summary>
        public int VendaID { get; set; }
        /// <summary>Valor informado pelo operador</summary>
        public decimal ValorInformado { get; set; }
        /// <summary>ponto entre Valor informado e o que realmente foi pago na venda.
        /// O valor informado vezes 1+acréscimo ou vezes 1-desconto será o valor pago.
        /// Por exemplo, o valor pago em uma parcela em cartão de crédito
        /// poderá ser diferente do valor informado pelo operador para essa parcela devido a acréscimo.</summary>
        public decimal ValorPago { get; set; }
        /// <summary>Código (ID) do Titulo referente a forma de 
        /// pagamento como cartão, cheque, dinheiro ...</summary>
        public int TituloID { get; set; }
        /// <summary>Tipo do Titulo (plano de pagamento) deste pagamento.</summary>
        public string TituloTipo { get; set; }
        /// <summary>Data de vencimento que será utilizada no caso de financeiro
        /// senão será a data atual (venda à vista)</summary>
        public DateTime DataVencimento { get; set; }
        /// <summary>Nome do Plano de Pagamento/Titulo Utilizado.
        /// Ex.: Dinheiro, Cheque, Cartão, Boleto ...</summary>
        public string PlanoPagamentoNome { get; set; }
        /// <summary>Nome do Gerenciador TEF</summary>
        public string GerenciadorTEF { get; set; }
        /// <summary>Administradora do Cartão</summary>
        public string Administradora { get; set; }
        /// <summary>Nome da Rede (VISA, MASTERCARD, ELO..)</summary>
        public string Rede { get; set; }
        /// <summary>Tipo de Operação (DÉBITO, CRÉDITO ..)</summary>
        public string TipoOperacao { get; set; }
        /// <summary>Código da AUtorização caso algum GerenciadorTEF tenha utilizado</summary>
        public string CodigoAutorizacao { get; set; }
        /// <summary>NSU - Número sequencial único</summary>
        public string NSU { get; set; }

        /// <summary>
        /// Converte um MySqlDataReader em um VendaPag
        /// </summary>
        /// <param name="reader">MysqlDataReader</param>
        /// <returns>VendaPag preenchida</returns>
        private static VendaPag ReaderToVendaPag(MySqlDataReader reader)
        {
            // Every column read here must be in the SELECT of CarregarPagamentos.
            // PlanoPagamentoNome is not selected, so it stays null on loaded payments. Null text
            // columns become empty strings through DBNull.ToString.
            VendaPag vendaPag = new VendaPag()
            {
                ID = Util.ToInt32(reader["id"]),
                Sequencia = Util.ToInt32(reader["sequencia"]),
                VendaID = Util.ToInt32(reader["venda_id"]),
                ValorInformado = Util.ToDecimal(reader["valor_informado"]),
                ValorPago = Util.ToDecimal(reader["valor_pago"]),
                TituloID = Util.ToInt32(reader["titulo_id"]),
                TituloTipo = reader["titulo_tipo"].ToString(),
                DataVencimento = Util.ToDateTime(reader["data_vencimento"]),
                GerenciadorTEF = reader["gerenciador_tef"].ToString(),
                Administradora = reader["administradora"].ToString(),
                Rede = reader["rede"].ToString(),
                TipoOperacao = reader["tipo_operacao"].ToString(),
                CodigoAutorizacao = reader["codigo_autorizacao"].ToString(),
                NSU = reader["NSU"].ToString()
            };
            // The returned instance holds no link to the reader.
            return vendaPag;
        }

        /// <summary>
        /// Retorna uma lista de VendaPag do banco de dados
        /// Permite informar um filtro com uma cláusula WHERE
        /// </summary>
        /// <param name="conexao">Conexão MySQL aberta</param>
        /// <param name="filtro">Condições WHERE do SQL</param>
        /// <returns>Lista de VendaPag</returns>
        public static List<VendaPag> CarregarPagamentos(Conexao conexao, string filtro)
        {
            // If no payment matches, the empty list is returned, never null.
            List<VendaPag> listaVendaPag = new List<VendaPag>();
            // The connection must be open already. Only the command is disposed here.
            using (MySqlCommand cmd = conexao.CreateCommand())
            {
                //Criando uma Lista de Pagamentos para a venda
                cmd.CommandText = @"SELECT pag.id, pag.venda_id, pag.titulo_id, pag.sequencia, pag.data_vencimento, pag.valor_informado,
                                    pag.valor_pago, pag.gerenciador_tef, pag.rede, pag.administradora, pag.tipo_operacao,
                                    pag.codigo_autorizacao, pag.nsu, titulo.tipo_titulo AS titulo_tipo
                                    FROM pdv_venda_pag pag
                                    LEFT JOIN pdv_titulo titulo ON titulo.id = pag.titulo_id";
                // A null or empty filter loads every payment. Columns in the filter must use the
                // aliases "pag" or "titulo", for example "pag.venda_id = 10".
                if (!string.IsNullOrEmpty(filtro))
                {
                    // The filter is appended verbatim after the LEFT JOIN as the whole WHERE
                    // condition.
                    cmd.CommandText += " WHERE " + filtro;
                }
                using (var reader = cmd.ExecuteReader())
                {

                    // There is no ORDER BY, so payment order is not guaranteed. Use Sequencia to
                    // order them.
                    while (reader.Read())
                    {
                        listaVendaPag.Add(VendaPag.ReaderToVendaPag(reader));
                    }
                }
            }

            return listaVendaPag;
        }

    }
}
