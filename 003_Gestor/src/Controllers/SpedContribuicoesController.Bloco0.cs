/*
 * Builds the text of block 0 of a SPED Contribuições (EFD PIS/COFINS) file for the period
 * DataInicial to DataFinal. Each record is appended to one string in output order, and its line
 * count is registered in LineCounts under the register code. Company records come from
 * AppInfo.Configuracao. The accountant, participant, unit, product and product-change records come
 * from Dapper queries on Connection. The same method fills the class fields ZeroRecords,
 * BlockCRecords and BlockNRecords. Only then does it decide whether to emit 0900, and it closes
 * with 0990, whose count depends on everything appended before it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using FiscalBr.Common;
using FiscalBr.Common.Sped;
using FiscalBr.Common.Sped.Enums;
using FiscalBr.EFDContribuicoes.Bloco0;
using Gestor.Modelos;
using Singletons;

namespace Gestor.Controllers
{
    public partial class SpedContribuicoesController
    {
        /// <summary>
        /// Returns only the block 0 text. When tipoConteudo is true and the period starts on or
        /// after dataLimite, record 0900 is added. The method throws when the layout version is not
        /// configured or no accountant row is found. LineCounts entries are added step by step, so
        /// a throw at the accountant step leaves the 0000 and 0001 entries already recorded.
        /// </summary>
        private string BuildSpedContribuicoes(bool tipoConteudo)
        {
            // Every record below is concatenated onto this string as it is built, so the order of
            // the statements is the order of the lines in the output.
            var retornoSped = string.Empty;

            // The CASE turns each unit abbreviation into an uppercase code. For example, 'M²'
            // becomes 'M2' and 'Kg' becomes 'KG'. Any unlisted abbreviation, or a null from the
            // left joins, falls to 'UN'. Quant adds the credit and debit sums per product. If
            // either sum is null, the comparison is null and the ELSE yields 0. GROUP BY
            // ci.ProdutoID gives one row per product.
            var sqlRegistro190 = "SELECT " +
                                 "(case when un.sigla = 'PÇ' THEN 'PC' " +
                                       "when un.sigla = 'Kg' THEN 'KG' " +
                                       "when un.sigla = 'Par' THEN 'PAR' " +
                                       "when un.sigla = 'Jg' THEN 'JG' " +
                                       "when un.sigla = 'Cj' THEN 'CJ' " +
                                       "when un.sigla = 'Und' THEN 'UN' " +
                                       "when un.sigla = 'Hr' THEN 'HR' " +
                                       "when un.sigla = 'M' THEN 'M' " +
                                       "when un.sigla = 'M²' THEN 'M2' " +
                                       "when un.sigla = 'M³' THEN 'M3' " +
                                       "when un.sigla = 'PÇ' THEN 'PC' " +
                                       "when un.sigla = 'L' THEN 'L' " +
                                       "when un.sigla = 'Ml' THEN 'ML' " +
                                       "when un.sigla = 'g' THEN 'G' " +
                                       "when un.sigla = 'dz' THEN 'DZ' " +
                                       "when un.sigla = 'jg' THEN 'JG' " +
                                       "else 'UN' end) as UNID, " +
                                 "(case when (SUM(ci.Credito) + SUM(ci.Debito)) > 0 THEN SUM(ci.Credito) + SUM(ci.Debito) else 0 end) AS Quant " +
                                 "FROM Vendasoperacoes mv " +
                                 "left join CFOP cf on(cf.CFOPID = mv.CFOP) " +
                                 "left join Vendas cv on(cv.CompraID = mv.CompraID) " +
                                 "left join pessoasjuridicas pj on (pj.PessoaJuridicaID = cv.EmpresaIDFilial) " +
                                 "left join ComprasItens ci on(ci.CompraID = cv.CompraID) " +
                                 "left join produtos pr on(pr.ProdutoID = ci.ProdutoID) " +
                                 "left join unidades un ON(un.UnidadeID = pr.ExibirNaNotaUnidadeID) " +
                                 "WHERE mv.ULO = 1 and mv.CompraID = @p0 " +
                                 "AND mv.Serie NOT IN (958,959, 999) " +
                                 "AND cv.DataExcluido IS NULL AND cv.SituacaoNFe <> 329 " +
                                 "AND ci.CFOP NOT IN (5949, 6949) GROUP BY ci.ProdutoID";

            // The rows are kept in ZeroRecords, which feeds both the 0190 grouping and the 0200
            // loop below. Dapper buffers results by default, so enumerating them twice does not
            // run the query again.
            ZeroRecords = Connection.Query<DocumentoRow>(sqlRegistro190, new
            {
                p0 = DataInicial.ToString("yyyy-MM-dd HH:mm:ss"),
                p1 = DataFinal.ToString("yyyy-MM-dd HH:mm:ss")
            });

            // This check happens before any line is written to retornoSped. A version of zero or
            // less stops the whole build.
            if (AppInfo.Configuracao.VersaoLeiauteSpedContribuicoesPisCofins <= 0)
                throw new Exception("Tipo de escrituração do SPED Contribuições não configurado.");

            // Enum.Parse on the number's decimal text yields the member whose underlying value
            // equals the configured number. For example, a configured 3 parses as the member with
            // value 3. If Cidade is null, CodMun ends up null through the ?. operator.
            var bloco0 = new Registro0000
            {
                CodVer = (CodVersaoSpedContrib)Enum.Parse(typeof(CodVersaoSpedContrib), AppInfo.Configuracao.VersaoLeiauteSpedContribuicoesPisCofins.ToString()),
                TipoEscrit = IndCodFinalidadeArquivo.ArquivoOriginal,
                DtIni = DataInicial,
                DtFin = DataFinal,
                Nome = AppInfo.Configuracao.RazaoSocial,
                Cnpj = AppInfo.Configuracao.CNPJ.RemoveAcentos(),
                Uf = AppInfo.Configuracao.UF,
                CodMun = AppInfo.Configuracao.Cidade?.CodigoIbge,
                Suframa = AppInfo.Configuracao.Suframa,
                IndNatPj = 0,
                IndAtiv = TipoAtivSpedContrib.Comercio
            };

            retornoSped += bloco0.ToStringAndValidate();
            // Each LineCounts key holds how many lines of that register were written. Registers
            // that occur once per file are added with a fixed 1.
            LineCounts.Add("0000", 1);

            // The block indicator is fixed to "with data" because 0000, 0100, 0110 and 0140 are
            // always written after it.
            var bloco0Delim = new Registro0001
            {
                IndMov = IndMovimento.BlocoComDados
            };

            retornoSped += bloco0Delim.ToStringAndValidate();
            LineCounts.Add("0001", 1);

            #region Registro0100
            // The WHERE conditions on pf and pj discard rows where those left joins found nothing,
            // so those joins behave like inner joins. LIMIT 1 keeps the first match.
            // CodigoContador and Pais are literals. The Endereco subquery declares its own pf
            // alias, so its value does not depend on the outer row: it is the abbreviation and
            // description from the first person row with ULO = 1.
            var sqlRegistro100 = "SELECT	" +
                                 "pf.CPF AS Cpf," +
                                 "pf.Nome AS Nome," +
                                 "'01058' AS CodigoContador," +
                                 "pj.CNPJ AS CNPJ," +
                                 "pf.NumeroCRC AS Crc," +
                                 "pf.E_Mail AS email," +
                                 "v.NumeroWhatsApp AS telefone," +

                                 "e.CEP AS Cep," +

                                 "e.Logradouro AS NomeRazao," +
                                 "CONCAT('RUA ', e.Endereco) AS Logradouro," +
                                 "e.Numero AS Numero," +
                                 "e.Complemento AS Complemento," +
                                 "e.Bairro AS Bairro," +
                                 "c.Nome AS DescrCidade, c.CodigoIBGE AS CodCidade, c.Codigo AS CidadeID," +
                                 "c.UF AS UF ," +
                                 "'BRASIL' AS Pais, " +

                                 "(SELECT CONCAT(logr.Abreviacao, ' ', logr.Descricao) from pessoasfisicas pf left join logradouros logr on logr.IdEndereco = pf.EnderecoID where pf.ULO = 1 LIMIT 1) AS Endereco " +

                                 "FROM EmpresasFilial emp " +
                                 "LEFT JOIN Usuarios u ON(u.IdUsuario = emp.SIGC_UsuarioContadorPortalID) " +
                                 "LEFT JOIN PessoasFisicas pf ON(pf.PessoaFisicaID = u.IdPessoaFisica) " +
                                 "LEFT JOIN Contatos v ON(v.PessoaFisicaID = pf.PessoaFisicaID) " +
                                 "LEFT JOIN Enderecos e ON(e.PessoaFisicaID = pf.PessoaFisicaID) " +
                                 "LEFT JOIN Logradouros l ON(l.IdEndereco = e.EnderecoID) " +
                                 "LEFT JOIN Cidades c ON(c.Codigo = e.CidadeID) " +
                                 "LEFT JOIN PessoasJuridicas pj ON(pj.PessoaJuridicaID = emp.PessoaJuridicaID) " +
                                 "WHERE emp.ULO = 1 AND pj.ULO = 1 AND pf.ULO = 1 AND pj.IdRegimeTributacao = 109027 AND pf.IdSituacao = 499 LIMIT 1";
            // Because of LIMIT 1 the query returns zero or one row, so SingleOrDefault never
            // throws for multiple rows. It returns null when nothing matched.
            Registro0100 contabilista0100 = (from r in Connection.Query<Registro0100>(sqlRegistro100, null, null, true, null, null)
                                             select r).SingleOrDefault();
            // Without a 0100 record the file can't be built, so the method stops here. The 0000
            // and 0001 text is discarded, but their LineCounts entries remain.
            if (contabilista0100 == null) throw new Exception("Contador não encontrado");
            // The null-conditional calls keep missing fields null instead of throwing. Only Nome,
            // End and Bairro go through RemoveAcentos.
            contabilista0100.Nome = contabilista0100.Nome?.RemoveAcentos();
            contabilista0100.End = contabilista0100.End?.RemoveAcentos();
            contabilista0100.Bairro = contabilista0100.Bairro?.RemoveAcentos();
            retornoSped += contabilista0100.ToStringAndValidate();
            LineCounts.Add("0100", 1);
            #endregion

            #region Registro0110
            // The incidence, credit-appropriation and contribution-type codes are fixed values,
            // not read from configuration.
            var reg110 = new Registro0110();
            reg110.CodIncTrib = 0;
            reg110.IndAproCred = 1;
            reg110.CodTipoCont = 1;
            retornoSped += reg110.ToStringAndValidate();
            LineCounts.Add("0110", 1);
            #endregion

            #region Registro0140
            // A single establishment is written with code "0001", taking the same RazaoSocial,
            // CNPJ, UF and city as record 0000.
            var registro140 = new Registro0140
            {
                CodEst = "0001",
                Nome = AppInfo.Configuracao.RazaoSocial,
                Cnpj = AppInfo.Configuracao.CNPJ.RemoveAcentos(),
                Uf = AppInfo.Configuracao.UF,
                Ie = AppInfo.Configuracao.IE_RG,
                CodMun = AppInfo.Configuracao.Cidade?.CodigoIbge,
                Im = AppInfo.Configuracao.InscricaoMunicipal,
                Suframa = AppInfo.Configuracao.Suframa
            };

            retornoSped += registro140.ToStringAndValidate();
            LineCounts.Add("0140", 1);
            #endregion

            #region Registro0150
            // Three UNION ALL parts are combined: sale headers, purchase items joined to their
            // purchase, and sale items joined to their sale. Each part is limited to DataCadastro
            // within the inclusive period. UNION ALL keeps repeated rows, so a partner appears
            // once for every matching sale, purchase item and sale item. Nome is pf.Nome when it
            // is non-empty. A null name makes the comparison null, so it falls to pj.NomeFantasia,
            // just as an empty name does.
            var sqlRegistro150 = "SELECT 	" +
                                          "pj.PessoaJuridicaID AS CodPart , " +
                                          "(CASE  " +
                                              "WHEN pf.Nome <> '' THEN pf.Nome  " +
                                              "ELSE pj.NomeFantasia  " +
                                          "END) AS Nome,  " +
                                          "'01058' AS Pais, " +
                                          "pj.CNPJ AS Cnpj,  " +
                                          "pj.InscricaoEstadual AS Ie,  " +
                                          "pj.CodigoSuframa AS Suframa,  " +
                                          "e.NomeOuRazaoSocial AS Endereco,  " +
                                          "e.Numero AS Num,  " +
                                          "e.Complemento AS Compl,  " +
                                          "e.Bairro AS Bairro  , " +
                                          "e.CepNumeros AS CEP, " +
                                          "c.CodigoIBGE AS CodMun,  " +
                                          "c.UF AS UF " +
                                   "FROM Vendas cv  " +
                                     "LEFT JOIN PessoasJuridicas pj ON(cv.EmpresaIDFilial = pj.PessoaJuridicaID)  " +
                                     "LEFT JOIN pessoasfisicas pf ON(cv.Cliente = pf.PessoaFisicaID)  " +
                                     "LEFT JOIN enderecos e ON(e.PessoaFisicaID = cv.Cliente)  " +
                                     "LEFT JOIN Cidades c ON(c.Codigo = e.CidadeID)  " +
                                   "WHERE cv.ULO = 1 AND cv.DataExcluido IS NULL AND(cv.DataCadastro >= @p0 AND cv.DataCadastro <= @p1)  " +
                                   "UNION ALL  " +
                                   "SELECT 	 " +
                                         "pj.PessoaJuridicaID AS CodPart,  " +
                                         "(CASE  " +
                                             "WHEN pf.Nome <> '' THEN pf.Nome  " +
                                             "ELSE pj.NomeFantasia  " +
                                         "END) AS Nome,  " +
                                         "'01058' AS Pais, " +
                                         "pj.CNPJ AS Cnpj,  " +
                                         "pj.InscricaoEstadual AS Ie,  " +
                                         "pj.CodigoSuframa AS Suframa,  " +
                                         "e.NomeOuRazaoSocial AS Endereco,  " +
                                         "e.Numero AS Num,  " +
                                         "e.Complemento AS Compl,  " +
                                         "e.Bairro AS Bairro,  " +
                                         "e.CepNumeros AS CEP, " +
                                         "c.CodigoIBGE AS CodMun,  " +
                                         "c.UF AS UF " +
                                   "FROM ComprasItens cc  " +
                                     "LEFT JOIN Compras cv ON(cc.CompraID = cv.CompraID)  " +
                                     "LEFT JOIN PessoasJuridicas pj ON(cv.EmpresaIDFilial = pj.PessoaJuridicaID)  " +
                                     "LEFT JOIN pessoasfisicas pf ON(cv.Fornecedor = pf.PessoaFisicaID)  " +
                                     "LEFT JOIN enderecos e ON(e.PessoaFisicaID = cv.Fornecedor)  " +
                                     "LEFT JOIN Cidades c ON(c.Codigo = e.CidadeID)  " +
                                   "WHERE cc.ULO = 1 AND cc.DataExcluido IS NULL AND(cv.DataCadastro >= @p0 AND cv.DataCadastro <= @p1)  " +
                                   "UNION ALL  " +
                                   "SELECT  " + 
                                         "pj.PessoaJuridicaID AS CodPart,  " + 
                                         "(CASE  " + 
                                             "WHEN pf.Nome <> '' THEN pf.Nome  " + 
                                             "ELSE pj.NomeFantasia  " + 
                                         "END) AS Nome,  " + 
                                         "'01058' AS Pais, " + 
                                         "pj.CNPJ AS Cnpj,  " + 
                                         "pj.InscricaoEstadual AS Ie,  " + 
                                         "pj.CodigoSuframa AS Suframa,  " + 
                                         "e.NomeOuRazaoSocial AS Endereco,  " + 
                                         "e.Numero AS Num,  " + 
                                         "e.Complemento AS Compl,  " + 
                                         "e.Bairro AS Bairro,  " + 
                                         "e.CepNumeros AS CEP, " +
                                         "c.CodigoIBGE AS CodMun,  " + 
                                         "c.UF AS UF  " + 
                                   "FROM Vendas cv  " + 
                                     "LEFT JOIN Vendasitens ci ON(cv.VendaID = ci.VendaID)  " + 
                                     "LEFT JOIN PessoasJuridicas pj ON(cv.EmpresaIDFilial = pj.PessoaJuridicaID)  " + 
                                     "LEFT JOIN pessoasfisicas pf ON(cv.Cliente = pf.PessoaFisicaID)  " + 
                                     "LEFT JOIN enderecos e ON(e.PessoaFisicaID = cv.Cliente)  " + 
                                     "LEFT JOIN Cidades c ON(c.Codigo = e.CidadeID)  " + 
                                   "WHERE cv.ULO = 1 AND cv.DataExcluido IS NULL AND ci.ULO = 1 AND(cv.DataCadastro >= @p0 AND cv.DataCadastro <= @p1)";

            // Both bounds are compared with >= and <=. A DataFinal with time 00:00:00 therefore
            // includes only the first instant of the last day.
            var parametroSql150 = new
            {
                p0 = DataInicial.ToString("yyyy-MM-dd HH:mm:ss"),
                p1 = DataFinal.ToString("yyyy-MM-dd HH:mm:ss"),
            };

            var dadosRegistro0150 = Connection.Query<Registro0150>(sqlRegistro150, parametroSql150);

            // Only Nome and End are cleaned. The other text columns are written exactly as read.
            foreach (var linha in dadosRegistro0150)
            {
                linha.Nome = linha.Nome?.RemoveAcentos();
                linha.End = linha.End?.RemoveAcentos();
            }

            retornoSped += JoinRecords(dadosRegistro0150);
            // The buffered list is counted here, so this does not run the query a second time.
            LineCounts.Add("0150", dadosRegistro0150.Count());
            #endregion

            // One 0190 record is made per distinct UnidInv, with Descr equal to the code. For
            // example, units UN, KG, UN yield two records, UN and KG, in the order each unit first
            // appears.
            var registros0190 = ZeroRecords
                .GroupBy(p => p.UnidInv, (unidade, itens) => new Registro0190 { Unid = unidade, Descr = unidade })
                .ToList();

            retornoSped += JoinRecords(registros0190);
            LineCounts.Add("0190", registros0190.Count);

            var totalLinhasRegistro0200 = 0;
            var totalLinhasRegistro0205 = 0;

            // Each product line is written first, followed immediately by its 0205 lines. This
            // keeps change records directly under the product they belong to.
            foreach (var produto in ZeroRecords)
            {
                retornoSped += produto.ToStringAndValidate();
                totalLinhasRegistro0200 += 1;

                // Only products with QtdAlteracoes above zero run the extra query, which is one
                // database round trip per such product.
                if (produto.QtdAlteracoes > 0)
                {
                    var sqlRegistro205 = "SELECT pa.DescricaoAnterior AS DescrAntItem, pa.DataInicial AS DtIni, pa.DataFinal AS DtFim, pa.CodigoAnterior AS CodAntItem " +
                                         "FROM ProdutosAlteracoes pa WHERE pa.ULO = 1 AND pa.ProdutoID = @id";
                    var alteracoes = Connection.Query<ProductChangeRecord0205>(sqlRegistro205, new { id = produto.ProdutoID });
                    retornoSped += JoinRecords(alteracoes);
                    totalLinhasRegistro0205 += 1;
                }
            }

            LineCounts.Add("0200", totalLinhasRegistro0200);
            LineCounts.Add("0205", totalLinhasRegistro0205);

            // The account record uses fixed values, not data from the database.
            var blocoReg500 = new Registro0500
            {
                DtAlt = new DateTime(2025, 05, 25),
                CodNatCc = "02",
                IndCta = "N",
                Nivel = "1",
                CodCta = "711",
                NomeCta = "RECEITA BRUTA",
            };


            retornoSped += blocoReg500.ToStringAndValidate();
            LineCounts.Add("0500", 1);

            var dataLimite = new DateTime(2023, 7, 1, 0, 0, 0);
            decimal totalVendas = 0m;

            // The message box only has an OK button, and its result is not used. After it closes,
            // the block is still produced, but 0900 is skipped because it requires DataInicial >=
            // dataLimite.
            if (DataInicial < dataLimite)
            {
                DialogResult result = MessageBox.Show("Para este periodo o arquivo não poderá ser gerado, uma vez que que as informações para processamento são separadas por Credito e Debito, sendo impossibilitado o mesmo calcular os valores.");
            }

            // This sums base and ICMS per CFOP and series over purchase operations in the period.
            // A row with Aliquota 4 and Situacao 3 counts as 0. For example, rows with base 100
            // and 50, where the second has Aliquota 4 and Situacao 3, give 100. The CFOP bounds
            // are compared as text, and COALESCE turns an all-null sum into 0.
            var entrada = "SELECT (m.CFOP) AS Cfop, m.Serie," +
                                          "COALESCE  (SUM(CASE WHEN m.Aliquota = 4 AND m.Situacao = 3 THEN 0 ELSE m.BasedeCalculo END) , 0) AS BasedeCalculo," +
                                          "COALESCE (SUM(CASE WHEN m.Aliquota = 4 AND m.Situacao = 3 THEN 0 ELSE m.ICMS END) , 0) AS ICMS," +
                                          "COALESCE (SUM(m.IPI) ,0) AS IPI," +
                                          "0 AS Outros " +
                                         "FROM  ComprasOperacoes m WHERE m.ULO = 1 AND (m.DataCadastro >= @p0 AND m.DataCadastro <= @p1) " +
                                          "AND (m.CFOP >= '1202' AND m.CFOP <= '1212' OR m.CFOP >= '2202' AND m.CFOP <= '2212' OR m.CFOP >= '1660' AND m.CFOP <= '1663' OR m.CFOP >= '2409' AND m.CFOP <= '2412') GROUP BY  m.CFOP, m.Serie";
            var parametroSql = new
            {
                p0 = DataInicial.ToString("yyyy-MM-dd HH:mm:ss"),
                p1 = DataFinal.ToString("yyyy-MM-dd HH:mm:ss")
            };
            BlockCRecords = Connection.Query<BlockRecord>(entrada, parametroSql);

            // This adds Quantidade times ValorUnitario per CFOP and series for sale items in the
            // period, leaving out sales with DataExcluido set. Items without a matching sale have
            // cv columns that are null, so the date test drops them.
            var saida = "SELECT ci.CFOP AS CFOP, cv.Serie AS Serie, COALESCE(SUM(ci.Quantidade * ci.ValorUnitario), 0) AS Quant " +
                        "FROM Vendasitens ci LEFT JOIN Vendas cv ON(cv.VendaID = ci.VendaID) " +
                        "WHERE ci.ULO = 1 AND cv.DataExcluido IS NULL AND (cv.DataCadastro >= @p0 AND cv.DataCadastro <= @p1) GROUP BY ci.CFOP, cv.Serie";
            BlockNRecords = Connection.Query<MovimentoRow>(saida, parametroSql);

            // Record 0900 is written only when both tipoConteudo is true and the period starts on
            // or after dataLimite. Otherwise no 0900 line or count is added.
            if (tipoConteudo)
            {
                if (DataInicial >= dataLimite)
                {
                    // Each row of ParticipantRecords adds a whole sum, not a per-row value. For
                    // example, with three rows that are not CFOP 5102 series 2, and nonzero
                    // BaseCalc values summing to 1000, totalVendas becomes 3000. With no rows, it
                    // stays 0.
                    foreach (var linha in ParticipantRecords)
                    {
                        // The branch depends on the participant row's Cfop and Serie, but the sum
                        // it adds is filtered only on BlockNRecords' CFOP 6102 and series 2.
                        if (linha.Cfop == 5102 && (int)linha.Serie == 2)
                        {
                            totalVendas += (from c in BlockNRecords
                                            where c.CFOP == 6102 && c.Serie == 2
                                            select c.Quant).Sum();
                        }
                        else
                        {
                            totalVendas += (from c in BlockCRecords
                                            where c.BaseCalc != 0
                                            select c.BaseCalc).Sum();
                        }
                    }

                    // Only RecTotalBlocoC carries a computed value. Every other block total is
                    // written as zero.
                    var blocoRegistro900 = new Registro0900
                    {
                        RecTotalBlocoA = 0.00m,
                        RecNrbBlocoA = 0.00m,
                        RecTotalBlocoC = totalVendas,
                        RecNrbBlocoC = 0.00m,
                        RecTotalBlocoD = 0.00m,
                        RecNrbBlocoD = 0.00m
                    };

                    retornoSped += blocoRegistro900.ToStringAndValidate();
                    LineCounts.Add("0900", 1);
                }
            }

            // QtdLin0 is computed from the text accumulated before 0990 is appended. For that
            // reason, this record must stay after every other block 0 record.
            var blocoRegistro990 = new Registro0990
            {
                QtdLin0 = CountFields(retornoSped)
            };

            retornoSped += blocoRegistro990.ToStringAndValidate();
            LineCounts.Add("0990", 1);

            // The returned string holds only block 0. The line counts stay in LineCounts for use
            // by the rest of the class.
            return retornoSped;
        }
    }
}
