/*
 * Reads point-of-sale sales from the local pdv_venda table and copies them into the back-office
 * tables during synchronisation. CarregarVendas runs the shared SELECT in sqlVendas and maps each
 * row through ReaderToVenda. The instance loaders then fetch the sale's items and payments by its
 * ID. Sincronizar is the entry point. Between BeginTransaction and Commit it writes the order,
 * items, payments, receivables, stock changes, credit usage and, for closed fiscal sales, the
 * fiscal note, then flags the local row. It rolls back on any exception. GerarNFCe, GerarReceber
 * and AtualizarEstoque are private steps of that flow and depend on properties already loaded.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BrilaDex.Modelos
{
    /// <summary>
    /// Instances are filled by ReaderToVenda from a pdv_venda row or set by the caller. Monetary
    /// and key properties start at zero and the date properties start at DateTime.MinValue, so a
    /// value never set shows up as zero or that minimum rather than null.
    /// </summary>
    public class Venda
    {
        /// <summary>
        /// Key of the local pdv_venda row. It is used to read the stored XML, to load items and
        /// payments, and to set the synchronised flag at the end of Sincronizar.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Sale date. It becomes the order emission date, the fiscal note emission and entry/exit
        /// dates, and each receivable's emission date. A settled receivable also uses it as its
        /// last-receipt date.
        /// </summary>
        public DateTime DataVenda { get; set; } = new DateTime();

        /// <summary>
        /// Sale time kept as text and copied unparsed into the order hour and the fiscal note
        /// hora_ent_sai column.
        /// </summary>
        public string Horavenda { get; set; }

        public decimal ValorBruto { get; set; } = 0;

        /// <summary>
        /// Sale-level discount, written to the order's valor_desconto and to the fiscal note's
        /// desconto.
        /// </summary>
        public decimal ValorDesconto { get; set; } = 0;

        /// <summary>
        /// Sale-level surcharge, written to the order's valor_acrescimo and to the fiscal note's
        /// despesas column.
        /// </summary>
        public decimal ValorAcrescimo { get; set; } = 0;

        /// <summary>
        /// Net sale value, written to the order's valor_liquido and valor_original and to the
        /// fiscal note's valor_nota.
        /// </summary>
        public decimal ValorLiquido { get; set; } = 0;

        /// <summary>
        /// Products total, written to the order's total_produtos and to the fiscal note's
        /// valor_produtos.
        /// </summary>
        public decimal ValorProdutos { get; set; } = 0;

        /// <summary>
        /// Amount paid, written to both valor_pago and valor_total_informado on the order.
        /// </summary>
        public decimal ValorPago { get; set; } = 0;

        /// <summary>
        /// Sale status text. The exact value "Fechado" turns on stock deduction, receivable
        /// generation and fiscal note creation in Sincronizar, and is stored on the order as
        /// "Faturado". Any other value is copied unchanged and skips those steps.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Fiscal number. It is left-padded to nine digits for the note (123 becomes "000000123")
        /// and stored unpadded as numero_doc and numero_doc_fiscal on the order.
        /// </summary>
        public int NFCeNumero { get; set; } = 0;

        /// <summary>
        /// Series number rather than a key. GerarNFCe uses it with NFCeModelo to find an active
        /// series row and throws when none is found.
        /// </summary>
        public int NFCeSerie { get; set; } = 0;

        /// <summary>
        /// Authorisation protocol text copied to the fiscal note's protocolo column.
        /// </summary>
        public string NFCeProtocolo { get; set; }

        /// <summary>
        /// Protocol date/time text passed to the fiscal note's protocolo_dh column.
        /// </summary>
        public string NFCeProtocoloDH { get; set; }

        /// <summary>
        /// Access key text copied to the fiscal note's chave_acesso column.
        /// </summary>
        public string NFCeChaveAcesso { get; set; }

        /// <summary>
        /// Fiscal status text. "Autorizado" is stored on the note as "Enviada" and also causes the
        /// stored XML to be copied. "Contingencia" switches the emission type to offline
        /// contingency. Other values pass through unchanged as the note status.
        /// </summary>
        public string NFCeStatus { get; set; }

        /// <summary>
        /// Web-service return text copied to the fiscal note's retorno_webservice column.
        /// </summary>
        public string NFCeRetorno { get; set; }


        /// <summary>
        /// Nullable, so the fiscal note's cnf parameter receives exactly what was set here, null
        /// included.
        /// </summary>
        public int? NFCeCNF { get; set; }


        /// <summary>
        /// Synchronisation flag as read from pdv_venda. Sincronizar sets the database column to 1
        /// at the end of its work but leaves this property as it was.
        /// </summary>
        public bool Sincronizado { get; set; }

        /// <summary>
        /// Only "NFCe" and "Fiscal" allow a closed sale to generate a fiscal note during
        /// synchronisation.
        /// </summary>
        public string EmissorFiscal { get; set; }

        /// <summary>
        /// Customer key. When it is 0, Sincronizar replaces it with the cliente_padrao_id
        /// configuration value before any insert. The order, receivables and credit update
        /// therefore all use the substituted value.
        /// </summary>
        public int ClienteID { get; set; }

        /// <summary>
        /// The customer document, name and address fields are a snapshot copied into the order's
        /// customer and delivery columns and into the fiscal note's recipient columns.
        /// </summary>
        public string ClienteCNPJCPF { get; set; }

        public string ClienteNome { get; set; }

        public string ClienteEndereco { get; set; }

        public string ClienteNumero { get; set; }

        public string ClienteBairro { get; set; }

        /// <summary>
        /// State code. The fiscal note falls back to "RO" when this is null or empty, while the
        /// order's entrega_uf receives it unchanged.
        /// </summary>
        public string ClienteUF { get; set; }


        /// <summary>
        /// City key. A value of 0 is written as NULL to both the order's entrega_cidade_id and the
        /// fiscal note's destinatario_cidade_id.
        /// </summary>
        public int ClienteCidadeID { get; set; } = 0;


        /// <summary>
        /// Local movement ID. Sincronizar maps it to the back-office movement through
        /// Util.RetornarMovimentoGestor and throws when that lookup yields 0.
        /// </summary>
        public int MovimentoID { get; set; } = 0;

        /// <summary>
        /// Selling user. It is checked for a default current account, stored as the order's
        /// vendedor_id, and used as funcionario_id on receivable settlements.
        /// </summary>
        public int UsuarioID { get; set; } = 0;


        /// <summary>
        /// The sale-level ICMS, PIS and COFINS bases and values feed only the fiscal note header.
        /// Item lines take their own tax values from each VendaItem.
        /// </summary>
        public decimal BaseICMS { get; set; } = 0;

        public decimal ValorICMS { get; set; } = 0;


        public decimal BasePIS { get; set; } = 0;

        public decimal ValorPIS { get; set; } = 0;


        public decimal BaseCOFINS { get; set; } = 0;

        public decimal ValorCOFINS { get; set; } = 0;

        /// <summary>
        /// Sale identifier on the PDV side, stored as the order's numero_venda_pdv and as
        /// doc_original on every receivable.
        /// </summary>
        public string IdentificacaoVenda { get; set; }

        /// <summary>
        /// Billing date. A payment due at or before it (time included) is treated as already
        /// received. A payment whose due day is after its day counts as a term sale for
        /// credit-limit control.
        /// </summary>
        public DateTime DataFaturamento { get; set; } = new DateTime();

        /// <summary>
        /// Text copied into the fiscal note's endereco_consulta column.
        /// </summary>
        public string EnderecoConsulta { get; set; }

        /// <summary>
        /// Fiscal model code as text. It selects the series together with NFCeSerie and is stored
        /// as the note model. The value "55" picks the simplified print type instead of the NFC-e
        /// one.
        /// </summary>
        public string NFCeModelo { get; set; }


        /// <summary>
        /// Reads the nfce_xml column of this sale's pdv_venda row by ID. GerarNFCe calls it to copy
        /// an authorised note's XML into nota_fiscal_xml. The scalar result is converted with
        /// ToString directly, so it relies on a row for ID existing.
        /// </summary>
        public string RetornarXMLNFCe(Conexao conexao)
        {
            using (MySqlCommand myCommand = conexao.CreateCommand())
            {
                myCommand.CommandText = "SELECT nfce_xml FROM cybevia_pdv.pdv_venda WHERE id = @id";
                myCommand.Parameters.AddWithValue("id", ID);
                return myCommand.ExecuteScalar().ToString();
            }
        }

        /// <summary>
        /// Base SELECT used by CarregarVendas. The table carries the alias ven, so a filter
        /// appended after it can name columns as ven.column. Every column that ReaderToVenda reads
        /// by name must stay in this list, or the reader lookup fails at runtime.
        /// </summary>
        private static string sqlVendas = "SELECT ven.id, ven.data_venda, ven.hora_venda, ven.valor_bruto, ven.valor_desconto, ven.valor_liquido,\r\n" + 
                                            "ven.valor_produtos, ven.valor_pago, ven.status, ven.nfce_numero, ven.nfce_serie, ven.nfce_protocolo,\r\n" + 
                                            "ven.nfce_status, ven.nfce_chave_acesso, ven.nfce_retorno, ven.nfce_xml, ven.sincronizado, ven.emissor_fiscal, \r\n" + 
                                            "ven.cliente_id, ven.cliente_cnpj_cpf, ven.cliente_nome, ven.cliente_endereco, ven.cliente_numero, ven.cliente_bairro, \r\n" + 
                                            "ven.cliente_uf, ven.cliente_cidade_id, ven.movimento_id, ven.usuario_id, ven.base_icms, ven.valor_icms,\r\n" + 
                                            "ven.base_pis, ven.valor_pis, ven.base_cofins, ven.valor_cofins, ven.valor_acrescimo, ven.nfce_cnf,\r\n" + 
                                            "ven.ident_venda, ven.data_faturamento, ven.endereco_consulta, ven.nfce_modelo\r\n" + 
                                            "FROM pdv_venda ven";
        
        /// <summary>
        /// Copies the reader's current row into a new Venda without advancing the reader. Numeric
        /// and date columns go through the Util converters, and text columns go through
        /// Convert.ToString, which turns DBNull into an empty string. The sincronizado column goes
        /// through Convert.ToBoolean.
        /// </summary>
        private static Venda ReaderToVenda(MySqlDataReader reader)
        {
            Venda venda = new Venda
            {
                ID = Util.ToInt32(reader["id"]),
                DataVenda = Util.ToDateTime(reader["data_venda"]),
                Horavenda = Convert.ToString(reader["hora_venda"]),
                ValorBruto = Util.ToDecimal(reader["valor_bruto"]),
                ValorDesconto = Util.ToDecimal(reader["valor_desconto"]),
                ValorAcrescimo = Util.ToDecimal(reader["valor_acrescimo"]),
                ValorLiquido = Util.ToDecimal(reader["valor_liquido"]),
                ValorProdutos = Util.ToDecimal(reader["valor_produtos"]),
                ValorPago = Util.ToDecimal(reader["valor_pago"]),
                Status = Convert.ToString(reader["status"]),
                NFCeNumero = Util.ToInt32(reader["nfce_numero"]),
                NFCeSerie = Util.ToInt32(reader["nfce_serie"]),
                NFCeProtocolo = Convert.ToString(reader["nfce_protocolo"]),
                NFCeStatus = Convert.ToString(reader["nfce_status"]),
                NFCeChaveAcesso = Convert.ToString(reader["nfce_chave_acesso"]),
                NFCeRetorno = Convert.ToString(reader["nfce_retorno"]),
                Sincronizado = Convert.ToBoolean(reader["sincronizado"]),
                EmissorFiscal = Convert.ToString(reader["emissor_fiscal"]),
                ClienteID = Util.ToInt32(reader["cliente_id"]),
                ClienteCNPJCPF = Convert.ToString(reader["cliente_cnpj_cpf"]),
                ClienteNome = Convert.ToString(reader["cliente_nome"]),
                ClienteEndereco = Convert.ToString(reader["cliente_endereco"]),
                ClienteNumero = Convert.ToString(reader["cliente_numero"]),
                ClienteBairro = Convert.ToString(reader["cliente_bairro"]),
                ClienteUF = Convert.ToString(reader["cliente_uf"]),
                ClienteCidadeID = Util.ToInt32(reader["cliente_cidade_id"]),
                MovimentoID = Util.ToInt32(reader["movimento_id"]),
                UsuarioID = Util.ToInt32(reader["usuario_id"]),
                BaseICMS = Util.ToDecimal(reader["base_icms"]),
                ValorICMS = Util.ToDecimal(reader["valor_icms"]),
                BasePIS = Util.ToDecimal(reader["base_pis"]),
                ValorPIS = Util.ToDecimal(reader["valor_pis"]),
                BaseCOFINS = Util.ToDecimal(reader["base_cofins"]),
                ValorCOFINS = Util.ToDecimal(reader["valor_cofins"]),
                NFCeCNF = Util.ToInt32(reader["nfce_cnf"]),
                IdentificacaoVenda = reader["ident_venda"].ToString(),
                DataFaturamento = Util.ToDateTime(reader["data_faturamento"]),
                EnderecoConsulta = Convert.ToString(reader["endereco_consulta"]),
                NFCeModelo = Convert.ToString(reader["nfce_modelo"])
            };
            return venda;
        }

        /// <summary>
        /// Runs sqlVendas, followed by " WHERE " and the raw filtro text when filtro is not null or
        /// empty, and returns one Venda per row in reader order. A null or empty filtro loads every
        /// row. The filter is concatenated rather than parameterised, so it must be a complete SQL
        /// condition. For example, "ven.sincronizado = 0" yields "... FROM pdv_venda ven WHERE
        /// ven.sincronizado = 0". No rows gives an empty list, not null.
        /// </summary>
        public static List<Venda> CarregarVendas(Conexao conexao, string filtro)
        {
            List<Venda> lista = new List<Venda>();
            using (MySqlCommand myCommand = conexao.CreateCommand())
            {
                myCommand.CommandText = sqlVendas;
                if (!string.IsNullOrEmpty(filtro))
                {
                    myCommand.CommandText += " WHERE " + filtro;
                }
                // The reader is disposed before the command, and each row is mapped while it is
                // current.
                using (MySqlDataReader dataReader = myCommand.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        lista.Add(ReaderToVenda(dataReader));
                    }
                }
            }
            return lista;
        }

        /// <summary>
        /// Delegates to VendaItem.CarregarItens with a filter built from this ID, so ID 15 gives
        /// "venda_id = 15". Sincronizar then drops cancelled items from the returned list.
        /// </summary>
        public List<VendaItem> CarregarItens(Conexao conexao)
        {
            return VendaItem.CarregarItens(conexao, $"venda_id = {ID}");
        }

        /// <summary>
        /// Same pattern for payments: VendaPag.CarregarPagamentos filtered by venda_id equal to
        /// this sale's ID.
        /// </summary>
        public List<VendaPag> CarregarPagamentos(Conexao conexao)
        {
            return VendaPag.CarregarPagamentos(conexao, $"venda_id = {ID}");
        }

        /// <summary>
        /// Adds quantidade to the product's stock column, so a negative quantity lowers it.
        /// Sincronizar passes the item quantity times -1, so selling 2.5 units of a product holding
        /// 10 leaves 7.5. It returns true only when exactly one row was affected, and the caller
        /// throws on anything else.
        /// </summary>
        private bool AtualizarEstoque(Conexao conexao, int produtoID, decimal quantidade)
        {
            bool sucesso = false;
            using (MySqlCommand myCommand = conexao.CreateCommand())
            {
                myCommand.CommandText = "UPDATE cybevia_gestor.produto SET estoque = estoque + @quantidade WHERE id = @id";
                myCommand.Parameters.AddWithValue("quantidade", quantidade);
                myCommand.Parameters.AddWithValue("id", produtoID);
                sucesso = myCommand.ExecuteNonQuery() == 1;
            }
            return sucesso;
        }

        /// <summary>
        /// Returns the ID of the first unit whose sigla matches; LIMIT 1 keeps duplicate siglas to
        /// a single value. The scalar goes through Util.ToInt32, and GerarNFCe stores the result as
        /// the item's unidade_id without further checks.
        /// </summary>
        public int RetornarUnidadeID(Conexao conexao, string siglaUnidade)
        {
            int unidadeID = 0;
            using (MySqlCommand myCommand = conexao.CreateCommand())
            {
                myCommand.CommandText = "SELECT id FROM cybevia_gestor.unidade WHERE sigla = @sigla LIMIT 1";
                myCommand.Parameters.AddWithValue("sigla", siglaUnidade);
                unidadeID = Util.ToInt32(myCommand.ExecuteScalar());                
            }
            return unidadeID;
        }

        /// <summary>
        /// Finds the key of the active (inativo = 0) fiscal series with the given number and model.
        /// There is no LIMIT, so if several rows match, ExecuteScalar takes the first column of the
        /// first row returned. GerarNFCe treats a result of 0 as "series not registered".
        /// </summary>
        public int RetornarSerieNFeID(Conexao conexao, int numeroSerie, string nfModelo)
        {
            int numeroSerieID = 0;
            using (MySqlCommand myCommand = conexao.CreateCommand())
            {
                myCommand.CommandText = "SELECT id FROM cybevia_gestor.nota_fiscal_serie WHERE serie = @serie AND modelo = @nfModelo AND inativo = 0";
                myCommand.Parameters.AddWithValue("serie", numeroSerie);
                myCommand.Parameters.AddWithValue("nfModelo", nfModelo);
                numeroSerieID = Util.ToInt32(myCommand.ExecuteScalar());
            }
            return numeroSerieID;
        }

        /// <summary>
        /// Reads the tributo_id column of the given product row and converts it with Util.ToInt32.
        /// </summary>
        public int RetornarTributoID(Conexao conexao, int produtoID)
        {
            int TributoID = 0;
            using (MySqlCommand myCommand = conexao.CreateCommand())
            {
                myCommand.CommandText = "SELECT tributo_id FROM cybevia_gestor.produto WHERE id = @id";
                myCommand.Parameters.AddWithValue("id", produtoID);
                TributoID = Util.ToInt32(myCommand.ExecuteScalar());
            }
            return TributoID;
        }

        /// <summary>
        /// Reads percentual_multa from the configuration table without a WHERE clause, so
        /// ExecuteScalar yields the value from the first row returned. GerarReceber stores it on
        /// every receivable it creates.
        /// </summary>
        public static decimal RetornarPercentualMulta(Conexao conexao)
        {
            decimal percentualMulta = 0;
            using (MySqlCommand myCommand = conexao.CreateCommand())
            {
                myCommand.CommandText = $"SELECT percentual_multa FROM cybevia_gestor.configuracao";
                percentualMulta = Util.ToDecimal(myCommand.ExecuteScalar());
            }
            return percentualMulta;
        }

        /// <summary>
        /// Same lookup as RetornarPercentualMulta, for the percentual_juros column.
        /// </summary>
        public static decimal RetornarPercentualJuros(Conexao conexao)
        {
            decimal percentualJuros = 0;
            using (MySqlCommand myCommand = conexao.CreateCommand())
            {
                myCommand.CommandText = $"SELECT percentual_juros FROM cybevia_gestor.configuracao";
                percentualJuros = Util.ToDecimal(myCommand.ExecuteScalar());
            }
            return percentualJuros;
        }

        /// <summary>
        /// Writes a fiscal note header, one line per item in listaItens and, for authorised sales,
        /// the XML into the back-office fiscal tables. idOrcamento links the header to the order
        /// that Sincronizar just created. The series is resolved first, so an unknown series throws
        /// before any insert. Items reference the header through the auto-increment key read after
        /// the header insert. Any insert that affects no row throws, and Sincronizar turns that
        /// into a rollback.
        /// </summary>
        private void GerarNFCe(Conexao conexao, int idOrcamento, List<VendaItem> listaItens)
        {
            int idInsert = 0;

            // Checked up front so a missing or inactive series stops synchronisation with a
            // message that names the series number.
            int serieID = RetornarSerieNFeID(conexao, NFCeSerie, NFCeModelo);
            if (serieID == 0)
            {
                throw new Exception($"Erro ao inserir item da NF-e: A série {NFCeSerie} não está cadastrada no Gestor.");
            }

            // Inserir NFC-e
            using (MySqlCommand myCommand = conexao.CreateCommand())
            {
                myCommand.CommandText = "INSERT INTO cybevia_gestor.nota_fiscal (modelo, numero, status, tipo, cfop, data_emissao, data_ent_sai, hora_ent_sai,\r\n" +
                                                                "finalidade, tipo_emissao, desconto, despesas, frete, seguro, valor_servicos, valor_produtos, valor_nota, base_icms, \r\n" +
                                                                "base_icms_st, cofins, ipi, pis, valor_icms, valor_icms_st, destinatario_nome, destinatario_cnpjcpf, destinatario_ie,\r\n" +
                                                                "destinatario_endereco, destinatario_numero, destinatario_bairro, destinatario_cep, destinatario_uf, destinatario_telefone, \r\n" +
                                                                "chave_acesso, protocolo, cstat, protocolo_dh, modalidade_frete, forma_pagamento, indicador_presenca_consumidor,\r\n" +
                                                                "retorno_webservice, tipo_impressao, cnf, valor_tributos, endereco_consulta, criado_por, criado_em, \r\n" +
                                                                "consumidor_final, destino_operacao, serie, destinatario_cidade_id, cliente_id, orcamento_id, manual)\r\n" +
                                                                "VALUES (@modelo, @numero, @status, @tipo, @cfop, @data_emissao, @data_ent_sai, @hora_ent_sai, @finalidade, @tipo_emissao,\r\n" +
                                                                "@desconto, @despesas, @frete, @seguro, @valor_servicos, @valor_produtos, @valor_nota, @base_icms, @base_icms_st, @cofins,\r\n" +
                                                                "@ipi, @pis, @valor_icms, @valor_icms_st, @destinatario_nome, @destinatario_cnpjcpf, @destinatario_ie, @destinatario_endereco,\r\n" +
                                                                "@destinatario_numero, @destinatario_bairro, @destinatario_cep, @destinatario_uf, @destinatario_telefone, @chave_acesso, @protocolo, @cstat,\r\n" +
                                                                "@protocolo_dh, @modalidade_frete, @forma_pagamento, @indicador_presenca_consumidor, @retorno_webservice, @tipo_impressao,\r\n" +
                                                                "@cnf, @valor_tributos, @endereco_consulta, @criado_por, @criado_em, @consumidor_final, @destino_operacao, @serie,\r\n" +
                                                                "@destinatario_cidade_id, @cliente_id, @orcamento_id, @manual)";

                // Local copies let the status, emission type and print type written to the note
                // differ from the sale's own values without changing the properties.
                string nfceStatus = NFCeStatus;
                // Defaults for normal emission and NFC-e printing, replaced below depending on the
                // status and the model.
                string nfceTipoEmissao = "1 - Emissão normal";
                string nfceImpressao = "4 - DANFE NFC-e";

                // An authorised sale is written as "Enviada". A contingency sale keeps its status
                // text but gets the offline-contingency emission type. Any other status is written
                // unchanged with normal emission.
                if (nfceStatus == "Autorizado")
                {
                    nfceStatus = "Enviada";
                }
                else if (nfceStatus == "Contingencia")
                {
                    nfceTipoEmissao = "9 - Contingência off-line da NFC-e";
                }

                // Model "55" switches the print type; every other model keeps the NFC-e print
                // type.
                if (NFCeModelo == "55")
                    nfceImpressao = "3 - DANFE simplificado";

                myCommand.Parameters.AddWithValue("modelo", NFCeModelo);
                // Padded to nine digits, so 4567 is stored as "000004567".
                myCommand.Parameters.AddWithValue("numero", NFCeNumero.ToString().PadLeft(9, '0'));
                myCommand.Parameters.AddWithValue("status", nfceStatus);
                myCommand.Parameters.AddWithValue("tipo", "1 - Saída");
                myCommand.Parameters.AddWithValue("cfop", "5102");
                myCommand.Parameters.AddWithValue("data_emissao", DataVenda);
                myCommand.Parameters.AddWithValue("data_ent_sai", DataVenda);
                myCommand.Parameters.AddWithValue("hora_ent_sai", Horavenda);
                myCommand.Parameters.AddWithValue("finalidade", "1 - NFe Normal");
                myCommand.Parameters.AddWithValue("tipo_emissao", nfceTipoEmissao);
                myCommand.Parameters.AddWithValue("desconto", ValorDesconto);
                myCommand.Parameters.AddWithValue("despesas", ValorAcrescimo);
                // Freight, insurance and services here, and ICMS-ST and IPI below, are fixed at
                // zero. Only the sale-level discount, surcharge, product and net totals and the
                // ICMS, PIS and COFINS values come from the sale.
                myCommand.Parameters.AddWithValue("frete", 0);
                myCommand.Parameters.AddWithValue("seguro", 0);
                myCommand.Parameters.AddWithValue("valor_servicos", 0);
                myCommand.Parameters.AddWithValue("valor_produtos", ValorProdutos);
                myCommand.Parameters.AddWithValue("valor_nota", ValorLiquido);
                myCommand.Parameters.AddWithValue("base_icms", BaseICMS);
                myCommand.Parameters.AddWithValue("base_icms_st", 0);
                myCommand.Parameters.AddWithValue("cofins", ValorCOFINS);
                myCommand.Parameters.AddWithValue("ipi", 0);
                myCommand.Parameters.AddWithValue("pis", ValorPIS);
                myCommand.Parameters.AddWithValue("valor_icms", ValorICMS);
                myCommand.Parameters.AddWithValue("valor_icms_st", 0);

                myCommand.Parameters.AddWithValue("destinatario_nome", ClienteNome);
                myCommand.Parameters.AddWithValue("destinatario_cnpjcpf", ClienteCNPJCPF);
                // Recipient fields the sale does not carry (state registration, postal code,
                // phone) are sent as empty strings.
                myCommand.Parameters.AddWithValue("destinatario_ie", "");
                myCommand.Parameters.AddWithValue("destinatario_endereco", ClienteEndereco);
                myCommand.Parameters.AddWithValue("destinatario_uf", string.IsNullOrEmpty(ClienteUF) ? "RO" : ClienteUF);
                myCommand.Parameters.AddWithValue("destinatario_numero", ClienteNumero);
                myCommand.Parameters.AddWithValue("destinatario_bairro", ClienteBairro);
                myCommand.Parameters.AddWithValue("destinatario_cep", "");
                myCommand.Parameters.AddWithValue("destinatario_telefone", "");

                myCommand.Parameters.AddWithValue("chave_acesso", NFCeChaveAcesso);
                myCommand.Parameters.AddWithValue("protocolo", NFCeProtocolo);
                // cstat starts at 0 whatever NFCeStatus holds; the web-service return text is
                // copied as stored on the sale.
                myCommand.Parameters.AddWithValue("cstat", 0);
                myCommand.Parameters.AddWithValue("protocolo_dh", NFCeProtocoloDH);
                myCommand.Parameters.AddWithValue("modalidade_frete", "9 - Sem frete");
                myCommand.Parameters.AddWithValue("forma_pagamento", "0 - Pagamento à vista");
                myCommand.Parameters.AddWithValue("indicador_presenca_consumidor", "1 - Operação presencial");
                myCommand.Parameters.AddWithValue("retorno_webservice", NFCeRetorno);

                myCommand.Parameters.AddWithValue("tipo_impressao", nfceImpressao);
                myCommand.Parameters.AddWithValue("valor_tributos", 0);
                myCommand.Parameters.AddWithValue("endereco_consulta", EnderecoConsulta);
                myCommand.Parameters.AddWithValue("criado_por", "");
                // criado_em uses the local clock at synchronisation time, not the sale date.
                myCommand.Parameters.AddWithValue("criado_em", DateTime.Now);
                myCommand.Parameters.AddWithValue("consumidor_final", true);
                myCommand.Parameters.AddWithValue("destino_operacao", "Interna");

                // The serie column receives the series row key from the same lookup used above,
                // not the series number itself.
                myCommand.Parameters.AddWithValue("serie", RetornarSerieNFeID(conexao, NFCeSerie, NFCeModelo));
                myCommand.Parameters.AddWithValue("cliente_id", ClienteID);
                // Links the note to the order row inserted earlier in Sincronizar.
                myCommand.Parameters.AddWithValue("orcamento_id", idOrcamento);

                myCommand.Parameters.AddWithValue("manual", false);
                myCommand.Parameters.AddWithValue("cnf", NFCeCNF);

                // A city of 0 is treated as unknown and stored as NULL.
                if (ClienteCidadeID > 0)
                {
                    myCommand.Parameters.AddWithValue("destinatario_cidade_id", ClienteCidadeID);
                }
                else
                {
                    myCommand.Parameters.AddWithValue("destinatario_cidade_id", DBNull.Value);
                }

                // Zero affected rows aborts synchronisation. Otherwise LastInsertedId, cast to
                // int, is the new header key that every item and the XML row reference.
                if (myCommand.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Erro ao inserir NF-e: A consulta retornou um resultado não esperado.");
                }
                idInsert = (int)myCommand.LastInsertedId;
            }

            // Inserir itens da NF-e
            foreach (VendaItem item in listaItens)
            {
                // The unit key is looked up per item from its unit sigla before the item command
                // is built, so repeated units cause repeated lookups.
                int unidadeID = RetornarUnidadeID(conexao, item.Unidade);

                using (MySqlCommand myCommand = conexao.CreateCommand())
                {
                    myCommand.CommandText = "INSERT INTO cybevia_gestor.nota_fiscal_item (descricao, valor_unitario, quantidade, valor_total, valor_desconto,\r\n" +
                                                                    "total_desconto, aliquota_icms, cfop, cst, cst_pis, valor_pis, cst_cofins, valor_cofins, cst_ipi, valor_ipi,\r\n" +
                                                                    "base_icms, valor_icms, base_icms_st, valor_icms_st, sequencia, valor_tributos, valor_bruto, valor_liquido,\r\n" +
                                                                    "percentual_credito, valor_credito, base_icms_uf_dest, aliquota_icms_uf_dest, aliquota_icms_inter, \r\n" +
                                                                    "percentual_uf_dest, valor_icms_uf_dest, valor_icms_uf_remet, peso_bruto, peso_liquido, produto_id,\r\n" +
                                                                    "nota_fiscal_id, unidade_id, tributo_id, valor_frete, valor_acrescimo, total_acrescimo, base_pis, aliquota_pis,\r\n" +
                                                                    "base_cofins, aliquota_cofins,\r\n" +
                                                                    "codigo_anp, descricao_anp, aliquota_ipi, aliquota_adrem_icms_ret, valor_icms_mono_ret, uf_origem_combustivel\r\n" +
                                                                    ")\r\n" +
                                                                    "VALUES (@descricao, @valor_unitario, @quantidade, @valor_total, @valor_desconto,\r\n" +
                                                                    "@total_desconto, @aliquota_icms, @cfop, @cst, @cst_pis, @valor_pis, @cst_cofins, @valor_cofins, @cst_ipi, @valor_ipi,\r\n" +
                                                                    "@base_icms, @valor_icms, @base_icms_st, @valor_icms_st, @sequencia, @valor_tributos, @valor_bruto, @valor_liquido,\r\n" +
                                                                    "@percentual_credito, @valor_credito, @base_icms_uf_dest, @aliquota_icms_uf_dest, @aliquota_icms_inter, \r\n" +
                                                                    "@percentual_uf_dest, @valor_icms_uf_dest, @valor_icms_uf_remet, @peso_bruto, @peso_liquido, @produto_id,\r\n" +
                                                                    "@nota_fiscal_id, @unidade_id, @tributo_id, @valor_frete, @valor_acrescimo, @total_acrescimo, @base_pis, @aliquota_pis,\r\n" +
                                                                    "@base_cofins, @aliquota_cofins,\r\n" +
                                                                    "@codigo_anp, @descricao_anp, @aliquota_ipi, @aliquota_adrem_icms_ret, @valor_icms_mono_ret, @uf_origem_combustivel\r\n" +
                                                                    ")";
                    myCommand.Parameters.AddWithValue("descricao", item.Descricao);
                    myCommand.Parameters.AddWithValue("valor_unitario", item.ValorUnitario);
                    myCommand.Parameters.AddWithValue("quantidade", item.Quantidade);
                    // valor_total receives the item's net value, the same value as valor_liquido
                    // below. The item's sale discount goes to both valor_desconto and
                    // total_desconto.
                    myCommand.Parameters.AddWithValue("valor_total", item.ValorLiquido);
                    myCommand.Parameters.AddWithValue("valor_desconto", item.DescontoVenda);
                    myCommand.Parameters.AddWithValue("total_desconto", item.DescontoVenda);
                    myCommand.Parameters.AddWithValue("aliquota_icms", item.AliquotaICMS);
                    myCommand.Parameters.AddWithValue("cfop", item.CFOP);
                    myCommand.Parameters.AddWithValue("cst", item.CST);
                    myCommand.Parameters.AddWithValue("cst_pis", item.CSTPIS);
                    myCommand.Parameters.AddWithValue("valor_pis", item.ValorPIS);
                    myCommand.Parameters.AddWithValue("cst_cofins", item.CSTCOFINS);
                    myCommand.Parameters.AddWithValue("valor_cofins", item.ValorCOFINS);
                    myCommand.Parameters.AddWithValue("cst_ipi", item.CSTIPI);
                    myCommand.Parameters.AddWithValue("valor_ipi", item.ValorIPI);
                    myCommand.Parameters.AddWithValue("base_icms", item.BaseICMS);
                    myCommand.Parameters.AddWithValue("valor_icms", item.ValorICMS);

                    myCommand.Parameters.AddWithValue("base_icms_st", item.BaseICMSST);
                    myCommand.Parameters.AddWithValue("valor_icms_st", item.ValorICMSST);
                    myCommand.Parameters.AddWithValue("sequencia", item.Sequencia);
                    myCommand.Parameters.AddWithValue("valor_tributos", item.TotalTributos);
                    myCommand.Parameters.AddWithValue("valor_bruto", item.ValorBruto);
                    myCommand.Parameters.AddWithValue("valor_liquido", item.ValorLiquido);
                    myCommand.Parameters.AddWithValue("percentual_credito", item.PercentualCreditoICMS);
                    myCommand.Parameters.AddWithValue("valor_credito", item.ValorCreditoICMS);

                    // Interstate destination ICMS fields, weights and, below, freight are written
                    // as literal zeros for every item.
                    myCommand.Parameters.AddWithValue("base_icms_uf_dest", 0);
                    myCommand.Parameters.AddWithValue("aliquota_icms_uf_dest", 0);
                    myCommand.Parameters.AddWithValue("aliquota_icms_inter", 0);
                    myCommand.Parameters.AddWithValue("percentual_uf_dest", 0);
                    myCommand.Parameters.AddWithValue("valor_icms_uf_dest", 0);
                    myCommand.Parameters.AddWithValue("valor_icms_uf_remet", 0);
                    myCommand.Parameters.AddWithValue("peso_bruto", 0);
                    myCommand.Parameters.AddWithValue("peso_liquido", 0);
                    myCommand.Parameters.AddWithValue("produto_id", item.ProdutoID);
                    myCommand.Parameters.AddWithValue("nota_fiscal_id", idInsert);
                    myCommand.Parameters.AddWithValue("unidade_id", unidadeID);
                    myCommand.Parameters.AddWithValue("tributo_id", item.TributoID);

                    myCommand.Parameters.AddWithValue("valor_frete", 0);

                    // The item surcharge fills both the per-item and total surcharge columns,
                    // mirroring the discount columns above.
                    myCommand.Parameters.AddWithValue("valor_acrescimo", item.ValorAcrescimo);
                    myCommand.Parameters.AddWithValue("total_acrescimo", item.ValorAcrescimo);
                    myCommand.Parameters.AddWithValue("base_pis", item.BasePIS);
                    myCommand.Parameters.AddWithValue("aliquota_pis", item.AliquotaPIS);
                    myCommand.Parameters.AddWithValue("base_cofins", item.BaseCOFINS);
                    myCommand.Parameters.AddWithValue("aliquota_cofins", item.AliquotaCOFINS);

                    // The ANP code and description, the IPI rate, the ad rem and mono retained
                    // ICMS values and the origin state are copied from the item unchanged.
                    myCommand.Parameters.AddWithValue("codigo_anp", item.CodigoANP);
                    myCommand.Parameters.AddWithValue("descricao_anp", item.DescricaoANP);
                    myCommand.Parameters.AddWithValue("aliquota_ipi", item.PercentualIPI);
                    myCommand.Parameters.AddWithValue("aliquota_adrem_icms_ret", item.AliquotaAdRemICMSRet);
                    myCommand.Parameters.AddWithValue("valor_icms_mono_ret", item.ValorICMSMonoRet);
                    myCommand.Parameters.AddWithValue("uf_origem_combustivel", item.UfOrigemCombustivel);

                    // An item insert that affects no row throws, leaving Sincronizar to roll back
                    // the header and any earlier items.
                    if (myCommand.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Erro ao inserir item da NF-e: A consulta retornou um resultado não esperado.");
                    }
                }
            }

            // Tests the sale's original NFCeStatus, not the local "Enviada" rewrite. The XML is
            // read from pdv_venda for this sale's ID and stored against the new header key.
            if (NFCeStatus == "Autorizado")
            {
                // Inserir XML da NFC-e
                using (MySqlCommand myCommand = conexao.CreateCommand())
                {
                    myCommand.CommandText = "INSERT INTO cybevia_gestor.nota_fiscal_xml (xml_autorizacao, nota_fiscal_id)\r\n" +
                                                    "VALUES (@xml, @nota_fiscal_id)";
                    myCommand.Parameters.AddWithValue("xml", RetornarXMLNFCe(conexao));
                    myCommand.Parameters.AddWithValue("nota_fiscal_id", idInsert);
                    if (myCommand.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Erro ao salvar XML da NFC-e: A consulta retornou um resultado não esperado.");
                    }
                }
            }
        }

        /// <summary>
        /// Creates one receivable for a single payment of a closed sale and, when that payment
        /// counts as received, a settlement row. It returns the new receivable key, which
        /// Sincronizar stores on the order payment row. Document and history use the order ID
        /// padded to six digits, so order 42 gives "000042" and "Referente a venda #000042". The
        /// fine and interest percentages are read again on every call.
        /// </summary>
        private int GerarReceber(Conexao conexao, VendaPag vendaPag, int orcamentoID, int clienteID, int movimentoID, int funcionarioID)
        {
            int idReceber = 0;

            // Valida o status do pagamento do título
            bool statusPago = vendaPag.DataVencimento <= DataFaturamento;

            // Variável que trata se o cliente tem limite de crédito disponível
            decimal valorCreditoCliente = 0;

            // Verifica se o crédito do correntista está sendo controlado
            bool controlarCredito = Util.ToBool(Util.RetornarConfiguracao(conexao, "controlar_limite_credito"));

            // Credit usage is recorded only when limit control is enabled and the due day is after
            // today. The receivable then carries the full payment as valor_credito_cliente,
            // otherwise 0. This compares against today's date, whereas statusPago compares against
            // DataFaturamento including its time.
            if (controlarCredito)
            {
                // Títulos com vencimento futuro consomem o limite de crédito
                if (vendaPag.DataVencimento.Date > DateTime.Today.Date)
                {
                    valorCreditoCliente = vendaPag.ValorPago;
                }
            }

            // Stored on the receivable as percentages; the interest, fine and discount amounts
            // below start at zero.
            decimal percentualMulta = Util.ToDecimal(RetornarPercentualMulta(conexao));
            decimal percentualJuros = Util.ToDecimal(RetornarPercentualJuros(conexao));

            // Gera o título a receber                                                        
            using (MySqlCommand myCommand = conexao.CreateCommand())
            {
                myCommand.CommandText = "INSERT INTO cybevia_gestor.receber (historico, data_emissao, data_vencimento, origem, ultimo_recebimento, \r\n" +
                                                    "valor_recebido, valor_restante, valor_documento, valor_total, status, documento, \r\n" +
                                                    "valor_credito_cliente, percentual_multa, percentual_juros, valor_juros, valor_multa, valor_desconto,\r\n" +
                                                    "cliente_id, orcamento_id, tipo_calculo, doc_original)\r\n" +
                                                    "VALUES (@historico, @data_emissao, @data_vencimento, @origem, @ultimo_recebimento, \r\n" +
                                                    "@valor_recebido, @valor_restante, @valor_documento, @valor_total, @status, @documento,\r\n" +
                                                    "@valor_credito_cliente, @percentual_multa, @percentual_juros, @valor_juros, @valor_multa, @valor_desconto,\r\n" +
                                                    "@cliente_id, @orcamento_id, @tipo_calculo, @doc_original)";
                // History and document share the order ID padded to six digits, tying the
                // receivable to the back-office order rather than to the PDV sale ID.
                myCommand.Parameters.AddWithValue("historico", "Referente a venda #" + orcamentoID.ToString().PadLeft(6, '0'));
                myCommand.Parameters.AddWithValue("data_emissao", DataVenda);
                myCommand.Parameters.AddWithValue("data_vencimento", vendaPag.DataVencimento);
                myCommand.Parameters.AddWithValue("origem", "Orcamento");
                // Take a payment of 100.00. If due at or before DataFaturamento, it gets
                // ultimo_recebimento equal to the sale date, valor_recebido 100.00, valor_restante
                // 0 and status "Recebido". If due later, it gets DateTime.MinValue, valor_recebido
                // 0, valor_restante 100.00 and status "EmAberto".
                myCommand.Parameters.AddWithValue("ultimo_recebimento", statusPago ? DataVenda : DateTime.MinValue);
                myCommand.Parameters.AddWithValue("valor_recebido", statusPago ? vendaPag.ValorPago : 0);
                myCommand.Parameters.AddWithValue("valor_restante", statusPago ? 0 : vendaPag.ValorPago);
                myCommand.Parameters.AddWithValue("valor_documento", vendaPag.ValorPago);
                myCommand.Parameters.AddWithValue("valor_total", vendaPag.ValorPago);
                myCommand.Parameters.AddWithValue("status", statusPago ? "Recebido" : "EmAberto");
                myCommand.Parameters.AddWithValue("documento", orcamentoID.ToString().PadLeft(6, '0'));
                myCommand.Parameters.AddWithValue("valor_credito_cliente", valorCreditoCliente);
                myCommand.Parameters.AddWithValue("percentual_multa", percentualMulta);
                myCommand.Parameters.AddWithValue("percentual_juros", percentualJuros);
                myCommand.Parameters.AddWithValue("valor_juros", 0);
                myCommand.Parameters.AddWithValue("valor_multa", 0);
                myCommand.Parameters.AddWithValue("valor_desconto", 0);
                myCommand.Parameters.AddWithValue("cliente_id", clienteID);
                myCommand.Parameters.AddWithValue("orcamento_id", orcamentoID);
                myCommand.Parameters.AddWithValue("tipo_calculo", "Percentual");
                // Links the receivable to the PDV sale through IdentificacaoVenda.
                myCommand.Parameters.AddWithValue("doc_original", IdentificacaoVenda);

                // A zero row count throws. Otherwise LastInsertedId, cast to int, is the
                // receivable key used by the settlement and returned to the caller.
                if (myCommand.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Erro ao gerar conta a receber: A consulta retornou um resultado não esperado.");
                }
                idReceber = (int)myCommand.LastInsertedId;
            }

            // Only payments counted as received get a settlement. It is dated today with the
            // current short time string, covers the full payment value and has no credit portion.
            if (statusPago)
            {
                // Baixa o título da venda
                using (MySqlCommand myCommand = conexao.CreateCommand())
                {
                    myCommand.CommandText = "INSERT INTO cybevia_gestor.receber_baixa (data, hora, valor, valor_credito, receber_id, titulo_id, movimento_id, funcionario_id)\r\n" +
                                                    "VALUES(@data, @hora, @valor, @valor_credito, @receber_id, @titulo_id, @movimento_id, @funcionario_id)";
                    myCommand.Parameters.AddWithValue("data", DateTime.Today);
                    myCommand.Parameters.AddWithValue("hora", DateTime.Now.ToShortTimeString());
                    myCommand.Parameters.AddWithValue("valor", vendaPag.ValorPago);
                    myCommand.Parameters.AddWithValue("valor_credito", 0);
                    myCommand.Parameters.AddWithValue("receber_id", idReceber);
                    // titulo_id comes from the payment. movimento_id is the back-office movement
                    // resolved in Sincronizar, not the local MovimentoID.
                    myCommand.Parameters.AddWithValue("titulo_id", vendaPag.TituloID);
                    myCommand.Parameters.AddWithValue("movimento_id", movimentoID);
                    myCommand.Parameters.AddWithValue("funcionario_id", funcionarioID);

                    if (myCommand.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Erro ao baixar conta a receber: A consulta retornou um resultado não esperado.");
                    }
                }
            }
            return idReceber;
        }

        /// <summary>
        /// Copies this sale into the back-office in a fixed order: order header; non-cancelled
        /// items with stock deduction when closed; payments with receivables when closed; customer
        /// credit usage; the fiscal note for closed fiscal sales; and finally the local flag. Later
        /// steps need keys from earlier ones, since items, payments and the note reference the
        /// order key. Returns true once Commit runs; failures surface as exceptions, never as
        /// false.
        /// </summary>
        public bool Sincronizar(Conexao conexao)
        {
            bool sucesso = true;

            Util.Debug($"Iniciando sincronização da venda {ID}");

            // Se o cliente não foi preenchido, então o sistema seta o cliente padrão.

            if (ClienteID == 0)
            {
                // The default customer is substituted before anything is written, so every later
                // step uses it. If the configuration also yields 0, the order gets a NULL
                // cliente_id.
                ClienteID = Util.ToInt32(Util.RetornarConfiguracao(conexao, "cliente_padrao_id"));
            }

            // Verifica se o usuário tem uma conta padrão para gerar movimentação.

            if (Util.RetornarContaCorrentePadrao(conexao, UsuarioID) == 0)
            {
                // This check and the movement check run before the transaction starts, so they
                // throw without opening or rolling back anything.
                throw new Exception("Conta-padrão não definido para o usuário.");
            }

            // Translates the local movement to its back-office key. A result of 0 means it is not
            // yet synchronised, so a sale cannot be synchronised before its movement.
            int idMovimento = Util.RetornarMovimentoGestor(conexao, MovimentoID);

            if (idMovimento == 0)
            {
                throw new Exception($"Erro ao sincronizar venda: Movimento não sincronizado no Gestor.");
            }

            // Started on the underlying connection. Any exception between here and Commit reaches
            // the catch block, which requests a rollback and rethrows to the caller.
            MySqlTransaction transaction = conexao.Connection.BeginTransaction();

            try
            {
                int novoID = 0;

                // Gerar a venda na tabela orçamento/pedido

                using (MySqlCommand myCommand = conexao.CreateCommand())
                {
                    // Item-level discount and surcharge totals, percentages, services, taxes and
                    // delivery values are written as zeros. Only the sale-level discount and
                    // surcharge, the paid, net and gross values and the customer snapshot carry
                    // over.
                    myCommand.CommandText = "INSERT INTO cybevia_gestor.orcamento (total_produtos, total_servicos, percentual_desconto, valor_desconto, desconto_itens,\r\n" +
                                                    "percentual_acrescimo, valor_acrescimo, acrescimo_itens, valor_pago, valor_restante, valor_liquido, \r\n" +
                                                    "valor_bruto, data_emissao, entrega_logradouro, entrega_numero, entrega_bairro, status, tipo_orcamento,\r\n" +
                                                    "cnpj_cpf, nome_cliente, numero_doc, valor_tributos, impresso, hora, tipo_pedido, entrega_uf,\r\n" +
                                                    "valor_entrega, valor_original, valor_devolvido, valor_entrada, valor_parcelar, movimento_id, \r\n" +
                                                    "entrega_cidade_id, cliente_id, vendedor_id, plano_pagamento, valor_total_informado, entrega_complemento,\r\n" +
                                                    "venda_entrega, situacao_entrega, numero_doc_fiscal, numero_venda_pdv, data_faturamento)\r\n" +
                                                    "VALUES (@total_produtos, @total_servicos, @percentual_desconto, @valor_desconto, @desconto_itens, \r\n" +
                                                    "@percentual_acrescimo, @valor_acrescimo, @acrescimo_itens, @valor_pago, @valor_Restante, @valor_liquido,\r\n" +
                                                    "@valor_bruto, @data_emissao, @entrega_logradouro, @entrega_numero, @entrega_bairro, @status, @tipo_orcamento,\r\n" +
                                                    "@cnpj_cpf, @nome_cliente, @numero_doc, @valor_tributos, @impresso, @hora, @tipo_pedido, @entrega_uf,\r\n" +
                                                    "@valor_entrega, @valor_original, @valor_devolvido, @valor_entrada, @valor_parcelar, @movimento_id,\r\n" +
                                                    "@entrega_cidade_id, @cliente_id, @vendedor_id, @plano_pagamento, @valor_total_informado, @entrega_complemento,\r\n" +
                                                    "@venda_entrega, @situacao_entrega, @numero_doc_fiscal, @numero_venda_pdv, @data_faturamento)";
                    myCommand.Parameters.AddWithValue("total_produtos", ValorProdutos);
                    myCommand.Parameters.AddWithValue("total_servicos", 0);
                    myCommand.Parameters.AddWithValue("percentual_desconto", 0);
                    myCommand.Parameters.AddWithValue("valor_desconto", ValorDesconto);
                    myCommand.Parameters.AddWithValue("desconto_itens", 0);
                    myCommand.Parameters.AddWithValue("percentual_acrescimo", 0);
                    myCommand.Parameters.AddWithValue("valor_acrescimo", ValorAcrescimo);
                    myCommand.Parameters.AddWithValue("acrescimo_itens", 0);
                    myCommand.Parameters.AddWithValue("valor_pago", ValorPago);
                    myCommand.Parameters.AddWithValue("valor_restante", 0);
                    myCommand.Parameters.AddWithValue("valor_liquido", ValorLiquido);
                    myCommand.Parameters.AddWithValue("valor_bruto", ValorBruto);
                    myCommand.Parameters.AddWithValue("data_emissao", DataVenda);
                    myCommand.Parameters.AddWithValue("entrega_logradouro", ClienteEndereco);
                    myCommand.Parameters.AddWithValue("entrega_numero", ClienteNumero);
                    myCommand.Parameters.AddWithValue("entrega_bairro", ClienteBairro);
                    // A closed sale becomes "Faturado"; any other status text is copied as it is.
                    myCommand.Parameters.AddWithValue("status", Status == "Fechado" ? "Faturado" : Status);
                    myCommand.Parameters.AddWithValue("tipo_orcamento", "Venda");
                    myCommand.Parameters.AddWithValue("cnpj_cpf", ClienteCNPJCPF);
                    myCommand.Parameters.AddWithValue("nome_cliente", ClienteNome);
                    // The fiscal number goes unpadded to both numero_doc and numero_doc_fiscal.
                    myCommand.Parameters.AddWithValue("numero_doc", NFCeNumero);
                    myCommand.Parameters.AddWithValue("valor_tributos", 0);
                    myCommand.Parameters.AddWithValue("impresso", true);
                    myCommand.Parameters.AddWithValue("hora", Horavenda);
                    myCommand.Parameters.AddWithValue("tipo_pedido", "Balcao");
                    myCommand.Parameters.AddWithValue("entrega_uf", ClienteUF);
                    myCommand.Parameters.AddWithValue("valor_entrega", 0);
                    myCommand.Parameters.AddWithValue("valor_original", ValorLiquido);
                    myCommand.Parameters.AddWithValue("valor_devolvido", 0);
                    myCommand.Parameters.AddWithValue("valor_entrada", 0);
                    myCommand.Parameters.AddWithValue("valor_parcelar", 0);
                    myCommand.Parameters.AddWithValue("movimento_id", idMovimento);
                    myCommand.Parameters.AddWithValue("vendedor_id", UsuarioID);
                    // No payment plan is linked, so plano_pagamento is written as NULL.
                    myCommand.Parameters.AddWithValue("plano_pagamento", DBNull.Value);
                    myCommand.Parameters.AddWithValue("valor_total_informado", ValorPago);
                    myCommand.Parameters.AddWithValue("entrega_complemento", "");
                    myCommand.Parameters.AddWithValue("venda_entrega", false);
                    myCommand.Parameters.AddWithValue("situacao_entrega", "SemEntrega");
                    myCommand.Parameters.AddWithValue("numero_doc_fiscal", NFCeNumero);
                    myCommand.Parameters.AddWithValue("numero_venda_pdv", IdentificacaoVenda);                                        
                    myCommand.Parameters.AddWithValue("data_faturamento", DataFaturamento);

                    if (ClienteCidadeID == 0)
                    {
                        myCommand.Parameters.AddWithValue("entrega_cidade_id", DBNull.Value);
                    }
                    else
                    {
                        myCommand.Parameters.AddWithValue("entrega_cidade_id", ClienteCidadeID);
                    }

                    // After the default-customer substitution above, this branch is taken only
                    // when the configured default is also 0.
                    if (ClienteID == 0)
                    {
                        myCommand.Parameters.AddWithValue("cliente_id", DBNull.Value);
                    }
                    else
                    {
                        myCommand.Parameters.AddWithValue("cliente_id", ClienteID);
                    }

                    if (myCommand.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Erro ao inserir venda no Gestor: A consulta retornou um resultado não esperado.");
                    }
                    // The new order key links items, payments, receivables and the fiscal note.
                    novoID = (int)myCommand.LastInsertedId;
                }

                // Cancelled items are dropped here, so they reach neither the order, the stock
                // update nor the fiscal note, which reuses this same list.
                var listaItens = CarregarItens(conexao).Where(x => !x.Cancelado).ToList();

                foreach (VendaItem item in listaItens)
                {
                    using (MySqlCommand myCommand = conexao.CreateCommand())
                    {
                        myCommand.CommandText = "INSERT INTO cybevia_gestor.orcamento_item (descricao, valor_unitario, valor_desconto, valor_acrescimo, quantidade, \r\n" +
                                                        "valor_liquido, valor_bruto, aliquota_icms, sequencia, valor_tributos, orcamento_id, produto_id)\r\n" +
                                                        "VALUES (@descricao, @valor_unitario, @valor_desconto, @valor_acrescimo, @quantidade, @valor_liquido,\r\n" +
                                                        "@valor_bruto, @aliquota_icms, @sequencia, @valor_tributos, @orcamento_id, @produto_id)";
                        myCommand.Parameters.AddWithValue("descricao", item.Descricao);
                        myCommand.Parameters.AddWithValue("valor_unitario", item.ValorUnitario);
                        myCommand.Parameters.AddWithValue("valor_desconto", 0);
                        myCommand.Parameters.AddWithValue("valor_desconto_venda", item.DescontoVenda);
                        myCommand.Parameters.AddWithValue("valor_acrescimo", 0);
                        myCommand.Parameters.AddWithValue("quantidade", item.Quantidade);
                        myCommand.Parameters.AddWithValue("valor_liquido", item.ValorLiquido);
                        myCommand.Parameters.AddWithValue("valor_bruto", item.ValorBruto);
                        myCommand.Parameters.AddWithValue("aliquota_icms", item.AliquotaICMS);
                        myCommand.Parameters.AddWithValue("sequencia", item.Sequencia);
                        myCommand.Parameters.AddWithValue("valor_tributos", item.TotalTributos);
                        myCommand.Parameters.AddWithValue("orcamento_id", novoID);
                        myCommand.Parameters.AddWithValue("produto_id", item.ProdutoID);

                        if (myCommand.ExecuteNonQuery() == 0)
                        {
                            throw new Exception("Erro ao inserir item da venda: A consulta retornou um resultado não esperado.");
                        }

                        // Alterar estoque caso a venda não esteja aberta
                        if (Status == "Fechado")
                        {
                            // Stock is lowered only for closed sales, by the quantity negated
                            // (quantity 3 becomes -3). A product row not updated exactly once
                            // aborts synchronisation.
                            if (!AtualizarEstoque(conexao, item.ProdutoID, item.Quantidade * -1))
                            {
                                throw new Exception("Erro ao atualizar estoque do produto: A consulta retornou um resultado não esperado.");
                            }
                        }
                    }
                }

                // Payments are loaded without filtering. Each gets an order payment row and, for
                // closed sales, a receivable created first so its key can be stored.
                var listaPagamentos = CarregarPagamentos(conexao);

                foreach (VendaPag pagamento in listaPagamentos)
                {
                    int idReceber = 0;

                    // Caso a venda esteja fechada, então o sistema gera o título a receber e a baixa do título, caso necessário.

                    if (Status == "Fechado")
                    {
                        // Passes the back-office order key as orcamentoID, so the receivable's
                        // document and history refer to the order, together with the resolved
                        // movement and the selling user.
                        idReceber = GerarReceber(conexao, pagamento, novoID, ClienteID, idMovimento, UsuarioID);
                    }

                    using (MySqlCommand myCommand = conexao.CreateCommand())
                    {
                        myCommand.CommandText = "INSERT INTO cybevia_gestor.orcamento_pag (valor_pago, data_vencimento, valor_informado, orcamento_id, titulo_id, receber_id)\r\n" +
                                                        "VALUES (@valor_pago, @data_vencimento, @valor_informado, @orcamento_id, @titulo_id, @receber_id)";
                        myCommand.Parameters.AddWithValue("valor_pago", pagamento.ValorPago);
                        myCommand.Parameters.AddWithValue("data_vencimento", pagamento.DataVencimento);
                        myCommand.Parameters.AddWithValue("valor_informado", pagamento.ValorInformado);
                        myCommand.Parameters.AddWithValue("orcamento_id", novoID);
                        myCommand.Parameters.AddWithValue("titulo_id", pagamento.TituloID);
                        // For sales that are not closed, receber_id is null; for closed sales the
                        // receivable key is passed as text.
                        myCommand.Parameters.AddWithValue("receber_id", Status == "Fechado" ? idReceber.ToString() : null);

                        if (myCommand.ExecuteNonQuery() == 0)
                        {
                            throw new Exception("Erro ao inserir pagamento da venda: A consulta retornou um resultado não esperado.");
                        }
                    }
                }

                // Sums payments whose due day is after the billing day. Payments of 50 due on the
                // billing day and 30 due a month later give totalPrazo 30. The sum is computed
                // even when credit control is off.
                var totalPrazo = listaPagamentos.Where(x => x.DataVencimento.Date > DataFaturamento.Date).Sum(x => x.ValorPago);

                // Caso tenha controle de limite de crédito, realizar lançamentos
                if (Util.ToBool(Util.RetornarConfiguracao(conexao, "controlar_limite_credito")))
                {
                    // Only a positive total changes the customer's credit: the used amount grows
                    // and the balance shrinks by the same value. Unlike the other statements, the
                    // affected row count is not checked here.
                    if (totalPrazo > 0)
                    {
                        using (MySqlCommand myCommand = conexao.CreateCommand())
                        {
                            myCommand.CommandText = "UPDATE cybevia_gestor.correntista SET limite_credito_utilizado = (limite_credito_utilizado + @valorPrazo), limite_credito_saldo = (limite_credito_saldo - @valorPrazo) WHERE id = @id";
                            myCommand.Parameters.AddWithValue("valorPrazo", totalPrazo);
                            myCommand.Parameters.AddWithValue("id", ClienteID);
                            myCommand.ExecuteNonQuery();
                        }
                    }
                }

                // The fiscal note is the last back-office write and needs both the order key and
                // the filtered item list. Open sales, and emitter values other than the two
                // listed, produce no note.
                if ((EmissorFiscal == "NFCe" || EmissorFiscal == "Fiscal"))
                {
                    if (Status == "Fechado")
                    {
                        GerarNFCe(conexao, novoID, listaItens);
                    }
                }

                // Atualiza o registro local da venda para constar que a mesma já foi sincronizada.
                using (MySqlCommand myCommand = conexao.CreateCommand())
                {
                    // Runs after every back-office write, so the flag is set only when all earlier
                    // steps succeeded. A zero row count, such as an ID no longer present in
                    // pdv_venda, throws and triggers the rollback.
                    myCommand.CommandText = "UPDATE cybevia_pdv.pdv_venda SET sincronizado = 1 WHERE id = @id";
                    myCommand.Parameters.AddWithValue("id", ID);

                    if (myCommand.ExecuteNonQuery() == 0)
                    {
                        throw new Exception("Erro ao atualizar registro local: A consulta retornou um resultado não esperado.");
                    }
                }

                transaction.Commit();
            }
            catch (Exception e)
            {
                // Rollback is requested before the exception is rethrown, so the caller receives
                // the same exception object.
                transaction.Rollback();
                throw e;
            }

            // Reached only after Commit; a failed synchronisation logs the start message but not
            // this one.
            Util.Debug($"Finalizando sincronização da venda {ID}");

            return sucesso;
        }
    }
}
