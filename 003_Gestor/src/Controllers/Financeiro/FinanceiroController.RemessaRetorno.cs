/*
 * Builds bank remittance files for receivables and reads bank return files, using the Boleto2Net
 * library. GerarRemessaBancaria checks the input, groups receivables by bank account and, inside
 * one database transaction, generates one remittance file per account, saves a RemessaBoleto
 * record and links each receivable to it. Only after the commit are the file bytes written to
 * disk, asking the user for a location when the target folder is missing. CarregarBoletosRemessa
 * reads back the receivables linked to a remittance, and LerArquivoRetorno parses a return file
 * using the account's bank.
 */
using Boleto2Net;
using Dapper;
using Gestor.Classes.Boleto;
using Gestor.Classes.Boleto.Banco;
using Cybevia.Boleto.Interop.Enums;
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using Gestor.Models.Financeiro;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Controllers.Financeiro
{
    public partial class FinanceiroController : CRUDController
    {
        public List<GerarRemessaResult> GerarRemessaBancaria(List<Receber> listaReceber)
        {
            // Any receivable without a bank account aborts the whole run before anything is
            // written; the message lists the ClienteId of each offending row, not the receivable
            // id.
            var boletosSemContaBancaria = listaReceber.Where(f => f.ContaBancariaId == null).Select(f => f.ClienteId);
            if (boletosSemContaBancaria.Count() > 0)
                throw new Exception( "Boleto sem conta bancaria: " + string.Join(", ", boletosSemContaBancaria) );

            var boletosSemBoleto = listaReceber.Where(f => f.Boleto == null).Select(f => f.ClienteId);
            if (boletosSemBoleto.Count() > 0)
                throw new Exception("Receber sem boleto: " + string.Join(", ", boletosSemBoleto));


            var boletosGroupByContaBancair = listaReceber.Where(f => f.ContaBancariaId != null).GroupBy(f => f.ContaBancariaId.Value);

            // An empty input list passes both checks above and is rejected here, because it
            // produces zero groups.
            if (boletosGroupByContaBancair.Count() == 0)
                throw new Exception("Todos os boletos estao sem conta bancaria");


            var resultados = new List<GerarRemessaResult>();
            // Every Save and UPDATE below passes this transaction, so all account groups are
            // committed together or none are.
            var con = ConnectionManager.NewConnection();
            var trans = con.BeginTransaction();
            try
            {
                foreach (var companyBankAccountGroup in boletosGroupByContaBancair)
                {
                    var contaCorrente = Get<ContaCorrente>(companyBankAccountGroup.Key);

                    if (string.IsNullOrEmpty(contaCorrente.Banco.ToString()))
                        throw new Exception($"Sem banco configurado [ContaBancaria.Id {contaCorrente.Id}, Banco {contaCorrente.Banco}]");

                    var boletos = GerarBoletos(this, companyBankAccountGroup.ToList()).FirstOrDefault();
                    var tipoArquivoCobranca = TipoArquivo.CNAB240;
                    // Falls back to CNAB240 when the bank name is not a TipoArquivo member; a
                    // failed TryParse sets the out value to default(TipoArquivo), so CNAB240 is
                    // assigned again in that case.
                    var converteuTipoArquivo = Enum.TryParse(contaCorrente.Banco.ToString(), out tipoArquivoCobranca);
                    if (!converteuTipoArquivo)
                        tipoArquivoCobranca = TipoArquivo.CNAB240;

                    var numeroArquivoRemessa = GetProximoNumeroArquivoRemessa(this, contaCorrente.Id);

                    MemoryStream arquivoRemessa;
                    
                    // The stream's bytes are copied with ToArray inside the using block, before it
                    // is disposed.
                    using (arquivoRemessa = new MemoryStream())
                    {
                        new ArquivoRemessa(boletos.Banco, tipoArquivoCobranca, numeroArquivoRemessa).GerarArquivoRemessa(boletos, arquivoRemessa);

                        var remessaBoleto = new RemessaBoleto();
                        remessaBoleto.ContaBancariaId = contaCorrente.Id;
                        remessaBoleto.Data = DateTime.Now;
                        remessaBoleto.Boletos = companyBankAccountGroup.Count();
                        remessaBoleto.ValorTotal = companyBankAccountGroup.Sum(l => l.Valor);
                        // NumeroRemessa is the current Unix timestamp from GetUnixTimeStamp
                        // converted to int, while NumeroArquivoRemessa keeps the sequential number
                        // used in the file name.
                        remessaBoleto.NumeroRemessa = Convert.ToInt32(DateTime.Now.GetUnixTimeStamp());
                        remessaBoleto.ArquivoRetorno = arquivoRemessa.ToArray();
                        remessaBoleto.NumeroArquivoRemessa = numeroArquivoRemessa;

                        // The Id that remessaBoleto holds after this call is what the result and
                        // every receivable in the group are linked to.
                        Save(remessaBoleto, trans, true);

                        var pastaRemessa = contaCorrente.PastaRemessa;
                        // An account with no remittance folder configured gets the application's
                        // startup folder.
                        if(string.IsNullOrEmpty(pastaRemessa))
                            pastaRemessa = Application.StartupPath;

                        var r = new GerarRemessaResult();

                        r.Arquivo = remessaBoleto.ArquivoRetorno;
                        // With numeroArquivoRemessa 7 the name is the current time formatted as
                        // yyyyMMddHHmmss, then "_7.rem", inside pastaRemessa.
                        r.ArquivoRemessa = Path.Combine(pastaRemessa, string.Format("{0}_{1}.rem", DateTime.Now.ToString("yyyyMMddHHmmss"), numeroArquivoRemessa));
                        r.RemessaId = remessaBoleto.Id;

                        resultados.Add(r);
                        foreach (var receivable in companyBankAccountGroup)
                        {
                            receivable.RemessaId = remessaBoleto.Id;

                            // Dapper takes @RemessaId and @Id from the receivable's properties;
                            // the subquery also restricts the update to rows whose atualizado_id
                            // matches the id registered for table 'receber'.
                            con.Execute(@"UPDATE receber SET remessaId = @RemessaId WHERE atualizado_id = (SELECT id FROM atualizado_id WHERE tabela = 'receber') AND id = @Id", receivable, trans);
                        }
                    }
                }

                trans.Commit();
                // Clearing trans after the commit keeps the catch block from rolling back a
                // committed transaction if writing the files below throws.
                trans = null;

                foreach (var resultado in resultados)
                {
                    var pastaArquivo = Path.GetDirectoryName(resultado.ArquivoRemessa);

                    // When the folder exists the file is written directly, replacing any file with
                    // the same name.
                    if(Directory.Exists(pastaArquivo))
                    {
                        File.WriteAllBytes(resultado.ArquivoRemessa, resultado.Arquivo);
                    }
                    else
                    {
                        // When the folder does not exist, the user sees this message and then a
                        // save dialog; the button clicked in the message box is not checked, so
                        // the dialog always opens.
                        DialogResult result = MessageBox.Show($"Já existe um arquivo de remessa para está conta bancária e com este número sequêncial \"{pastaArquivo}\".\r\nDeseja salvar em outra pasta (RECOMENDAMOS)", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question);                        

                        using (SaveFileDialog salvarArquivo = new SaveFileDialog())
                        {
                            salvarArquivo.Title = "Salvar arquivo remessa";
                            salvarArquivo.Filter = "Arquivo de remesssa (*.TXT)|*.txt|REM (*.REM)|*.REM";
                            salvarArquivo.FileName = Path.GetFileName(resultado.ArquivoRemessa);

                            // If the dialog is cancelled, no file is written, but the remittance
                            // stays saved and the result keeps its original path.
                            if (salvarArquivo.ShowDialog() == DialogResult.OK)
                            {
                                resultado.ArquivoRemessa = salvarArquivo.FileName;
                                File.WriteAllBytes(salvarArquivo.FileName, resultado.Arquivo);
                            }
                        }
                    }
                }

                return resultados;
            }
            catch (Exception e)
            {
                // trans is null only after a successful commit, so rollback happens only for
                // failures during generation or saving.
                if (trans != null)
                    trans.Rollback();
                throw e;
            }
        }

        public IEnumerable<Receber> CarregarBoletosRemessa(int remessaId)
        {
            // The inner join on remessa_boleto leaves out receivables whose remittance row does
            // not exist, and the join on cliente adds the client's name as ClienteNome.
            string OBTER_RECEBER_BOLETOS_REMESSA_QUERY = @"SELECT receber.*, cliente.nome as ClienteNome FROM receber
                                                             INNER JOIN cliente ON receber.id = cliente.receberId
                                                             INNER JOIN remessa_boleto ON receber.remessaId = remessa_boleto.id
                                                             WHERE receber.remessaId = @RemittanceId";

            return ConnectionManager.NewConnection().Query<Receber>(OBTER_RECEBER_BOLETOS_REMESSA_QUERY, new { RemittanceId = remessaId });
        }

        public Boletos LerArquivoRetorno(ContaCorrente contaCorrente, string pathArquivo)
        {
            using (var stream = File.OpenRead(pathArquivo))
            {
                var banco = ToBanco(contaCorrente.Banco.ToString());
                var tipoArquivo = TipoArquivo.CNAB240;
                // Enum.Parse throws ArgumentException when the bank name is not a TipoArquivo
                // member, so unlike remittance generation there is no CNAB240 fallback; the value
                // assigned on the line above is always overwritten.
                tipoArquivo = (TipoArquivo)Enum.Parse(typeof(TipoArquivo), contaCorrente.Banco.ToString());
                return new ArquivoRetorno(banco, tipoArquivo, true).LerArquivoRetorno(stream);
            }
        }

        /// <summary>
        /// Returns true for the three liquidation kinds, partial liquidation and write-off
        /// (Baixado), and false for every other occurrence type.
        /// </summary>
        private bool HasTipoOcorrenciaMovimentacaoBancaria(TipoOcorrenciaEnum tipoOcorrencia)
        {
            return tipoOcorrencia == TipoOcorrenciaEnum.Liquidacao ||
                tipoOcorrencia == TipoOcorrenciaEnum.LiquidacaoAposBaixa ||
                tipoOcorrencia == TipoOcorrenciaEnum.Baixado ||
                tipoOcorrencia == TipoOcorrenciaEnum.LiquidacaoAtravesDeCartorio ||
                tipoOcorrencia == TipoOcorrenciaEnum.LiquidacaoParcial;
        }

    }
}
