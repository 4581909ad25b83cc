/*
 * Imports an OFX bank statement as a new bank reconciliation for the matching checking account and
 * pre-links each new transaction to ledger entries. ProcessarOFX reads and parses the file,
 * resolves the account (asking the user when no match is found), logically deletes that account's
 * earlier reconciliations, then saves the reconciliation and its items. For each item that is not
 * already stored, VincularLancamentosConciliacao either copies the saved configuration lines that
 * match the item or creates one fallback entry. The caller's transaction is passed down so the
 * deletions, items and links commit or roll back together.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using Dapper;
using Gestor.Controllers.Core;
using Gestor.Enums.Situacao;
using Gestor.Models.Financeiro;
using Gestor.Ferramentas.Classes;
using Gestor.Views;
using Gestor.Views.Financeiro;
using OfxSharpLib;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Controllers.Financeiro
{
    public partial class FinanceiroController : CRUDController
    {
        /// <summary>
        /// Creates the linked entries for one statement item, saves them in the given transaction
        /// and appends them to item.Lancamentos, so the caller's reconciliation object carries them
        /// without a reload.
        /// </summary>
        public void VincularLancamentosConciliacao(ConciliacaoBanco conciliacao, ConciliacaoBancoItem item,
            IDbTransaction transacao = null)
        {
            // The configuration lookup always uses the absolute amount, so a debit of -150 and a
            // credit of 150 with the same description and account find the same configuration.
            var ope = Get<ConciliacaoBancoConfig>(SQLConciliacaoBancoConfig.BUSCAR_CONFIGURACAO,
                new
                {
                    Descricao = item.Descricao,
                    ContaCorrenteId = conciliacao.ContaCorrenteId,
                    Valor = item.Valor > 0 ? item.Valor : item.Valor * -1
                });
            if (ope != null)
            {
                var lanConfigs =
                    GetAll<ConciliacaoBancoConfigLanc>(SQLConciliacaoBancoConfigLanc.BUSCAR_POR_CONFIGURACAO, ope);
                // Each configuration line becomes its own entry, so one bank transaction can be
                // split across several documents or transactions.
                foreach (var config in lanConfigs)
                {
                    var lancBanco = new ConciliacaoBancoItemLancamento();
                    lancBanco.ConciliacaoBancoItemId = item.Id;
                    lancBanco.TransacaoTipo = config.TransacaoTipo;
                    lancBanco.Documento = config.Documento;
                    lancBanco.TransacaoId = config.TransacaoId;
                    lancBanco.LancamentoIdentifier = config.Identificador;
                    lancBanco.Descricao = config.Descricao;
                    lancBanco.Valor = config.Valor;
                    // A configured value of zero means "use the whole amount": with config Valor 0
                    // and item Valor -80, the entry gets 80.
                    if (lancBanco.Valor == 0)
                    {
                        lancBanco.Valor = (item.Valor > 0 ? item.Valor : item.Valor * -1);
                    }

                    this.Salvar(lancBanco, transacao);
                    item.Lancamentos.Add(lancBanco);
                }
            }
            else
            {
                // With no matching configuration, a single entry for the full amount is created;
                // TituloId stays null when BUSCAR_TITULO_CONCILIACAO finds no title.
                var titulo = Get<Titulo>(SQLTitulo.BUSCAR_TITULO_CONCILIACAO, null);
                var lancBanco = new ConciliacaoBancoItemLancamento();
                lancBanco.ConciliacaoBancoItemId = item.Id;
                lancBanco.Valor = item.Valor;
                lancBanco.TituloId = titulo?.Id;
                // The sign chooses the direction, and zero counts as Entrada.
                if (item.Valor < 0)
                {
                    lancBanco.TransacaoTipo = ConciliacaoBancoTipoDocEnum.Saida;
                }
                else
                {
                    lancBanco.TransacaoTipo = ConciliacaoBancoTipoDocEnum.Entrada;
                }

                // The stored value is made non-negative here, just as in the configured branch,
                // because the direction is kept in TransacaoTipo instead.
                if (lancBanco.Valor < 0)
                {
                    lancBanco.Valor = lancBanco.Valor * -1;
                }

                this.Salvar(lancBanco, transacao);
                item.Lancamentos.Add(lancBanco);
            }
        }

        /// <summary>
        /// Returns the saved reconciliation with its new items. Returns null if the user declines
        /// the warning about more than 20 reconciliations. Throws on an empty path, an unparsable
        /// OFX or a cancelled account selection.
        /// </summary>
        public ConciliacaoBanco ProcessarOFX(string pathArquivo)
        {
            if (!string.IsNullOrEmpty(pathArquivo))
            {
                var conciliacao = new ConciliacaoBanco();
                conciliacao.Nome = Path.GetFileName(pathArquivo);
                // The stream reads conciliacao.Conteudo, which holds the bytes of the file at
                // pathArquivo, so the OFX is parsed from that file.
                conciliacao.Conteudo = File.ReadAllBytes(pathArquivo);
                using (var ms = new MemoryStream(conciliacao.Conteudo))
                {
                    var ofxDocument = DAOFactory.GetConciliacaoBancoDAO()
                        .GetOfxDocument(ms);
                    if (ofxDocument != null)
                    {
                        var bancoId = ofxDocument.Account.BankID;
                        // Only the text before the first hyphen is used, so a branch of "1234-5"
                        // is matched as "1234". A null BranchID or AccountID stays null.
                        var agencia = ofxDocument.Account.BranchID?.Split('-')
                            .FirstOrDefault();
                        var contaNumero = ofxDocument.Account.AccountID?.Split('-')
                            .FirstOrDefault();
                        var conta = Get<ContaCorrente>(SQLContaCorrente.BUSCAR_POR_BANCO_AGENCIA_NUMERO,
                            new
                            {
                                BancoId = bancoId,
                                Agencia = agencia,
                                Numero = contaNumero
                            });
                        // When no account matches, the user is warned and must pick one;
                        // cancelling throws before any transaction starts, so nothing is written.
                        if (conta == null)
                        {
                            MessageBox.Show(@"Conta corrente não cadastrada!" + Environment.NewLine
                                                                              + @"Banco: " + bancoId + Environment.NewLine
                                                                              + @"Agência: " + agencia
                                                                              + Environment.NewLine
                                                                              + @"Conta: " + contaNumero,
                                @"Conciliação Bancária Automática", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            using (var frmConta = new frmSelecaoContaCorrente())
                            {
                                if (frmConta.ShowDialog() == DialogResult.OK)
                                {
                                    conta = frmConta.ContaCorrente;
                                }
                                else
                                {
                                    throw new Exception(
                                        @"Conciliação bancária cancelada, seleciona uma conta corrente para prosseguir!");
                                }
                            }
                        }

                        var conexao = ConnectionFactory.GetConnection();
                        var conaciliacoes = GetAll<ConciliacaoBanco>(SQLConciliacaoBanco.BUSCAR_POR_CONTA_CORRENTE, conta);
                        // The question is asked before BeginTransaction, so returning null leaves
                        // existing reconciliations untouched.
                        if (conaciliacoes.Count() > 20)
                        {
                            if (MessageBox.Show(
                                    @"Você configurou para manter somente as ultimas conciliações desta conta de acordo com sua configuração." +
                                    Environment.NewLine
                                    + @"Existem mais de 20 conciliações cadastradas. Deseja continuar?",
                                    @"Conciliação Bancária Automática",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                                return null;
                        }

                        var transacao = conexao.BeginTransaction();
                        try
                        {
                            // Every earlier reconciliation of the account, not only those past 20,
                            // loses its items and is logically deleted inside the same transaction
                            // as the new import.
                            conaciliacoes.ForEach((c) =>
                            {
                                DAOFactory.GetConciliacaoBancoItemDAO()
                                    .DeleteAll(c, transacao);
                                DAOFactory.GetConciliacaoBancoDAO()
                                    .DeleteLogicamente(c, transacao);
                            });
                            conciliacao.ContaCorrenteId = conta.Id;
                            conciliacao.DataCriacao = DateTime.Now;
                            conciliacao.DataBalancete = ofxDocument.StatementEnd;
                            conciliacao.TipoContaCorrente = ofxDocument.AccType;
                            // The reconciliation is saved before the loop because each item takes
                            // conciliacao.Id as its ConciliacaoBancoId.
                            this.Salvar(conciliacao, transacao);
                            foreach (var trans in ofxDocument.Transactions)
                            {
                                var item = new ConciliacaoBancoItem();
                                item.ConciliacaoBancoId = conciliacao.Id;
                                var memo = trans.Memo;
                                item.Descricao = memo?.Trim();
                                item.Data = trans.Date;
                                item.SituacaoConciliacao = SituacaoConciliacaoBancoItemEnum.Pendente;
                                item.Valor = trans.Amount;
                                item.Identificador = trans.TransactionID;
                                item.TipoDocumento = trans.TransType;
                                // Counts stored items with the same identifier. This query runs on
                                // the connection without the transaction argument.
                                var transCount = conexao.Query<int>(SQLConciliacaoBancoItem.VERIFICAR_IDENTIFICADOR_EXISTENTE,
                                        item)
                                    .FirstOrDefault();
                                // An item is saved, linked and added only when the count is zero
                                // or less; duplicates from re-imported statements are skipped
                                // entirely.
                                if (transCount <= 0)
                                {
                                    this.Salvar(item, transacao);
                                    VincularLancamentosConciliacao(conciliacao, item, transacao);
                                    conciliacao.Itens.Add(item);
                                }
                            }

                            transacao.Commit();
                            return conciliacao;
                        }
                        catch (Exception ex)
                        {
                            // Rolling back undoes both the deletions of earlier reconciliations
                            // and the new rows before the exception is rethrown to the caller.
                            transacao.Rollback();
                            throw ex;
                        }
                    }
                    else
                    {
                        // A null document from GetOfxDocument is reported as a read error.
                        throw new Exception(@"Erro ao ler arquivo OFX!");
                    }
                }
            }
            else
            {
                throw new Exception(@"Informe o OFX para o processamento!");
            }
        }
    }
}
