/*
 * Builds the opening block of an EFD fiscal text file as one string by appending each record's
 * Escritura output in a fixed order and logging how many of each record kind were written in
 * recordCounts. SQL text comes from StringTable and runs through Dapper on the shared connection,
 * mostly bound to the StartDate–EndDate period formatted as strings. Along the way it fills the
 * invoiceLines, blocoZeroRecords, blocoZeroList and isFiltered fields. The closing 0990 count is
 * taken from the accumulated text, so that record has to be written last.
 */
using Dapper;
using System;
using System.Data;
using System.Linq;
using FiscalBr.EFDFiscal.Bloco0;
using FiscalBr.Common;
using FiscalBr.Common.Sped.Enums;
using FiscalBr.EFDFiscal;
using Gestor;
using Gestor.Modelos;
using Singletons;

namespace Gestor.Controllers
{
    public partial class SpedController
    {
        /// <summary>
        /// Returns the block text. Each record is appended only after the records it follows in the
        /// file, so reordering the steps changes the output.
        /// </summary>
        private string BuildSpedFile()
        {
            string strLinhas = string.Empty;
            string strFormatoData = StringTable.GetString(192334);
            string strSql = StringTable.GetString(707598);
            this.invoiceLines = connection.Query<ProductRecord0200>(strSql, new { CodDe = StartDate.ToString(strFormatoData), CodAte = EndDate.ToString(strFormatoData) }).ToList();
            if(IsSubstitution && Substitution != null)
            {
                string strSQLTodasPontuacoes = StringTable.GetString(710118);
                foreach(var item in connection.Query<ProductRecord0200>(strSQLTodasPontuacoes, Substitution))
                {
                    // Items from the substitution query are added only when their ITEM is not yet
                    // present. For example, if invoiceLines holds ITEM "A" and the query returns
                    // "A" and "B", only "B" is appended, and the first "A" is kept.
                    if(this.invoiceLines.Count(x => x.ITEM == item.ITEM)==0)
                        this.invoiceLines.Add(item);
                }
            }
            var reg0000 = new Registro0000();
            // A finality of 0 marks an original submission, and any other value marks a
            // substitute.
            reg0000.COD_FIN = finality == 0 ? IndCodFinalidadeArquivo.RemessaArquivoOriginal : IndCodFinalidadeArquivo.RemessaArquivoSubstituto;
            reg0000.NOME = AppInfo.Configuracao.RazaoSocial.Escape();
            reg0000.CNPJ = AppInfo.Configuracao.CNPJ;
            reg0000.UF = AppInfo.Configuracao.Cidade?.UF ?? null;
            // int.Parse throws a FormatException when CodigoIbge is not numeric text.
            reg0000.COD_MUN = int.Parse(AppInfo.Configuracao.Cidade.CodigoIbge);
            reg0000.IND_PERFIL = (IndPerfilArquivo)AppInfo.Configuracao.CodigoPerfilSPED;
            reg0000.IND_ATIV = (TipoAtivSpedFiscal)AppInfo.Configuracao.IndicadorAtividadeSPED;
            // A zero layout version stops the build before any record is appended.
            if (AppInfo.Configuracao.VersaoLeiauteSped == 0)
            {
                throw new Exception("Cidade da configuração não localizada!");
            }
            try
            {
                // The stored integer is cast to CodVersaoSpedFiscal, and any exception in this
                // block is rethrown with a message about the version value.
                reg0000.COD_VER = (CodVersaoSpedFiscal)AppInfo.Configuracao.VersaoLeiauteSped;
                string abc = Enum.GetName(typeof(CodVersaoSpedFiscal), reg0000.COD_VER);
            }
            catch (Exception)
            {
                throw new Exception("Valor incorreto na propriedade Codigo da Versão Sped Fiscal");
            }
            reg0000.DT_INI = StartDate;
            reg0000.DT_FIN = EndDate;
            strLinhas += reg0000.Escritura(null, false);
            recordCounts.Add("registro_0000", 1);

            var reg0001 = new Registro0001();
            reg0001.IND_MOV = IndMovimento.ExistemDados;
            strLinhas += reg0001.Escritura(null, false);

            recordCounts.Add("registro_0001", 1);
            var reg0005 = new Registro0005();
            reg0005.FANTASIA = AppInfo.Configuracao.NomeFantasia;
            reg0005.CEP = AppInfo.Configuracao.CEP;
            reg0005.COD_MUN = AppInfo.Configuracao.Cidade?.CodigoIbge;
            reg0005.EMAIL = AppInfo.Configuracao.Email;
            reg0005.ENDERECO = AppInfo.Configuracao.EnderecoCompleto.Escape();
            reg0005.FAX = "";
            reg0005.FONE = AppInfo.Configuracao.Telefone;
            strLinhas += reg0005.Escritura(null, false);
            recordCounts.Add("registro_0005", 1);

            /********REGISTRO 0100**********/
            strSql = StringTable.GetString(668706);
            // SingleOrDefault throws when the query returns more than one row and yields null when
            // it returns none. The null case is turned into the exception below.
            var reg0100 = connection.Query<Registro0100>(strSql).SingleOrDefault();
            if(reg0100 == null)
            {
                throw new Exception("Registro 0100 devem estar cadastrados - Cadastro da classe não localizada!");
            }
            reg0100.CNPJ = reg0100.CNPJ?.Escape();
            reg0100.CPF = reg0100.CPF?.Escape();
            reg0100.NOME = reg0100.NOME?.Escape();
            strLinhas += reg0100.Escritura(null, false);
            recordCounts.Add("registro_0100", 1);
            /********REGISTRO 0150**********/
            strSql = StringTable.GetString(712446);
            string PontuacoesNaoCob = StringTable.GetString(715306);
            this.blocoZeroRecords = connection.Query<Registro0150>(strSql, new { CodDe = StartDate.ToString(strFormatoData), CodAte = EndDate.ToString(strFormatoData) });
            var reg0150Pontuacoes = connection.Query<Registro0150>(PontuacoesNaoCob, new { CodDe = StartDate.ToString(strFormatoData), CodAte = EndDate.ToString(strFormatoData) });

            var reg0150FilContador = connection.Query<Registro0150>(StringTable.GetString(717876), new { CodDe = StartDate.ToString(strFormatoData), CodAte = EndDate.ToString(strFormatoData) });
            var reg0150FilContadorPontuacoesNaoCob = connection.Query<Registro0150>(StringTable.GetString(721234), new { CodDe = StartDate.ToString(strFormatoData), CodAte = EndDate.ToString(strFormatoData) });

            foreach (var reg0150 in reg0150FilContador)
            {
                reg0150.NOME = reg0150.NOME?.Escape();
                reg0150.NOME = reg0150.NOME?.Escape();
            }
            // blocoZeroList starts from the first participant query and then gains rows from the
            // second query only for COD_PART values it does not already hold.
            this.blocoZeroList = reg0150FilContador.ToList();
            foreach (var reg0150 in reg0150FilContadorPontuacoesNaoCob)
            {
                reg0150.NOME = reg0150.NOME?.Escape();
                reg0150.NOME = reg0150.NOME?.Escape();
                if (this.blocoZeroList.Count(x => x.COD_PART == reg0150.COD_PART) == 0)
                    this.blocoZeroList.Add(reg0150);
            }
            foreach (var reg0150 in reg0150Pontuacoes)
            {
                reg0150.NOME = reg0150.NOME?.Escape();
                reg0150.NOME = reg0150.NOME?.Escape();
            }

            // After concatenation, grouping by COD_PART and taking First gives precedence to
            // blocoZeroRecords, then reg0150Pontuacoes, then blocoZeroList. If "P1" appears in
            // both blocoZeroRecords and blocoZeroList, only the blocoZeroRecords row is written.
            var reg0150s = (this.blocoZeroRecords.Concat(reg0150Pontuacoes).Concat(this.blocoZeroList)).GroupBy(x => x.COD_PART).Select(x => x.First());
            strLinhas += JoinSpedRecords(reg0150s);
            recordCounts.Add("registro_0150", reg0150s.Count());

            /********REGISTRO 0190**********/
            var reg0190s = this.invoiceLines.GroupBy(x => x.UNID_SAIDA, (key, g) => new Registro0190
            {
                COD_UNID_MEDIDA = key,
                DESCR = g.Max(x => x.UNID_SAIDA)
            }).ToList();
            // One 0190 record is written per distinct UNID_SAIDA among the product lines.
            strLinhas += JoinSpedRecords(reg0190s);
            recordCounts.Add("registro_0190", reg0190s.Count);

            /********REGISTRO 0200**********/

            var lstProdutos = this.invoiceLines;
            int iCOD_ITEM = 0;
            int iREG_0200 = 0;
            foreach (var item in lstProdutos)
            {
                // Every product line is written once, followed by its 0205 records when it has a
                // positive TMP_CODIGO_INT.
                strLinhas += item.Escritura(null, false);
                iCOD_ITEM += 1;
                if (item.TMP_CODIGO_INT > 0)
                {
                    strSql = StringTable.GetString(672790);
                    strLinhas += JoinSpedRecords(connection.Query<ProductChangeRecord0205>(strSql, new { id = item.TMP_CODIGO_INT }));
                    iREG_0200 += 1;
                }
            }
            recordCounts.Add("registro_0200", iCOD_ITEM);
            // The second counter counts products for which the 0205 query ran, not the 0205 rows
            // returned. For example, with three products, one of which has TMP_CODIGO_INT 7 and
            // returns two rows, the counts are 3 and 1.
            recordCounts.Add("registro_0200_piscofins", iREG_0200);

            /********REGISTRO 0460**********/
            var consulta990 = StringTable.GetString(724606);
            // For an int query, SingleOrDefault yields 0 when no row comes back, so a missing
            // result counts as no match.
            var itens0990Db = connection.Query<int>(consulta990, new { CodDe = StartDate.ToString(strFormatoData), CodAte = EndDate.ToString(strFormatoData) }).SingleOrDefault();
            // isFiltered stays set for other members and is true exactly when the 0460 record
            // below is written.
            this.isFiltered = itens0990Db > 0;
            if (itens0990Db > 0)
            {
                var reg0460 = new Registro0460();
                reg0460.COD_OBS = "32100";
                reg0460.TXT = "PROCESSO OU ATO CONCESSORIO RELACIONADO CÓD CONTADOR ID 32100";
                strLinhas += reg0460.Escritura(null, false);
                recordCounts.Add("registro_0460", 1);

            }
            /********REGISTRO 0990**********/
            var reg0990 = new Registro0990();
            // The count is computed from the text built so far, before the 0990 line itself is
            // appended. Any record added after this point would be left out of the count.
            reg0990.QTD_LIN_0 = CountFields(strLinhas);
            strLinhas += reg0990.Escritura(null, false);
            recordCounts.Add("registro_0990", 1);
            return strLinhas;
        }
    }
}
