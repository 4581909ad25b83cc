/*
 * Keeps a transport document record in step with the tax authority and handles copying and
 * deleting it. ConsultarCte looks the document up by access key through ConsultarDFe, and on a
 * plain query result copies number, series, protocol, emission date and total into this record,
 * marks it authorized and saves it in one transaction. Clone builds a fresh draft from this
 * record: identifying, fiscal and credit values are reset and each child collection is copied with
 * zeroed ids pointing at the new parent. ExcluirRegistro refuses authorized, cancelled or denied
 * records, then empties four child collections and deletes the record in one transaction.
 */
using System;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Integracao;
using Gestor.Interfaces;
using Cybevia.DFe.Interop.Enums;
using Cybevia.DFe.Interop.Interfaces;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Type;

namespace Gestor.Modelos
{
    public partial class ConhecimentoTransporte : Modelo, IRegistroExclusao
    {
        /// <summary>
        /// The result depends on VerificarOperacao: a Consulta result saves this record and returns
        /// true, DistribuicaoLote throws, Rejeicao returns false, and any other value returns true
        /// without saving.
        /// </summary>
        public virtual bool ConsultarCte(string chaveAcesso)
        {
            IDFeConsultar dfeConsultar = this.ConsultarDFe(chaveAcesso, TipoDFe.CTe);

            // When ConsultarDFe yields null, false is returned and the record is left untouched.
            if (dfeConsultar == null) return false;

            TipoOperacaoConsultaDFe operacao = (TipoOperacaoConsultaDFe)dfeConsultar.VerificarOperacao();

            if (operacao == TipoOperacaoConsultaDFe.Consulta)
            {
                using (ISession session = SessionManager.GetSession())
                using (ITransaction transaction = session.BeginTransaction())
                {
                    // int.Parse throws if Numero is not integer text, and this happens before
                    // Commit, so nothing is saved in that case.
                    this.Numero = int.Parse(dfeConsultar.Numero);
                    this.Serie = dfeConsultar.Serie;
                    this.Protocolo = dfeConsultar.Recibo;
                    this.DtEmissao = dfeConsultar.DataEmissao;
                    this.ValorTotal = dfeConsultar.ValorTotal;

                    // The status is set before SaveOrUpdate so the saved row is already
                    // authorized.
                    this.StatusNotaFiscal = StatusNotaFiscalEnum.Autorizada;

                    session.SaveOrUpdate(this);

                    transaction.Commit();
                }
            }
            else if (operacao == TipoOperacaoConsultaDFe.DistribuicaoLote)
            {
                // A distribution result is raised as an exception carrying its cStat and message,
                // so the caller gets no return value in this case.
                throw new Exception($"A chave de acesso consultada se refere a um DFe de distribuição (Retorno {dfeConsultar.cStat} - {dfeConsultar.Mensagem}).{Environment.NewLine}Utilize a consulta de DFe para obter maiores informações.");
            }

            return operacao != TipoOperacaoConsultaDFe.Rejeicao;
        }

        public override object Clone()
        {
            ConhecimentoTransporte nota = null;
            try
            {
                // The copy from base.Clone is then stripped of whatever ties it to the original
                // emission, so it starts as a draft with status DigitacaoConcluida.
                nota = (ConhecimentoTransporte)base.Clone();
                nota.StatusNotaFiscal = StatusNotaFiscalEnum.DigitacaoConcluida;
                nota.NumeroCTeAnterior = string.Empty;
                nota.NomeTomadorAnterior = string.Empty;
                nota.FornecedorContra = string.Empty;
                nota.Motivo = string.Empty;
                nota.Numero = 0;
                nota.Protocolo = 0;

                // The emission date becomes today at midnight, and the due date is rebuilt through
                // StringToDate with a blank date text instead of being copied.
                nota.DtEmissao = DateTime.Now.Date;
                nota.DtVencimento = NativeMethods.UtilitariosClass.StringToDate("//");
                nota.CTRC = string.Empty;
                nota.NomeMotorista = string.Empty;
                nota.Emitida = false;
                nota.OutrosDados = string.Empty;
                nota.TextoComplementarInterno = string.Empty;
                nota.TextoComplementar = string.Empty;
                nota.Chave = string.Empty;
                nota.PlacaReboque = string.Empty;
                nota.CodigoInternoAnterior = string.Empty;

                // Supplier, contract, electronic invoice, duplicate and indexer references are
                // dropped, so the draft is not linked to the original's related records.
                nota.Fornecedor = null;
                nota.Contrato = null;
                nota.NotaFiscalEletronica = null;
                nota.Duplicata = null;
                nota.Indexador = null;
                nota.CnpjChaveNotaAnterior = string.Empty;
                nota.TaxaRedespacho = 0;
                nota.ValorCreditoCofins = 0;
                nota.ValorCreditoPis = 0;
                nota.ValorCreditoIcms = 0;
                nota.ValorCreditoIcmsPc = 0;
                nota.ValorBaseCreditoIcmsPc = 0;
                nota.ValorBrutoFrete = 0;

                // Each child collection follows the same steps: clone the item, zero its Id so it
                // does not carry the original row's key, and point NotaFiscal at the new draft
                // before adding it.
                foreach (ConhecimentoTransporteComponente componente in this.Componentes)
                {
                    ConhecimentoTransporteComponente clone = (ConhecimentoTransporteComponente)componente.Clone();

                    clone.Id = 0;
                    clone.NotaFiscal = nota;

                    nota.Componentes.Add(clone);
                }

                foreach (ConhecimentoTransporteQuantidade unidade in this.Quantidades)
                {
                    ConhecimentoTransporteQuantidade clone = (ConhecimentoTransporteQuantidade)unidade.Clone();

                    clone.Id = 0;
                    clone.NotaFiscal = nota;

                    nota.Quantidades.Add(clone);
                }

                foreach (ConhecimentoTransporteSeguro seguro in this.Seguros)
                {
                    ConhecimentoTransporteSeguro clone = (ConhecimentoTransporteSeguro)seguro.Clone();

                    clone.Id = 0;
                    clone.NotaFiscal = nota;

                    nota.Seguros.Add(clone);
                }

                foreach (ConhecimentoTransporteMotorista motorista in this.Motoristas)
                {
                    ConhecimentoTransporteMotorista clone = (ConhecimentoTransporteMotorista)motorista.Clone();

                    clone.Id = 0;
                    clone.NotaFiscal = nota;

                    nota.Motoristas.Add(clone);
                }

                // These copies are added to nota.DocumentosAnteriores, so the new draft keeps
                // the previous documents.
                foreach (ConhecimentoTransporteDocumentoAnterior documentoAnterior in this.DocumentosAnteriores)
                {
                    ConhecimentoTransporteDocumentoAnterior clone = (ConhecimentoTransporteDocumentoAnterior)documentoAnterior.Clone();

                    clone.Id = 0;
                    clone.NotaFiscal = nota;

                    nota.DocumentosAnteriores.Add(clone);
                }

                // Passes the property name and whether this record's NotaFiscal already has a
                // positive Id; a null NotaFiscal would throw at this line.
                bool update = nota.Atualizar("NotaFiscal", this.NotaFiscal.Id > 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return nota;
        }

        public virtual bool ExcluirRegistro()
        {
            // Only records in these three statuses are blocked; any other status may be deleted.
            if (this.StatusNotaFiscal == StatusNotaFiscalEnum.Autorizada
                || this.StatusNotaFiscal == StatusNotaFiscalEnum.Cancelada
                || this.StatusNotaFiscal == StatusNotaFiscalEnum.Denegada)
            {
                throw new Exception(string.Format("Não é permitido excluir um conhecimento de transporte com status {0}.", this.StatusNotaFiscal));
            }

            using (ISession session = SessionManager.GetSession())
            using (ITransaction transaction = session.BeginTransaction())
            {
                this.Flush();

                // The four child collections are emptied before Delete, inside the same
                // transaction, so their changes commit together with the deletion.
                this.Motoristas.Clear();
                this.Seguros.Clear();
                this.Componentes.Clear();
                this.Quantidades.Clear();

                session.Delete(this);

                transaction.Commit();
                
                // True is returned only after Commit succeeds; any failure before that propagates
                // as an exception.
                return true;
            }
        }
    }
}
