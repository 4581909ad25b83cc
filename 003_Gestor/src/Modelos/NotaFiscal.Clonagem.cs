/*
 * Extends the NotaFiscal model with three operations: copying a note into a new draft, picking the
 * CFOP text for the movement type, and getting the authorization XML. Clone starts from
 * base.Clone, resets status, dates, issuer and tax defaults, copies the child collections as new
 * rows and saves the copy. GetCFOPTipoMovimentacao derives the code from the note's direction and
 * whether the configured company is the issuer. GetXMLAutorizacao reads the stored XML field first
 * and queries NotaFiscalXML through the shared session only when that field is empty.
 */
using System;
using Gestor.Enums;
using Gestor.Interfaces;
using NHibernate.Criterion;
using NHibernate.Linq;
using Singletons;

namespace Gestor.Modelos
{
    public partial class NotaFiscal : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// Builds and saves a new note from this one, so calling it writes to the database as well
        /// as returning the copy.
        /// </summary>
        public override object Clone()
        {
            object objRetorno = null;
            try
            {
                objRetorno = base.Clone();

                // The copy is treated as a NotaFiscal from here on, and the resets below apply to
                // it, not to the source.
                var notaFiscal = objRetorno as NotaFiscal;

                // The copy becomes a new note issued now by AppInfo.Empresa, in the homologation
                // environment, with series, ICMS and payment fields reset to fixed defaults.
                notaFiscal.Status = StatusNotaFiscalEnum.status_nota_fiscal_novo;
                notaFiscal.ICMS = "";
                notaFiscal.DataEmissao = DateTime.Now;
                notaFiscal.DataEntradaSaida = DateTime.Now;
                notaFiscal.Serie = "";
                notaFiscal.Emitente = AppInfo.Empresa;
                notaFiscal.Estabelecimento = AppInfo.Empresa;
                notaFiscal.DataEntrada = null;
                notaFiscal.ModalidadeBC = ModalidadeBCEnum.modalidade_bc_margem_valor_agregado;
                notaFiscal.ModalidadeBCST = ModalidadeBCSTEnum.modalidade_bc_st_margem_valor_agregado;
                notaFiscal.FinalidadeNFe = FinalidadeNFeEnum.finalidade_consumidor_final;
                notaFiscal.ProcessoEmissao = ProcessoEmissaoEnum.processo_emissao_aplicativo_fisco;
                notaFiscal.LocalCobranca = "";
                notaFiscal.TipoAmbiente = TipoAmbienteEnum.ambiente_homologacao;
                notaFiscal.VersaoSistema = "";
                notaFiscal.CodigoFichaCredor = "";
                // GenerosProdutos and Compras are emptied rather than copied, so the new note
                // starts with no links of these kinds.
                notaFiscal.GenerosProdutos.Clear();
                notaFiscal.Compras.Clear();
                notaFiscal.MotivoDesoneracaoICMS = "";
                notaFiscal.TipoPagamentoFatura = TipoPagamentoFaturaEnum.pagamento_a_vista;

                // Loops over the source's collection. Each clone gets Id 0 so it is stored as a
                // new row instead of overwriting the original. This loop does not set the item's
                // NotaFiscal reference.
                foreach (NotaFiscalItem item in NotasFiscaisItens)
                {
                    var clonedItem = item.Clone() as NotaFiscalItem;
                    clonedItem.Id = 0;
                    notaFiscal.NotasFiscaisItens.Add(clonedItem);
                }

                // Faturas, referenced notes, trailers and drivers each get Id 0 and a back
                // reference to the copy before being added to it.
                foreach (NotaFiscalFatura item in NotasFiscaisFaturas)
                {
                    var clonedItem = item.Clone() as NotaFiscalFatura;
                    clonedItem.Id = 0;
                    clonedItem.NotaFiscal = notaFiscal;
                    notaFiscal.NotasFiscaisFaturas.Add(clonedItem);
                }

                foreach (NotaFiscalReferenciada item in NotasFiscaisReferenciadas)
                {
                    var clonedItem = item.Clone() as NotaFiscalReferenciada;
                    clonedItem.Id = 0;
                    clonedItem.NotaFiscal = notaFiscal;
                    notaFiscal.NotasFiscaisReferenciadas.Add(clonedItem);
                }

                foreach (NotaFiscalReboque item in NotasFiscaisReboques)
                {
                    var clonedItem = item.Clone() as NotaFiscalReboque;
                    clonedItem.Id = 0;
                    clonedItem.NotaFiscal = notaFiscal;
                    notaFiscal.NotasFiscaisReboques.Add(clonedItem);
                }

                foreach (NotaFiscalMotorista item in NotasFiscaisMotoristas)
                {
                    var clonedItem = item.Clone() as NotaFiscalMotorista;
                    clonedItem.Id = 0;
                    clonedItem.NotaFiscal = notaFiscal;
                    notaFiscal.NotasFiscaisMotoristas.Add(clonedItem);
                }

                // Saves the copy once all child rows are attached, so the children are present
                // when it is stored.
                bool gravou = notaFiscal.Salvar();
            }
            catch (Exception exc)
            {
                throw exc;
            }
            return objRetorno;
        }

        public virtual string GetCFOPTipoMovimentacao()
        {
            string result = default(string);
            try
            {
                result = string.Empty;
                
                // With no CodigoFiscalOperacao the result stays the empty string.
                if (CodigoFiscalOperacao != null)
                {
                    // Entry note: the full CFOP when AppInfo.Configuracao.Empresa issued it,
                    // otherwise GetUltimoCFOP.
                    if (TipoNotaFiscal == TipoNotasFiscaisEnum.tipo_nota_fiscal_entrada)
                    {
                        if (Emitente == AppInfo.Configuracao.Empresa)
                        {
                            result = CodigoFiscalOperacao.CFOP;
                        }
                        else if (Emitente != AppInfo.Configuracao.Empresa)
                        {
                            result = CodigoFiscalOperacao.GetUltimoCFOP();
                        }
                        else
                        {
                            result = CodigoFiscalOperacao.CFOP;
                        }
                    }
                    else
                    {
                        // Any other note type: GetCodigoPrimeiroDigito when the configured company
                        // issued it, otherwise GetUltimoCFOP.
                        if (Emitente == AppInfo.Configuracao.Empresa)
                        {
                            result = CodigoFiscalOperacao.GetCodigoPrimeiroDigito();
                        }
                        else if (Emitente != AppInfo.Configuracao.Empresa)
                        {
                            result = CodigoFiscalOperacao.GetUltimoCFOP();
                        }
                        else
                        {
                            result = CodigoFiscalOperacao.GetCodigoPrimeiroDigito();
                        }
                    }
                }
                
                return result;
            }
            catch (Exception exc)
            {
                // Logs the failure with the value computed so far, then rethrows with the original
                // stack.
                ExceptionLogger.LogSetterError(exc, this, result);
                throw;
            }
        }

        public virtual string GetXMLAutorizacao()
        {
            try
            {
                // A non-empty ArquivoXMLNFE is returned without touching the database.
                if (!string.IsNullOrEmpty(ArquivoXMLNFE))
                {
                    return ArquivoXMLNFE;
                }
                else
                {
                    // Looks for NotaFiscalXML rows that point to this note, through the shared
                    // AppInfo.Modelos session.
                    NHibernate.ICriteria criteria = AppInfo.Modelos.Session.CreateCriteria<NotaFiscalXML>();
                    criteria.Add(Restrictions.Eq("NotaFiscal", this));
                    var projections = new NHibernate.Criterion.IProjection[1];
                    projections[0] = Projections.Property("XML");
                    
                    // Projects only the XML property and caps the result at one row. Reading Value
                    // runs the deferred query.
                    return criteria.SetProjection(projections).SetMaxResults(1).FutureValue<string>().Value;
                }
            }
            catch (Exception exc)
            {
                ExceptionLogger.LogGetterError(exc, this);
                throw;
            }
        }
    }
}
