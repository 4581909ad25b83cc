/*
 * Builds the SPED Contribuições text for blocks D, F, I, P, 1 and 9. Each record object is
 * serialized by GerarArquivo.Txt and appended in output order to a local string, and each call
 * returns that string. Blocks D, F, I, P and 1 emit only their opening record, flagged as having
 * data, and their closing 990 record. Every record written through LineCounts bumps its entry
 * there, and GerarBloco9 reads that shared tally back. So GerarBloco9 lists only records already
 * counted and must run after the other block methods.
 */
using FiscalBr.Common;
using FiscalBr.EFDContribuicoes;
using FiscalBr.EFDContribuicoes.Bloco0;
using FiscalBr.EFDContribuicoes.Bloco1;
using FiscalBr.EFDContribuicoes.Bloco9;
using FiscalBr.EFDContribuicoes.BlocoA;
using FiscalBr.EFDContribuicoes.BlocoC;
using FiscalBr.EFDContribuicoes.BlocoD;
using FiscalBr.EFDContribuicoes.BlocoF;
using FiscalBr.EFDContribuicoes.BlocoI;
using FiscalBr.EFDContribuicoes.BlocoM;
using FiscalBr.EFDContribuicoes.BlocoP;
using FiscalBr.EFDFiscal;
using Gestor.Models;
using NFe.Classes.Informacoes.Emitente;
using Singletons;
using System.IO;
using System.Linq;
using System.Text;

namespace Gestor.Controllers
{
    public partial class SpedContribuicoesController
    {
        private string GerarBlocoD()
        {
            // Starts empty; each record's text is appended in the order it must appear in the
            // file.
            var buffer = string.Empty;

            // Bloco D
            var d001 = new RegistroD001();
            d001.IndMov = IndMovimento.ComDados;
            {
                using (var txt = new StringWriter())
                {
                    // The StringWriter only relays the text from Txt; the record's layout comes
                    // from Txt.
                    txt.Write(GerarArquivo.Txt(d001));

                    buffer += txt.ToString();
                }
            }

            // Each counted record raises its tally here so that GerarBloco9 can emit a matching
            // 9900 line for this register.
            LineCounts[d001.Reg]++;

            var d990 = new RegistroD990();
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(d990));

                    buffer += txt.ToString();
                }
            }

            // The closing record is counted as well, so the block contributes two to LineCounts.
            LineCounts[d990.Reg]++;

            return buffer;
        }

        private string GerarBlocoF()
        {
            var buffer = string.Empty;

            // Bloco F
            var f001 = new RegistroF001();
            // Same shape as GerarBlocoD: the opening record is marked as having data even though
            // no detail records follow.
            f001.IndMov = IndMovimento.ComDados;
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(f001));

                    buffer += txt.ToString();
                }
            }

            LineCounts[f001.Reg]++;

            var f990 = new RegistroF990();
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(f990));

                    buffer += txt.ToString();
                }
            }

            // Without this increment, block 9 would omit F990 from its 9900 list.
            LineCounts[f990.Reg]++;

            return buffer;
        }

        private string GerarBlocoI()
        {
            var buffer = string.Empty;

            // Bloco I
            var I001 = new RegistroI001();
            // I001 and I990 are written and counted exactly as the D and F pairs are.
            I001.IndMov = IndMovimento.ComDados;
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(I001));

                    buffer += txt.ToString();
                }
            }

            LineCounts[I001.Reg]++;

            var I990 = new RegistroI990();
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(I990));

                    buffer += txt.ToString();
                }
            }

            LineCounts[I990.Reg]++;

            return buffer;
        }

        private string GerarBlocoP()
        {
            var buffer = string.Empty;

            // Bloco P
            var p001 = new RegistroP001();
            // Block P follows the same two-record pattern.
            p001.IndMov = IndMovimento.ComDados;
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(p001));

                    buffer += txt.ToString();
                }
            }

            LineCounts[p001.Reg]++;

            var p990 = new RegistroP990();
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(p990));

                    buffer += txt.ToString();
                }
            }

            LineCounts[p990.Reg]++;

            return buffer;
        }

        private string GerarBloco1()
        {
            var buffer = string.Empty;

            // Bloco 1
            var p001 = new Registro1001();
            // Opens block 1 with Registro1001; its variable names match GerarBlocoP's, but the
            // types are the block 1 ones.
            p001.IndMov = IndMovimento.ComDados;
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(p001));

                    buffer += txt.ToString();
                }
            }

            LineCounts[p001.Reg]++;

            var p990 = new Registro1990();
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(p990));

                    buffer += txt.ToString();
                }
            }

            LineCounts[p990.Reg]++;

            return buffer;
        }

        /// <summary>
        /// countLinhas comes from the caller and is only used for the 9999 total at the end.
        /// </summary>
        private string GerarBloco9(int countLinhas)
        {
            var buffer = string.Empty;

            // Bloco 9
            var r9001 = new Registro9001();
            r9001.IndMov = IndMovimento.ComDados;
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(r9001));

                    buffer += txt.ToString();
                }
            }

            // 9001 is counted before the loop, so it gets its own 9900 line.
            LineCounts[r9001.Reg]++;

            // Registers with a zero count get no 9900 line. Any lambda write to buffer goes to the
            // captured local, so each 9900 line lands in the method's output.
            LineCounts.Where(x => x.Value > 0).ToList().ForEach(contador =>
            {
                var r9900 = new Registro9900();
                {
                    // Each remaining LineCounts entry becomes one 9900 line: key as the register
                    // code, value as its count.
                    r9900.RegBlocoE = contador.Key;
                    r9900.QtdRegBlocoE = contador.Value;

                    using (var txt = new StringWriter())
                    {
                        txt.Write(GerarArquivo.Txt(r9900));

                        buffer += txt.ToString();
                    }
                }
            });

            // Registra o próprio 9900 e o 9990
            var r9900_9900 = new Registro9900();
            r9900_9900.RegBlocoE = StringTable.GetString(705395);
            // The count of nonzero entries equals the number of 9900 lines the loop just wrote,
            // and the IntConstants value is added to it.
            r9900_9900.QtdRegBlocoE = LineCounts.Count(x => x.Value > 0) + IntConstants.GetIndex(313024);
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(r9900_9900));

                    buffer += txt.ToString();
                }
            }

            // This 9900 line and the next one are appended by hand because their registers never
            // pass through LineCounts before the loop runs.
            var r9900_9990 = new Registro9900();
            r9900_9990.RegBlocoE = StringTable.GetString(705404);
            r9900_9990.QtdRegBlocoE = IntConstants.GetIndex(313032);
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(r9900_9990));

                    buffer += txt.ToString();
                }
            }

            var r9900_9999 = new Registro9900();
            r9900_9999.RegBlocoE = StringTable.GetString(645552);
            r9900_9999.QtdRegBlocoE = IntConstants.GetIndex(313040);
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(r9900_9999));

                    buffer += txt.ToString();
                }
            }

            var r9990 = new Registro9990();
            // At this point buffer holds 9001 and every 9900 line but not the 9990 line itself, so
            // CountFields sees only those.
            r9990.QtdLinB = CountFields(buffer) + IntConstants.GetIndex(313048);
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(r9990));

                    buffer += txt.ToString();
                }
            }

            // This increment comes after the 9900 lines were generated, so it does not change
            // them.
            LineCounts[r9990.Reg]++;

            var r9999 = new Registro9999();
            // Counted after 9990 was appended, so the block 9 part includes the 9990 line. The
            // 9999 line itself is not yet in buffer.
            r9999.QtdLin = countLinhas + CountFields(buffer) - IntConstants.GetIndex(313060);
            {
                using (var txt = new StringWriter())
                {
                    txt.Write(GerarArquivo.Txt(r9999));

                    buffer += txt.ToString();
                }
            }

            // 9999 is never added to LineCounts.
            return buffer;
        }

        private sealed partial class C190Record : RegistroC190
        {
            /// <summary>
            /// Per-instance identifier carried alongside the fields inherited from RegistroC190.
            /// </summary>
            private int notaFiscalId;
        }
    }
}
