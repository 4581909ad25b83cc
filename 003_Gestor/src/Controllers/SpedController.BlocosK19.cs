/*
 * Builds the text of the EFD Fiscal blocks K, 1 and 9. Each block is built by concatenating record
 * objects into one string and storing a count per record type in the shared recordCounts
 * dictionary. Block 1 also reads 1601 rows from resumo_fisco through Dapper and checks them
 * against blocoZeroList. BuildBlock9 reads recordCounts to write its 9900 lines, so it belongs
 * after the other builders. Each builder declares its records before the try block, so that on
 * failure the partly built state is logged and the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using FiscalBr.Common;
using FiscalBr.EFDFiscal;
using FiscalBr.EFDFiscal.Bloco0;
using FiscalBr.EFDFiscal.Bloco1;
using FiscalBr.EFDFiscal.Bloco9;
using FiscalBr.EFDFiscal.BlocoK;
using Singletons;

namespace Gestor.Controllers
{
    public partial class SpedController
    {
        private string BuildBlockK ()
        {
            // These are declared outside the try block so the catch block can hand them to the
            // logger. Any record not created yet is passed as null.
            RegistroK001 blocoK = null;
            RegistroK990 k990 = null;
            try
            {
                var conteudo = string.Empty;
                blocoK = new RegistroK001 ();
                blocoK.IndMov = IndMovimento.SemDados;
                // Concatenating with a string calls the record's ToString, which turns the record
                // object into its line of text.
                var k001 = conteudo + blocoK;
                recordCounts["K001"] = 1;

                k990 = new RegistroK990 ();
                // The count covers K001 and this K990 record, since block K holds only those two
                // lines.
                k990.QtdLinhasK = 2;
                var k990Txt = k001 + k990;
                recordCounts["K990"] = 1;
                return k990Txt;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException (ex, this, blocoK, k990, null);
                // A bare throw rethrows the same exception after logging and keeps its original
                // stack trace.
                throw;
            }
        }

        private string BuildBlock1 ()
        {
            string conteudo = null;
            Registro1001 bloco1 = null;
            Registro1010 r1010 = null;
            string sConsulta = null;
            IEnumerable<Registro1601> regs = null;
            Registro1990 r1990 = null;
            try
            {
                conteudo = string.Empty;
                bloco1 = new Registro1001 ();
                bloco1.IndMov = IndMovimento.ComDados;
                conteudo += bloco1;
                recordCounts["1001"] = 1;
                r1010 = new Registro1010 ();
                r1010.IndReestimativa = SimOuNao.Nao;
                // The Sim value depends on the isFiltered field, which is set outside this method.
                r1010.IndSaldoAntenc = isFiltered ? SimOuNao.Sim : SimOuNao.Nao;
                r1010.NatRetPF = SimOuNao.Nao;
                r1010.NatRetPJ = SimOuNao.Nao;
                r1010.IndCompras13162 = SimOuNao.Nao;
                r1010.IndRessarcDest = SimOuNao.Nao;
                // Sim is chosen whenever blocoZeroList has at least one entry.
                r1010.IndCred909 = blocoZeroList.Any () ? SimOuNao.Sim : SimOuNao.Nao;
                r1010.IndCodIncidTrib = SimOuNao.Nao;
                r1010.IndPropRec = SimOuNao.Nao;
                conteudo += r1010;
                recordCounts["1010"] = 1;

                // Both period dates come back formatted as year-month-day. Only summary rows with
                // status 0 are selected.
                sConsulta = "SELECT cd_reg, " +
                                "DATE_FORMAT(:dtIni, '%Y-%m-%d') as vdt_ini, " +
                                "DATE_FORMAT(:dtFin, '%Y-%m-%d') as vdt_fin, " +
                                "qtd_dados as qtd_reg " +
                                "from resumo_fisco where cd_reg in ('1001','1010','1100','1101','1102','1105','1110','1200','1210','1300','1400','1500','1501','1600','1601','1700','1800','1900','1960','1990') and status = 0";
                // Dapper fills the :dtIni and :dtFin placeholders from the anonymous object and
                // maps the result columns to Registro1601 by name.
                regs = connection.Query<Registro1601> (sConsulta, new {dtIni = StartDate, dtFin = EndDate});
                foreach (var registro in regs)
                {
                    // Every returned row needs a CodPart that exists in blocoZeroList. The first
                    // row that fails aborts the whole block, and the catch below logs it.
                    if (blocoZeroList.Count (p => p.CodPart == registro.CodPart) == 0)
                        throw new Exception ("Erro Registro1601 - CodPart não informado no 0150");
                    if (blocoZeroList.Count (p => p.CodPart == registro.PercCofinsRet) == 0)
                        throw new Exception ("Erro Registro1601 - PercCofinsRet não informado no 0150");
                }

                conteudo += JoinSpedRecords (regs);
                // The count is zero when the query returns no rows. BuildBlock9 then writes no
                // 9900 line for 1601, because it lists only positive counts.
                recordCounts["1601"] = regs.Count ();
                r1990 = new Registro1990 ();
                // Three fixed lines are counted here: 1001, 1010 and 1990. For example, 4 query
                // rows give 7.
                r1990.QtdLinhasBloco = 3 + regs.Count ();
                conteudo += r1990;
                recordCounts["1990"] = 1;
                return conteudo;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExceptionWithValues (ex, new object[] {this, conteudo, bloco1, r1010, sConsulta, regs, r1990});
                throw;
            }
        }

        private string BuildBlock9 (int linhasContabil)
        {
            Registro9001 r9001 = null;
            Registro9900 r9900 = null, r9900_2 = null, r9900_3 = null;
            Registro9990 r9990 = null;
            Registro9999 r9999 = null;
            try
            {
                var conteudo = string.Empty;
                r9001 = new Registro9001 ();
                r9001.IndMov = IndMovimento.ComDados;
                conteudo += r9001;
                recordCounts["9001"] = 1;
                // This writes one 9900 line per record type with a positive count. Because 9990 is
                // added to recordCounts only further down, it is not listed twice.
                recordCounts.Where (r => r.Value > 0).ToList ().ForEach (r =>
                {
                    var registro = new Registro9900 ();
                    registro.RegBlocoE = r.Key;
                    registro.QtdRegBlocoE = r.Value;
                    conteudo += registro;
                });
                r9900 = new Registro9900 ();
                r9900.RegBlocoE = "9900";
                // This counts one 9900 line per nonzero entry plus this 9900 line itself and the
                // two 9900 lines for 9990 and 9999. For example, 5 nonzero entries give 8.
                r9900.QtdRegBlocoE = recordCounts.Count (r => r.Value != 0) + 3;
                conteudo += r9900;
                r9900_2 = new Registro9900 ();
                r9900_2.RegBlocoE = "9990";
                r9900_2.QtdRegBlocoE = 1;
                conteudo += r9900_2;
                r9900_3 = new Registro9900 ();
                r9900_3.RegBlocoE = "9999";
                r9900_3.QtdRegBlocoE = 1;
                conteudo += r9900_3;
                r9990 = new Registro9990 ();
                // CountFields is applied to the block text built so far, and one more is added for
                // this 9990 line.
                r9990.QtdLinhaBlocoE = CountFields (conteudo) + 1; // a proppio registro 9990
                conteudo += r9990;
                recordCounts["9990"] = 1;
                r9999 = new Registro9999 ();
                // For example, if linhasContabil is 100 and CountFields gives 12 on the text that
                // now includes 9990, the total is 113.
                r9999.QtdTotLinha = linhasContabil + CountFields (conteudo) + 1; // inclui o proprio registro 9999
                conteudo += r9999;
                return conteudo;
            }
            catch (Exception ex)
            {
                // The null at the end fills the logger's last slot.
                ExceptionLogger.LogExceptionWithLocals (ex, this, linhasContabil, r9001, r9900, r9900_2, r9900_3, r9990, r9999, null);
                throw;
            }
        }
    }
}
