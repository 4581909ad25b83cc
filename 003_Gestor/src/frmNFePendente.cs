/*
 * Loads the notas fiscais whose status is 297 or 298 through an NHibernate session opened in the
 * constructor, wraps each in a RetornoEnvioNFePendente row and binds that list to the grid. The
 * Ajustar button walks the rows in order and calls Conexao according to each note's status. It
 * writes the outcome into the row's Situacao and ErroDFe, merges changed notes into the same
 * session, then flushes and closes it. Double-clicking a row opens a detail dialog for it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Gestor
{
    public partial class frmNFePendente : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by the constructor's query and the adjust loop, which closes it at the end of its
        /// run.
        /// </summary>
        NHibernate.ISession sessao;
        /// <summary>
        /// The same list instance is the grid's DataSource, so changes to its items show once
        /// RefreshDataSource is called.
        /// </summary>
        List<Modelos.RetornoEnvioNFePendente> retEnvioNFe;

        public frmNFePendente()
        {
            this.sessao = Conexao.CriarSessao();
            InitializeComponent();

            retEnvioNFe = new List<Modelos.RetornoEnvioNFePendente>();

            #region Carregar as NFe Pendentes
            // Status is compared as an int; 297 and 298 are also the only two values the adjust
            // loop acts on.
            System.Collections.Generic.IList<Gestor.Modelos.NotaFiscal> lstNFe = this.sessao
                .QueryOver<Gestor.Modelos.NotaFiscal>()
                .Where(item =>
                    (int)item.Status == 297
                    || (int)item.Status == 298
                ).List<Gestor.Modelos.NotaFiscal>();


            foreach (Gestor.Modelos.NotaFiscal item in lstNFe)
            {
                Gestor.Modelos.RetornoEnvioNFePendente retorno = new Gestor.Modelos.RetornoEnvioNFePendente();

                // With no Serie, the row's Serie and Modelo keep their default values.
                if (item.Serie != null)
                {
                    retorno.Serie = item.Serie.Numero;
                    retorno.Modelo = item.Serie.Modelo;
                }

                // The row keeps the entity itself, so the adjust loop reads and updates the loaded
                // note directly.
                retorno.NotaFiscal = item;
                retorno.Numero = item.Numero;

                retEnvioNFe.Add(retorno);
            }

            #endregion

            #region Carregar a Tela com os dados retornados

            this.gridControlNFePendente.DataSource = this.retEnvioNFe;
            #endregion
        }

        private void simpleButtonAjustar_Click(object sender, EventArgs e)
        {
            // Counts rows for the title, e.g. the third of 10 rows shows "(3 de 10)".
            int seq = 0;

            foreach (Gestor.Modelos.RetornoEnvioNFePendente item in this.retEnvioNFe)
            {
                seq++;

                this.Text = "Notas Fiscais Pendentes (" + seq + " de " + this.retEnvioNFe.Count + ")";
                #region Consultar Última situação da Nota na SEFAZ

                try
                {
                    // For 297 only the cancellation check runs; the note is not merged, and
                    // ErroDFe shows the reason already stored on it.
                    if ((int)item.NotaFiscal.Status == 297)
                    {
                        bool Cancelada = Conexao.VerificarCancelamento(item.NotaFiscal, 1);

                        item.Situacao = Cancelada ? "Cancelada" : "Não cancelada";
                        item.ErroDFe = item.NotaFiscal.MotivoNaoAutorizada;
                    }
                    else if ((int)item.NotaFiscal.Status == 298)
                    {
                        if (!string.IsNullOrEmpty(item.NotaFiscal.ChaveAcesso))
                        {
                            SuperNF.Classes.NFeRetornoEvento ret = Conexao.ConsultarEvento(item.NotaFiscal.ChaveAcesso);

                            if (ret == null)
                            {
                                item.ErroDFe = "Não foi possível consultar eventos da NFe";
                                // Skips the merge and the grid refresh for this note and moves to
                                // the next row.
                                continue;
                            }
                            // On 217 an inutilização covering just this one number is built and
                            // sent.
                            if (ret.cStat == 217)
                            {
                                Gestor.Modelos.NotaFiscalInutilizacao NF = new Modelos.NotaFiscalInutilizacao();
                                NF.DataGravacao = DateTime.Now;
                                NF.NumeroInicial = item.NotaFiscal.Numero;
                                NF.NumeroFinal = item.NotaFiscal.Numero;
                                NF.Serie = item.NotaFiscal.Serie;
                                NF.Justificativa = "Numeração não utilizada por falha na transmissão";
                                NF.Validar(true);

                                SuperNF.Classes.NFeRetornoEvento retInutilizacao = Conexao.Inutilizar(NF);
                                NF.Protocolo = retInutilizacao.nProt;
                                NF.DataAutorizacao = retInutilizacao.dhRecibo;
                                NF.MotivoNaoAutorizada = retInutilizacao.xMotivo;

                                // Only on 102 is the inutilização saved and are both records set
                                // to NotaCanceladaByDFeInutilizada; otherwise the built record is
                                // dropped and only xMotivo is shown.
                                if (retInutilizacao.cStat == 102)
                                {
                                    NF.Status = Gestor.Enums.StatusNotaFiscalEnum.NotaCanceladaByDFeInutilizada;
                                    item.NotaFiscal.Status = Gestor.Enums.StatusNotaFiscalEnum.NotaCanceladaByDFeInutilizada;
                                    item.ErroDFe = "Numeração inutilizada";
                                    NF.Xml = retInutilizacao.XML;
                                    this.sessao.Save(NF);
                                }
                                else
                                {
                                    item.ErroDFe = "Erro ao inutilizar a numeração: " + retInutilizacao.xMotivo;
                                }
                            }
                            else if (ret.cStat == 105)
                            {
                                // The event's nProt is stored as NumeroRecibo before
                                // ConsultarRetorno receives the note, and CodigoStatus records
                                // whatever code comes back.
                                item.NotaFiscal.NumeroRecibo = ret.nProt;
                                item.NotaFiscal.MotivoNaoAutorizada = "Consultando retorno do lote";

                                SuperNF.Classes.NFeRetornoEvento retConsulta = Conexao.ConsultarRetorno(item.NotaFiscal);
                                item.NotaFiscal.CodigoStatus = retConsulta.cStat;

                                // Only on 100 are protocol, XML, authorization date and
                                // AutorizadaBySEFAZ written to the note.
                                if (retConsulta.cStat == 100)
                                {
                                    item.NotaFiscal.Protocolo = retConsulta.nProt;
                                    item.NotaFiscal.Xml = retConsulta.XML;
                                    item.NotaFiscal.Status = Gestor.Enums.StatusNotaFiscalEnum.AutorizadaBySEFAZ;
                                    item.NotaFiscal.DataAutorizacao = retConsulta.dhRecibo;
                                    item.ErroDFe = "Nota autorizada";
                                }
                                else
                                {
                                    item.ErroDFe = "Erro ao consultar o retorno: " + retConsulta.xMotivo;
                                }
                            }

                            // Runs for every 298 note with a key whose event query returned,
                            // including codes other than 217 and 105, where the note is unchanged;
                            // writes reach the database at the Flush below.
                            this.sessao.Merge(item.NotaFiscal);
                        }
                        else
                        {
                            item.ErroDFe = "Chave de acesso não informada";
                        }
                    }

                    this.gridControlNFePendente.RefreshDataSource();
                }
                catch (Exception ex)
                {
                    // Any exception is shown in the row and the loop goes on; the grid is not
                    // refreshed for this row, but later successful rows refresh it.
                    item.ErroDFe = ex.Message;
                }

                #endregion

            }

            // The merged notes are flushed, and the session opened in the constructor is closed
            // after the last note has been processed.
            this.sessao.Flush();
            this.sessao.Close();
        }

        private void gridViewNFePendente_DoubleClick(object sender, EventArgs e)
        {
            // Acts only with a selection and uses the first selected row.
            if (this.gridViewNFePendente.SelectedRowsCount > 0)
            {
                Gestor.Modelos.RetornoEnvioNFePendente retorno =
                    (this.gridViewNFePendente.GetRow(this.gridViewNFePendente.GetSelectedRows()[0]) as Gestor.Modelos.RetornoEnvioNFePendente);

                new frmNFePendenteDetalhe(retorno).ShowDialog();
            }
        }
    }
}
