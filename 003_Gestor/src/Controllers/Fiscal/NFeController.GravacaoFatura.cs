/*
 * Saves one invoice of a fiscal note to MySQL, inserting it when its id is zero and updating it
 * otherwise, then saves the note's invoice settlements. All writes share one transaction: the
 * caller's, or one opened here that is committed or rolled back here.
 */
using ACBr.Net.NFSe;
using Dapper;
using DFe.Classes.Flags;
using DFe.Utils;
using Gestor.Classes;
using Gestor.Models.Fiscal;
using Microsoft.CSharp.RuntimeBinder;
using NFe.Classes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Pagamento.Detalhe;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Informacoes.Transporte.Reboque;
using NFe.Classes.Informacoes.Transporte.Vol;
using NFe.Classes.Servicos.NFeAutorizacao.RetAutorizacao;
using NFe.Classes.Servicos.NFeConsultaProtocolo;
using NFe.Classes.Servicos.NFeConsultaProtocolo.NFe;
using NFe.Classes.Servicos.NFeConsultaStatus;
using NFe.Classes.Servicos.NFeInutilizacao;
using NFe.Classes.Servicos.Tipos;
using NFe.Servicos;
using SendGrid.Helpers.Mail;
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Gestor.Controllers.Fiscal
{
    public partial class NFeController : FiscalController
    {
        public void InserirAtualizarFaturaNFe(NotaFiscal notaFiscal, NotaFiscalFatura fatura, IDbTransaction transacao = null) 
        {
            var conn = MySQL.GetDatabase();
            var usarTransacao = false;

            // With no caller transaction, one is opened and the usarTransacao flag marks that this
            // method owns its commit and rollback.
            if (transacao == null)
            {
                transacao = conn.BeginTransaction();
                usarTransacao = true;
            }

            try 
            {
                UpdateNulo(fatura, notaFiscal.notaId);

                string query = string.Empty;

                // Column names and Dapper parameter names come from the same property list, so
                // their order matches; the FaturaBaixa property is left out of it.
                var propriedades = typeof(NotaFiscalFatura).RetornarPropriedadesComColunas(["FaturaBaixa"]);
                var colunas = $"{string.Join(", ", propriedades.Select(p => p.Coluna))}";
                var param = $"{string.Join(", ", propriedades.Select(p => $"@{p.Propriedade}"))}";

                // A FaturaId of zero marks an invoice not yet stored.
                if (fatura.FaturaId == 0)
                {
                    // The NOT EXISTS guard only inserts when no row already has the parameter's
                    // primary key value.
                    query = $@"
                    INSERT INTO {NotaFiscalFatura.NomeTabela} ({colunas})
                    SELECT {param}
                    WHERE NOT EXISTS (
                        SELECT {NotaFiscalFatura.NomeTabela}.{NotaFiscalFatura.PrimaryKey}
                        FROM {NotaFiscalFatura.NomeTabela}
                        WHERE {NotaFiscalFatura.NomeTabela}.{NotaFiscalFatura.PrimaryKey} = @{nameof(NotaFiscalFatura.FaturaId)}
                    );
                    ";

                    conn.Execute(query, fatura, transacao);

                    // The new id is written back onto the fatura object, so the caller sees it.
                    fatura.FaturaId = conn.GetLastInsertId(transacao: transacao);
                }
                else
                {
                    UpdateNotaFiscalFatura(fatura, transacao);
                }

                // Settlements are saved in the same transaction, so a failure here also undoes the
                // invoice write.
                InserirAtualizarBaixaFatura(notaFiscal, transacao);

                if (usarTransacao)
                {
                    transacao.Commit();
                }
            }
            catch (Exception ex)
            {
                // A caller's transaction is not rolled back here; the caller decides its outcome.
                if (usarTransacao)
                {
                    transacao.Rollback();
                }

                throw ex;
            }
        }
    }
}
