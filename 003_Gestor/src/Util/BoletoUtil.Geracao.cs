/*
 * Builds a Boleto2Net payment slip for one receivable and returns it validated. Three MySQL
 * queries run in order and fill local objects: the bank account first, then the payer (sacado),
 * then the issuer (cedente), which takes that account. The first query also sets codbco,
 * inserirBoleto and nossonumero, which later steps read. A bank instance is then given the issuer
 * and formatted. The slip is filled from the receivable's dates and amounts, and fine, interest
 * and number texts are appended to the cashier instructions.
 */
using System;
using MySql.Data.MySqlClient;
using Boleto2Net;
using Gestor.Modelos;
using Singletons;

namespace Gestor.Ferramentas
{
    using Banco = Boleto2Net.Banco;
    using Boleto = Boleto2Net.Boleto;
    public static partial class BoletoUtil
    {
        /// <summary>
        /// Takes one receivable and returns its slip. It throws if the stored agency or operation
        /// code has no separator, and any error raised by ValidarDados reaches the caller.
        /// </summary>
        public static Boleto GerarBoletoV2(Receber receber)
        {
            ContaBancaria contaBancaria;
            Sacado sacado;
            int codbco;
            bool inserirBoleto;
            int nossonumero;
            Cedente cedente;
            IBanco banco;
            Boleto boleto;
            DateTime? dataproxrem;
            int codrem;
            decimal TxMulta;

            // If the account query returns no row, these defaults stay: an empty account, codbco
            // 237, inserirBoleto false and nossonumero 0.
            contaBancaria = new ContaBancaria();
            sacado = new Sacado();
            codbco = 237;
            inserirBoleto = false;
            nossonumero = 0;

            #region Conta Bancária

            // Each query gets its command from the connection of the session returned by
            // OpenSession. The using block disposes the command, and the inner using disposes its
            // reader.
            using (MySqlCommand comm = InternalHolder010.OpenSession().Connection.CreateCommand() as MySqlCommand)
            {
                // Only receivables with CodFormaPagamento 7 or 24 match this query. Any other
                // receivable yields no row, so the account keeps its defaults.
                comm.CommandText = @"
                    SELECT
                        IFNULL(cn.Operacao, '') AS Operacao,
                        c.Digito AS DigitoBanco,
                        c.Codigo AS CodigoBanco,
                        a.Digito AS DigitoAgencia,
                        a.Codigo AS CodigoAgencia,
                        oc.Digito DigitoConta,
                        oc.Codigo CodigoConta,
                        SUBSTRING(oc.NomeConta, 1, 20) NomeConta
                    FROM
                        Receber r
                        INNER JOIN FormaPagamento fp ON fp.Codigo = r.CodFormaPagamento
                        INNER JOIN OpcaoConta oc ON oc.Codigo = fp.CodOpcaoConta

                        INNER JOIN Conta cn ON cn.Codigo = oc.CodConta

                        INNER JOIN Agencia a ON a.Codigo = cn.CodAgencia
                        INNER JOIN Banco bn ON bn.Codigo = a.CodBanco

                        INNER JOIN Cadastro c ON c.Codigo = bn.CodCadastro
                    WHERE
                        r.CodFormaPagamento IN (7, 24)
                        AND r.Codigo = @cod;";
                comm.Parameters.AddWithValue("@cod", receber.Codigo);
                using (MySqlDataReader reader = comm.ExecuteReader())
                {
                    // Only the first row is read.
                    if (reader.Read())
                    {
                        string codigoAgencia;
                        string[] desMarca;
                        string[] desOper;

                        codigoAgencia = reader["CodigoAgencia"].ToString();
                        // The agency code holds agency and digit joined by '@'. For example,
                        // "1234@5" splits into "1234" and "5". A code with no '@' splits into one
                        // element and throws below.
                        desMarca = codigoAgencia.Split(new char[] { '@' });

                        if (desMarca.Length == 0)
                        {
                            throw new Exception("Marca não configurada para a conta bancária");
                        }
                        if (desMarca.Length == 1)
                        {
                            throw new Exception("Número da Marca maior que 4 digitos");
                        }

                        // IFNULL turns a null Operacao into '', which splits into one element.
                        // That case throws "Código da Carteira menor que 2 digitos".
                        string codigoArq = reader["Operacao"].ToString();

                        // The operation holds wallet and variation joined by '-'. For example,
                        // "101-01" gives wallet "101" and variation "01". With extra parts, as in
                        // "1-2-3", only the first two are used.
                        desOper = codigoArq.Split(new char[] { '-' });
                        if (desOper.Length == 0)
                        {
                            throw new Exception("Código da Carteira não configurada para a Transação");
                        }
                        if (desOper.Length == 1)
                        {
                            throw new Exception("Código da Carteira menor que 2 digitos");
                        }

                        contaBancaria.Agencia = desMarca[0];
                        contaBancaria.DigitoAgencia = desMarca[1];
                        contaBancaria.CarteiraPadrao = desOper[0];
                        contaBancaria.VariacaoCarteiraPadrao = desOper[1];
                        contaBancaria.Conta = reader["CodigoConta"].ToString();
                        // Wallet type, printing side and registration mode are fixed here and do
                        // not come from the database.
                        contaBancaria.TipoCarteiraPadrao = TipoCarteira.CarteiraCobrancaSimples;
                        contaBancaria.TipoImpressaoBoleto = TipoImpressaoBoleto.Empresa;
                        contaBancaria.TipoFormaCadastramento = TipoFormaCadastramento.ComRegistro;

                        codbco = Convert.ToInt32(reader["CodigoBanco"]);
                        // These two values decide whether the block at the end of the method sets
                        // NossoNumero and appends the number text.
                        inserirBoleto = Convert.ToBoolean(reader["InserirBoleto"]);
                        nossonumero = Convert.ToInt32(reader["NossoNumero"]);
                    }
                }
            }

            #endregion

            #region Sacado

            using (MySqlCommand comm = InternalHolder010.OpenSession().Connection.CreateCommand() as MySqlCommand)
            {
                // Every join is LEFT, so a receivable with no client still returns a row. Its null
                // columns become empty strings through ToString. The client comes from the
                // receivable's CodCliente or, when that is null, from its order's CodCliente.
                comm.CommandText = @"
                    SELECT
                        c.Nome,
                        c.Endereco,
                        cond.Nome Bairro,
                        cid.Nome Cidade,
                        c.Cep
                    FROM
                        Receber r
                        LEFT JOIN Pedido pd ON pd.Codigo = r.CodPedido

                        LEFT JOIN Cliente cli ON cli.Codigo = IFNULL(r.CodCliente, pd.CodCliente)

                        LEFT JOIN Cadastro c ON c.Codigo = cli.CodCadastro

                        LEFT JOIN Condominio cond ON cond.Codigo = c.CodCondominio
                        LEFT JOIN Cidade cid ON cid.Codigo = c.CodCidade
                        LEFT JOIN Estado e ON e.Codigo = cid.CodEstado
                    WHERE
                        r.Codigo = @cod
                ";
                comm.Parameters.AddWithValue("@cod", receber.Codigo);
                using (MySqlDataReader reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        sacado.Nome = reader["Nome"].ToString();
                        sacado.CPFCNPJ = reader["CpfCnpj"].ToString();
                        sacado.Endereco.LogradouroEndereco = reader["Endereco"].ToString();
                        sacado.Endereco.Bairro = reader["Bairro"].ToString();
                        sacado.Endereco.Cidade = reader["Cidade"].ToString();
                        sacado.Endereco.UF = reader["Estado"].ToString();
                        sacado.Endereco.CEP = reader["Cep"].ToString();
                    }
                }
            }

            #endregion

            #region Cedente

            // The issuer is created before its query, so it exists even when the query returns no
            // row.
            cedente = new Cedente();

            using (MySqlCommand comm = InternalHolder010.OpenSession().Connection.CreateCommand() as MySqlCommand)
            {
                // The query has no WHERE and uses LIMIT 1, so the issuer is always taken from the
                // first configuration row found.
                comm.CommandText = @"
                    SELECT
                        cc.Cnpj,
                        c.Endereco,
                        cond.Nome Bairro,
                        cid.Nome Cidade,
                        c.Cep
                    FROM
                        Configuracao cfa
                        LEFT JOIN Empresa cf ON cf.Codigo = cfa.CodEmpresa
                        LEFT JOIN Cadastro cc ON cc.Codigo = cfa.CodCadastro

                        LEFT JOIN Condominio cond ON cond.Codigo = c.CodCondominio
                        INNER JOIN Cidade cid ON cid.Codigo = cc.CodCidade
                        INNER JOIN Estado e ON e.Codigo = cid.CodEstado
                    LIMIT 1;
                ";
                comm.Parameters.AddWithValue("@cod", codbco);
                using (MySqlDataReader reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        cedente.CPFCNPJ = reader["Cnpj"].ToString();
                        cedente.Nome = reader["Nome"].ToString();
                        // This links the account built by the first query. That is why the account
                        // query has to run first.
                        cedente.ContaBancaria = contaBancaria;
                        cedente.Endereco.Bairro = reader["Bairro"].ToString();
                        cedente.Endereco.LogradouroEndereco = reader["Endereco"].ToString();
                        cedente.Endereco.UF = reader["Estado"].ToString();
                        cedente.Endereco.Cidade = reader["Cidade"].ToString();
                        cedente.Endereco.CEP = reader["Cep"].ToString();
                        cedente.Codigo = reader["Convenio"].ToString();
                    }
                }
            }
            #endregion

            // The issuer is assigned before FormataCedente so that the formatting works on this
            // issuer's data.
            banco = Banco.Instancia(Bancos.Santander);
            banco.Cedente = cedente;
            banco.FormataCedente();

            boleto = new Boleto(banco);
            // NumeroControleParticipante carries the receivable's Codigo, which ties the slip back
            // to its record.
            boleto.NumeroDocumento = receber.ToString();
            dataproxrem = receber.Vencimento;
            // If Vencimento is null, .Value throws InvalidOperationException.
            boleto.DataVencimento = dataproxrem.Value;
            boleto.ValorTitulo = receber.Valor;
            boleto.DataEmissao = receber.Emissao;
            boleto.EspecieDocumento = TipoEspecieDocumento.DM;
            codrem = receber.Codigo;
            boleto.NumeroControleParticipante = codrem.ToString();
            boleto.Sacado = sacado;

            // ValorMulta and ValorJuros are percentages of Valor. When either is nonzero, "99" is
            // appended to the instructions before the fine and interest texts.
            if (receber.ValorMulta != decimal.Zero || receber.ValorJuros != decimal.Zero)
            {
                boleto.MensagemInstrucoesCaixa = string.Concat(boleto.MensagemInstrucoesCaixa, "99");
                if (receber.ValorMulta != decimal.Zero)
                {
                    // For example, with Valor 200 and ValorMulta 2, the fine is 200 × 2 / 100 = 4.
                    // The instruction then shows 4.00, formatted with two decimals.
                    boleto.ValorMulta = receber.Valor * receber.ValorMulta / 100;
                    boleto.MensagemInstrucoesCaixa = string.Concat(boleto.MensagemInstrucoesCaixa, string.Format("Multa de R$ {0:N2} após o vencimento. ", boleto.ValorMulta));
                }
                if (receber.ValorJuros != decimal.Zero)
                {
                    // The interest percentage is first turned into an amount rounded to cents. The
                    // daily rate is one thirtieth of that amount, rounded half away from zero. For
                    // example, Valor 1000 and ValorJuros 1 give 10.00, and 10 / 30 = 0.333 rounds
                    // to 0.33 per day.
                    TxMulta = Math.Round(receber.Valor * receber.ValorJuros / 100, 2, MidpointRounding.AwayFromZero);
                    boleto.ValorJurosDia = Math.Round(TxMulta / 30, 2, MidpointRounding.AwayFromZero);
                    // The " - " separator is added only when MultaFinal is nonzero.
                    if (receber.MultaFinal != decimal.Zero)
                    {
                        boleto.MensagemInstrucoesCaixa = string.Concat(boleto.MensagemInstrucoesCaixa, " - ");
                    }
                    boleto.MensagemInstrucoesCaixa = string.Concat(boleto.MensagemInstrucoesCaixa, string.Format("Juros de R$ {0:N2} ao dia. ", boleto.ValorJurosDia));
                }
            }

            // When inserirBoleto is set, the number is appended to the instructions as " Nº n" and
            // becomes NossoNumero. Otherwise NossoNumero is not set in this method.
            if (inserirBoleto)
            {
                boleto.MensagemInstrucoesCaixa = string.Concat(boleto.MensagemInstrucoesCaixa, string.Format(" Nº {0}", nossonumero));
                boleto.Banco = banco;
                boleto.NossoNumero = nossonumero.ToString();
            }

            // Validation runs last, after every field is set, and any error it raises propagates
            // to the caller.
            boleto.ValidarDados();
            return boleto;
        }
    }
}
