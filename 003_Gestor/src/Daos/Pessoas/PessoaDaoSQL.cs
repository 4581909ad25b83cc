/*
 * Holds the SQL text, as constants, for person lookups, addresses, bank-account links, passwords
 * and per-person transaction reports. Parameters are named with @ and bound by the caller. The
 * report queries also contain a {0} slot inside Transacao.OperacaoID IN ( ), which must be
 * replaced with an operation list before the text is run, because the literal text is not valid
 * SQL. These report queries start from Transacao and LEFT JOIN Pessoa, CFOP, NotaFiscal and
 * TransacaoFinanceiro. They sum the financial rows of each group and return their quantity columns
 * as '1' or '0' text. FiltrarListaEmailPorCliente is only a fragment meant to be appended to
 * ListarEmail.
 */
using DevExpress.Utils.Text.Internal;
using MySqlX.XDevAPI.Relational;

namespace Gestor.Daos.Pessoas
{
    public static class PessoaDaoSQL
    {
        /// <summary>
        /// Ends on the condition PessoaID &gt; 0 so that an AND fragment can be appended directly
        /// after it. There is one row per address, not per person: a person with three addresses
        /// yields three e-mails, repeats and NULL values included, since there is no DISTINCT or
        /// NULL filter. Persons without any address are dropped by the INNER JOIN.
        /// </summary>
        public const string ListarEmail = @"

                                    SELECT                                     
                                        Endereco.Email
                                    FROM
                                        Pessoa Pessoa
                                    INNER JOIN PessoaEndereco Endereco ON Pessoa.PessoaID = Endereco.PessoaID
                                    WHERE 
                                        Pessoa.PessoaID > 0
                                        
                                        ";

        /// <summary>
        /// Starts with AND and has no SELECT of its own, so it is only valid when concatenated
        /// after ListarEmail. The caller must bind PessoaID for it.
        /// </summary>
        public const string FiltrarListaEmailPorCliente = @"

                                    AND Pessoa.PessoaID = @PessoaID

                                        ";

        public const string ReturnByCNPJ = @"

                                    SELECT                                     
                                        Pessoa.PessoaID AS CodigoPessoa, 
                                        Pessoa.*                        
                                    FROM
                                        Pessoa Pessoa
                                    WHERE 
                                        Pessoa.PessoaId > 0
                                        AND Pessoa.CPF = @CNPJ OR Pessoa.CNPJ = @CNPJ
                                        
                                    LIMIT 1

                                        ";

        /// <summary>
        /// References no parameter. It returns every Pessoa row with PessoaId above zero, again
        /// exposing the id both as CodigoPessoa and through Pessoa.*.
        /// </summary>
        public const string ReturnWhereByPessoa = @"

                                    SELECT                                     
                                        Pessoa.PessoaID AS CodigoPessoa, 
                                        Pessoa.*                        
                                    FROM
                                        Pessoa Pessoa
                                    WHERE 
                                        Pessoa.PessoaId > 0
                                        ";

        public const string ReturnWhereByPessoaEndereco = @"

                                    SELECT                                     
                                        PessoaEndereco.PessoaID AS CodigoPessoa, 
                                        PessoaEndereco.*                        
                                    FROM
                                        PessoaEndereco PessoaEndereco
                                    WHERE 
                                        PessoaId = @PessoaId
                                        ";

        /// <summary>
        /// Same columns as ReturnWhereByPessoaEndereco, but for every address whose PessoaId is
        /// positive, so addresses with a zero or negative owner id are left out.
        /// </summary>
        public const string ReturnAllPessoaEndereco = @"

                                    SELECT                                     
                                        PessoaEndereco.PessoaID AS CodigoPessoa, 
                                        PessoaEndereco.*                        
                                    FROM
                                        PessoaEndereco PessoaEndereco
                                    WHERE 
                                        PessoaEndereco.PessoaId > 0
                                        ";

        /// <summary>
        /// Narrows one person's addresses to those flagged CobrancaTaxa = 1. A person whose
        /// addresses are all unflagged yields no rows, even though the person has addresses.
        /// </summary>
        public const string ReturnWhereByPessoaEnderecoPagamentoCarne = @"

                                    SELECT                                     
                                        PessoaEndereco.PessoaID AS CodigoPessoa, 
                                        PessoaEndereco.*                        
                                    FROM
                                        PessoaEndereco PessoaEndereco
                                    WHERE 
                                        PessoaId = @PessoaId
                                        AND PessoaEndereco.CobrancaTaxa = 1
                                        ";

        /// <summary>
        /// Every address flagged CobrancaTaxa = 1 across all persons with a positive id; it is the
        /// unfiltered form of ReturnWhereByPessoaEnderecoPagamentoCarne.
        /// </summary>
        public const string ReturnAllPessoaEnderecoPagamentoCarne = @"

                                    SELECT                                     
                                        PessoaEndereco.PessoaID AS CodigoPessoa, 
                                        PessoaEndereco.*                        
                                    FROM
                                        PessoaEndereco PessoaEndereco
                                    WHERE 
                                        PessoaEndereco.PessoaId > 0
                                           AND PessoaEndereco.CobrancaTaxa = 1

                                        ";

        /// <summary>
        /// One row per movement date and person, for every note status, limited to the date range
        /// and to the operations filled into {0}. The quantity columns are '1' or '0' text flags
        /// rather than counts. When the note is not AGU, QuantidadeAguardando falls back to a plain
        /// '1' or '0', so a zero-value outgoing transaction yields '1'. Every money column is
        /// negated when CanceladoEmAberto is not 0; for example, items summing 150.00 report
        /// -150.00. The two seller subqueries only return a value when the transaction's own person
        /// has an address flagged LimiteCreditoPDV = 1.
        /// </summary>
        public const string PessoaTransacaoListarData = @"

                                    SELECT                                                                                    
	                                    Transacao.DataMovimento AS Datas,
	                                    (SELECT UA.PessoaID AS idUsuario FROM euadmin.PessoaEndereco UA WHERE UA.LimiteCreditoPDV = 1 AND UA.PessoaID = Transacao.PessoaID LIMIT 1) AS PessoaVendedorID,
	                                    (SELECT Pessoa.NomePessoa AS idUsuario FROM euadmin.Pessoa WHERE PessoaID = (SELECT UA.PessoaID FROM euadmin.PessoaEndereco UA WHERE UA.LimiteCreditoPDV = 1 AND UA.PessoaID = Transacao.PessoaID LIMIT 1) LIMIT 1) AS NomePessoaVendedor,
	                                    Pessoa.PessoaID, 
	                                    Pessoa.CNPJ, 
	                                    Pessoa.NomePessoa, 
	                                    NotaFiscal.NotaFiscalID, 
	                                    NotaFiscal.StatusNota, 
	                                    NotaFiscal.NumeroNota,
	                                    IF(NotaFiscal.StatusNota = 'FIN' && Entrada = '1', '1', '0' ) as QuantidadeFinalizadas, 
	                                    IF(NotaFiscal.StatusNota = 'FIN' && Entrada = '0', '1', '0' ) as QuantidadeOrcamento,
	                                    IF(NotaFiscal.StatusNota = 'FAT' && Entrada = '1', '1', '0' ) as QuantidadeFaturadas,
	                                    IF(NotaFiscal.StatusNota = 'AGU' && Entrada = '0', '1', IF((Transacao.ValorTotal <= 0 AND CFOP.ENTRADA = 0), '1', '0')) as QuantidadeAguardando,
	                                    IF(NotaFiscal.StatusNota IN ('PED', 'PDA','PPD') && Entrada = '0', '1', '0' ) QuantidadePedido,                                     
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTotal), -SUM(Financeiro.ValorTotal)) as ValorLiquido,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.Taxa), -SUM(Financeiro.Taxa)) as Taxa,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorJuros), -SUM(Financeiro.ValorJuros)) as Juros,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTaxaJuros), -SUM(Financeiro.ValorTaxaJuros)) as TaxaJuros,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTaxaAdministrativa), -SUM(Financeiro.ValorTaxaAdministrativa)) as TaxaAdministrativa,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTotal), -SUM(Financeiro.ValorTotal)) AS ValorTotalGeral,
	                                    BaixaPagamento AS Liquidado  
                                    FROM
	                                    euvendajoias.Transacao Transacao                                    
                                    LEFT JOIN euadmin.Pessoa Pessoa ON Transacao.PessoaID = Pessoa.PessoaID
                                    LEFT JOIN euvendajoias.CFOP CFOP ON Transacao.CFOPID = CFOP.CFOPID
                                    LEFT JOIN euvendajoias.NotaFiscal NotaFiscal ON Transacao.NotaFiscalID = NotaFiscal.NotaFiscalID
                                    LEFT JOIN euvendajoias.TransacaoFinanceiro Financeiro ON Financeiro.TransacaoID = Transacao.TransacaoID
                                    WHERE 
	                                    Transacao.DataMovimento BETWEEN @DataInicial AND @DataFinal
                                        AND Transacao.OperacaoID IN ( {0} )
                                    GROUP BY Transacao.DataMovimento, Transacao.PessoaID 
                                    ORDER BY Transacao.DataMovimento Desc                                

                                        ";

        public const string PessoaTransacaoListarFinalizadas = @"

                                    SELECT                                                                                    
	                                    Transacao.DataMovimento AS Datas, 
	                                    Pessoa.PessoaID, 
	                                    Pessoa.CNPJ, 
	                                    Pessoa.NomePessoa, 
	                                    NotaFiscal.NotaFiscalID, 
	                                    NotaFiscal.StatusNota, 
	                                    NotaFiscal.NumeroNota,
	                                    IF(NotaFiscal.StatusNota = 'FIN' && Entrada = '1', '1', '0' ) as QuantidadeFinalizadas, 
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTotal), -SUM(Financeiro.ValorTotal)) as ValorLiquido,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.Taxa), -SUM(Financeiro.Taxa)) as Taxa,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorJuros), -SUM(Financeiro.ValorJuros)) as Juros,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTaxaJuros), -SUM(Financeiro.ValorTaxaJuros)) as TaxaJuros,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTaxaAdministrativa), -SUM(Financeiro.ValorTaxaAdministrativa)) as TaxaAdministrativa,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTotal), -SUM(Financeiro.ValorTotal)) AS ValorTotalGeral,
	                                    BaixaPagamento AS Liquidado 
                                    FROM
	                                    euvendajoias.Transacao Transacao                                    
                                    LEFT JOIN euadmin.Pessoa Pessoa ON Transacao.PessoaID = Pessoa.PessoaID
                                    LEFT JOIN euvendajoias.CFOP CFOP ON Transacao.CFOPID = CFOP.CFOPID
                                    LEFT JOIN euvendajoias.NotaFiscal NotaFiscal ON Transacao.NotaFiscalID = NotaFiscal.NotaFiscalID
                                    LEFT JOIN euvendajoias.TransacaoFinanceiro Financeiro ON Financeiro.TransacaoID = Transacao.TransacaoID
                                    WHERE 
                                    (@CodigoPessoa IS NULL OR Transacao.PessoaId = @CodigoPessoa) AND 
	                                    NotaFiscal.StatusNota = 'FIN'
                                        AND Transacao.DataMovimento BETWEEN @DataInicial AND @DataFinal
                                        AND Transacao.OperacaoID IN ( {0} )
                                    GROUP BY Transacao.DataMovimento, Pessoa.PessoaID, NotaFiscal.StatusNota
                                    ORDER BY Transacao.DataMovimento Desc
                                        ";

        public const string PessoaTransacaoListarFaturadas = @"

                                    SELECT                                                                                    
	                                    Transacao.DataMovimento AS Datas, 
	                                    Pessoa.PessoaID, 
	                                    Pessoa.CNPJ, 
	                                    Pessoa.NomePessoa, 
	                                    NotaFiscal.NotaFiscalID, 
	                                    NotaFiscal.StatusNota, 
	                                    NotaFiscal.NumeroNota,
	                                    IF(NotaFiscal.StatusNota = 'FAT' && Entrada = '1', '1', '0' ) as QuantidadeFaturadas, 
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTotal), -SUM(Financeiro.ValorTotal)) as ValorLiquido,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.Taxa), -SUM(Financeiro.Taxa)) as Taxa,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorJuros), -SUM(Financeiro.ValorJuros)) as Juros,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTaxaJuros), -SUM(Financeiro.ValorTaxaJuros)) as TaxaJuros,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTaxaAdministrativa), -SUM(Financeiro.ValorTaxaAdministrativa)) as TaxaAdministrativa,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTotal), -SUM(Financeiro.ValorTotal)) AS ValorTotalGeral,
	                                    BaixaPagamento AS Liquidado  
                                    FROM
	                                    euvendajoias.Transacao Transacao                                    
                                    LEFT JOIN euadmin.Pessoa Pessoa ON Transacao.PessoaID = Pessoa.PessoaID
                                    LEFT JOIN euvendajoias.CFOP CFOP ON Transacao.CFOPID = CFOP.CFOPID
                                    LEFT JOIN euvendajoias.NotaFiscal NotaFiscal ON Transacao.NotaFiscalID = NotaFiscal.NotaFiscalID
                                    LEFT JOIN euvendajoias.TransacaoFinanceiro Financeiro ON Financeiro.TransacaoID = Transacao.TransacaoID
                                    WHERE 
                                    (@CodigoPessoa IS NULL OR Transacao.PessoaId = @CodigoPessoa) AND 
	                                    NotaFiscal.StatusNota = 'FAT'
                                        AND Transacao.DataMovimento BETWEEN @DataInicial AND @DataFinal
                                        AND Transacao.OperacaoID IN ( {0} )
                                    GROUP BY Transacao.DataMovimento, Pessoa.PessoaID, NotaFiscal.StatusNota
                                    ORDER BY Transacao.DataMovimento Desc
                                        ";

        /// <summary>
        /// Keeps FIN notes on transactions with Transacao.Entrada = 0, so QuantidadeOrcamento is
        /// simply the constant '1'. Unlike the FIN and FAT lists, the sums are returned as they
        /// are, with no sign change for CanceladoEmAberto: a row with CanceladoEmAberto set and
        /// items of 80.00 still reports 80.00.
        /// </summary>
        public const string PessoaTransacaoListarOrcamentos = @"

                                    SELECT                                                                                    
	                                    Transacao.DataMovimento AS Datas, 
	                                    Pessoa.PessoaID, 
	                                    Pessoa.CNPJ, 
	                                    Pessoa.NomePessoa, 
	                                    NotaFiscal.NotaFiscalID, 
	                                    NotaFiscal.StatusNota, 
	                                    NotaFiscal.NumeroNota,
	                                    '1' as QuantidadeOrcamento, 
	                                    SUM(Financeiro.ValorTotal) as ValorLiquido,
	                                    SUM(Financeiro.Taxa) as Taxa,
	                                    SUM(Financeiro.ValorJuros) as Juros,
	                                    SUM(Financeiro.ValorTaxaJuros) as TaxaJuros,
	                                    SUM(Financeiro.ValorTaxaAdministrativa) as TaxaAdministrativa,
	                                    SUM(Financeiro.ValorTotal) AS ValorTotalGeral,
	                                    BaixaPagamento AS Liquidado  
                                    FROM
	                                    euvendajoias.Transacao Transacao                                    
                                    LEFT JOIN euadmin.Pessoa Pessoa ON Transacao.PessoaID = Pessoa.PessoaID
                                    LEFT JOIN euvendajoias.CFOP CFOP ON Transacao.CFOPID = CFOP.CFOPID
                                    LEFT JOIN euvendajoias.NotaFiscal NotaFiscal ON Transacao.NotaFiscalID = NotaFiscal.NotaFiscalID
                                    LEFT JOIN euvendajoias.TransacaoFinanceiro Financeiro ON Financeiro.TransacaoID = Transacao.TransacaoID
                                    WHERE 
                                    (@CodigoPessoa IS NULL OR Transacao.PessoaId = @CodigoPessoa) AND 
	                                    NotaFiscal.StatusNota = 'FIN' AND
										Transacao.Entrada = 0
                                        AND Transacao.DataMovimento BETWEEN @DataInicial AND @DataFinal
                                        AND Transacao.OperacaoID IN ( {0} )
                                    GROUP BY Transacao.DataMovimento, Pessoa.PessoaID, NotaFiscal.StatusNota
                                    ORDER BY Transacao.DataMovimento Desc
                                        ";

        /// <summary>
        /// Covers the three statuses PED, PDA and PPD on transactions with Entrada = 0, with
        /// QuantidadePedido fixed at '1' and unsigned sums. PessoaID is read from Transacao rather
        /// than Pessoa, and grouping also uses Transacao.PessoaID. A transaction whose person row
        /// is missing therefore still shows its id, with NULL CNPJ and NomePessoa.
        /// </summary>
        public const string PessoaTransacaoListarPedidos = @"

                                    SELECT                                                                                    
	                                    Transacao.DataMovimento AS Datas,
	                                    Transacao.PessoaID, 
	                                    Pessoa.CNPJ, 
	                                    Pessoa.NomePessoa, 
	                                    NotaFiscal.NotaFiscalID, 
	                                    NotaFiscal.StatusNota, 
	                                    NotaFiscal.NumeroNota,
	                                    '1' as QuantidadePedido, 
	                                    SUM(Financeiro.ValorTotal) as ValorLiquido,
	                                    SUM(Financeiro.Taxa) as Taxa,
	                                    SUM(Financeiro.ValorJuros) as Juros,
	                                    SUM(Financeiro.ValorTaxaJuros) as TaxaJuros,
	                                    SUM(Financeiro.ValorTaxaAdministrativa) as TaxaAdministrativa,
	                                    SUM(Financeiro.ValorTotal) AS ValorTotalGeral,
	                                    BaixaPagamento AS Liquidado  
                                    FROM
	                                    euvendajoias.Transacao Transacao                                    
                                    LEFT JOIN euadmin.Pessoa Pessoa ON Transacao.PessoaID = Pessoa.PessoaID
                                    LEFT JOIN euvendajoias.CFOP CFOP ON Transacao.CFOPID = CFOP.CFOPID
                                    LEFT JOIN euvendajoias.NotaFiscal NotaFiscal ON Transacao.NotaFiscalID = NotaFiscal.NotaFiscalID
                                    LEFT JOIN euvendajoias.TransacaoFinanceiro Financeiro ON Financeiro.TransacaoID = Transacao.TransacaoID
                                    WHERE
                                        (@CodigoPessoa IS NULL OR Transacao.PessoaId = @CodigoPessoa) AND 
	                                    NotaFiscal.StatusNota IN ('PED', 'PDA','PPD') AND
										Transacao.Entrada = 0 
                                        AND Transacao.DataMovimento BETWEEN @DataInicial AND @DataFinal
                                        AND Transacao.OperacaoID IN ( {0} )
                                    GROUP BY Transacao.DataMovimento, Transacao.PessoaID, NotaFiscal.StatusNota
                                    ORDER BY Transacao.DataMovimento Desc
                                        ";

        /// <summary>
        /// Keeps AGU notes on CFOPs with Entrada = 0. COALESCE makes a NULL MovimentaEstoque count
        /// as 1, so only CFOPs set to another value are excluded. Because CFOP columns are tested
        /// in WHERE, transactions without a CFOP are dropped, and the returned CFOP.Entrada column
        /// is always 0. Unlike QuantidadeAguardando in PessoaTransacaoListarData, zero-value
        /// transactions whose note is not AGU are not included here.
        /// </summary>
        public const string PessoaTransacaoListarAguardandoFinalizar = @"

                                    SELECT                                                                                    
	                                    Transacao.DataMovimento AS Datas, 
	                                    Pessoa.PessoaID, 
	                                    Pessoa.CNPJ, 
	                                    Pessoa.NomePessoa, 
	                                    NotaFiscal.NotaFiscalID, 
	                                    NotaFiscal.StatusNota, 
	                                    NotaFiscal.NumeroNota,
	                                    '1' as QuantidadeAguardando, 
	                                    SUM(Financeiro.ValorTotal) as ValorLiquido,
	                                    SUM(Financeiro.Taxa) as Taxa,
	                                    SUM(Financeiro.ValorJuros) as Juros,
	                                    SUM(Financeiro.ValorTaxaJuros) as TaxaJuros,
	                                    SUM(Financeiro.ValorTaxaAdministrativa) as TaxaAdministrativa,
	                                    SUM(Financeiro.ValorTotal) AS ValorTotalGeral,
	                                    BaixaPagamento AS Liquidado ,
	                                    CFOP.Entrada
                                    FROM
	                                    euvendajoias.Transacao Transacao                                    
                                    LEFT JOIN euadmin.Pessoa Pessoa ON Transacao.PessoaID = Pessoa.PessoaID
                                    LEFT JOIN euvendajoias.CFOP CFOP ON Transacao.CFOPID = CFOP.CFOPID
                                    LEFT JOIN euvendajoias.NotaFiscal NotaFiscal ON Transacao.NotaFiscalID = NotaFiscal.NotaFiscalID
                                    LEFT JOIN euvendajoias.TransacaoFinanceiro Financeiro ON Financeiro.TransacaoID = Transacao.TransacaoID
                                    WHERE 
                                    (@CodigoPessoa IS NULL OR Transacao.PessoaId = @CodigoPessoa) AND 
	                                NotaFiscal.StatusNota = 'AGU' AND
	                                CFOP.Entrada = 0 
	                                AND COALESCE(CFOP.`MovimentaEstoque`,1) = 1 
                                    AND Transacao.DataMovimento BETWEEN @DataInicial AND @DataFinal
                                    AND Transacao.OperacaoID IN ( {0} )
                                    GROUP BY Transacao.DataMovimento, Pessoa.PessoaID, NotaFiscal.StatusNota
                                    ORDER BY Transacao.DataMovimento Desc
                                        ";

        /// <summary>
        /// All bank-account link rows of one person, with PessoaID also returned as CodigoPessoa.
        /// The rows come from the link table PessoaContaCorrente, not from the account table
        /// itself.
        /// </summary>
        public const string ObterContaCorrentesPessoa = @"
                                    
                                    SELECT
                                        PessoaContaCorrente.PessoaID AS CodigoPessoa,
                                        PessoaContaCorrente.*                                          
                                    FROM
                                        PessoaContaCorrente PessoaContaCorrente
                                    WHERE 
                                        PessoaId = @PessoaId 
                                        
                                        ";

        /// <summary>
        /// Same columns and flag rules as PessoaTransacaoListarData, without the seller subqueries.
        /// Here the rows are dated, filtered, grouped and ordered by the installment due date
        /// Financeiro.DataVencimento instead of the movement date. Filtering on a
        /// TransacaoFinanceiro column drops transactions with no financial rows. A transaction
        /// appears once per due date: installments of 100.00 due on two different days give two
        /// rows of 100.00, while two installments due on the same day give one row of 200.00.
        /// </summary>
        public const string PessoaTransacaoResumoFinanceiroFiltraData = @"

                                    SELECT                                                                                    
	                                    Financeiro.DataVencimento AS Datas,	                                   
	                                    Pessoa.PessoaID, 
	                                    Pessoa.CNPJ, 
	                                    Pessoa.NomePessoa, 
	                                    NotaFiscal.NotaFiscalID, 
	                                    NotaFiscal.StatusNota, 
	                                    NotaFiscal.NumeroNota,
	                                    IF(NotaFiscal.StatusNota = 'FIN' && Entrada = '1', '1', '0' ) as QuantidadeFinalizadas, 
	                                    IF(NotaFiscal.StatusNota = 'FIN' && Entrada = '0', '1', '0' ) as QuantidadeOrcamento,
	                                    IF(NotaFiscal.StatusNota = 'FAT' && Entrada = '1', '1', '0' ) as QuantidadeFaturadas,
	                                    IF(NotaFiscal.StatusNota = 'AGU' && Entrada = '0', '1', IF((Transacao.ValorTotal <= 0 AND CFOP.ENTRADA = 0), '1', '0')) as QuantidadeAguardando,
	                                    IF(NotaFiscal.StatusNota IN ('PED', 'PDA','PPD') && Entrada = '0', '1', '0' ) as QuantidadePedido,                                     
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTotal), -SUM(Financeiro.ValorTotal)) as ValorLiquido,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.Taxa), -SUM(Financeiro.Taxa)) as Taxa,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorJuros), -SUM(Financeiro.ValorJuros)) as Juros,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTaxaJuros), -SUM(Financeiro.ValorTaxaJuros)) as TaxaJuros,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTaxaAdministrativa), -SUM(Financeiro.ValorTaxaAdministrativa)) as TaxaAdministrativa,
	                                    IF(CanceladoEmAberto = 0,SUM(Financeiro.ValorTotal), -SUM(Financeiro.ValorTotal)) AS ValorTotalGeral,
	                                    BaixaPagamento AS Liquidado  
                                    FROM
	                                    euvendajoias.Transacao Transacao                                    
                                    LEFT JOIN euadmin.Pessoa Pessoa ON Transacao.PessoaID = Pessoa.PessoaID
                                    LEFT JOIN euvendajoias.CFOP CFOP ON Transacao.CFOPID = CFOP.CFOPID
                                    LEFT JOIN euvendajoias.NotaFiscal NotaFiscal ON Transacao.NotaFiscalID = NotaFiscal.NotaFiscalID
                                    LEFT JOIN euvendajoias.TransacaoFinanceiro Financeiro ON Financeiro.TransacaoID = Transacao.TransacaoID
                                    WHERE  
	                                    Financeiro.DataVencimento BETWEEN @DataInicial AND @DataFinal
                                        AND Transacao.OperacaoID IN ( {0} )
	                                    GROUP BY Financeiro.DataVencimento, Transacao.PessoaID 
                                    ORDER BY Financeiro.DataVencimento Desc                                

                                        ";
        public const string VerificarSenhaVendedor = "SELECT PessoaID FROM euadmin.PessoaEndereco WHERE SenhaVenda = @Senha  LIMIT 1";

        /* ATUALIZA OS CAMPOS DE LIMITE DE CREDITO DE ACORDO COMO O VALOR DEFINIDO PELO USUÁRIO*/
        public const string AtualizarLimiteCreditoPessoa = @"CALL euvendajoias.spu_pessoa_creditoAdicionarSubtrair(@PessoaId, @valorLimiteCredito)";

        /// <summary>
        /// Writes the hash to every PessoaEndereco row of the person, so a person with three
        /// addresses gets the same SenhaVenda on all three. VerificarSenhaVendedor can then match
        /// through any of them. A person with no address rows gets no password stored, because the
        /// update affects zero rows.
        /// </summary>
        public const string AtualizarSenhaIdentificacaoVendedor = "UPDATE euadmin.PessoaEndereco SET SenhaVenda = @Senha WHERE PessoaID = @Id";

        /// <summary>
        /// The system login password is kept on the Pessoa row itself, while the sales password is
        /// kept on the address rows.
        /// </summary>
        public const string AtualizarSenhaSistemaUsuario = "UPDATE euadmin.Pessoa SET Senha = @Senha WHERE PessoaID = @Id";

        /// <summary>
        /// Default bank-account link of a person, marked Padrao = 1. There is no LIMIT, so if
        /// several links are flagged, the query returns each of them.
        /// </summary>
        public const string ContaCorrentePadraoDePessoa = @"
                                
                                    SELECT 
                                        *
                                    FROM
                                        euadmin.PessoaContaCorrente
                                    WHERE 
                                        PessoaID = @PessoaID
                                        AND Padrao = 1

                                        ";
        public const string BuscarCidadePorMunicipioIBGE = "SELECT * FROM euadmin.Cidade WHERE CodigoIBGE = @MunicipioIBGE";

    }
}
