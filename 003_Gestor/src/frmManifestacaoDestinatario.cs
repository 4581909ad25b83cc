/*
 * Drives the recipient manifestation screen. It loads ManifestacaoDFe records with an NHibernate
 * criteria query, filtered by the period control, the search box and the status combo, and binds
 * them to the grid. AtualizarArvore is the single refresh path, reached from form load, the search
 * button, F5 in the search box, the query for new notes and a confirmed event dialog. Manifestar
 * takes a selected row down one of three paths: import when the XML is already present, an XML
 * download when the status shows a prior manifestation, or an acknowledgement event first. Import
 * builds a stock movement from the XML and is refused when a confirmed movement already carries
 * the same access key.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Gestor.Classes;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Controllers;
using NFe.Classes.Servicos.Evento;
using NFe.Classes.Servicos.Tipos;
using NHibernate;
using NHibernate.Criterion;
using System.Drawing;

namespace Gestor
{
    public partial class frmManifestacaoDestinatario : Form
    {
        /// <summary>
        /// Used only for the bulk query of notes; Manifestar builds its own controller and passes
        /// that instance through its callbacks.
        /// </summary>
        ManifestacaoDFeController xmlController = new ManifestacaoDFeController();

        public frmManifestacaoDestinatario()
        {
            InitializeComponent();
        }

        private void btnNovoCarbon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The query runs only after the user agrees to the warning; answering No leaves the
            // grid untouched.
            if (MessageBox.Show("O processo de consultar notas fiscais, pode demorar dependendo da quantidade de certificados vinculados na sua empresa. Deseja prosseguir com a operação?", "Gestor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // ConsultarNotas is handed over as a callback, together with the progress caption
                // shown while it runs.
                ThreadConsultarNotasDestinatario.Consultar("Consultando notas fiscais...", ConsultarNotas);
            }
        }

        private void ConsultarNotas()
        {
            xmlController.ConsultarNotasDestinatario();
            // Refreshing right after the query makes newly fetched documents appear without a
            // manual search.
            AtualizarArvore();
        }

        private void frmManifestacaoDestinatario_Load(object sender, EventArgs e)
        {
            // Resetting the period selector to its first entry before the first query fixes the
            // date range that AtualizarArvore reads from DataInicial and DataFinal.
            filtroPeriodo.IndicePeriodo = 0;
            AtualizarArvore();
            // Column widths are fitted after the rows are bound, so they match the loaded data.
            gridViewCFe.BestFitColumns();
        }

        private void AtualizarArvore()
        {
            // Clearing the session drops entities cached by earlier queries, so rows changed by
            // downloads, imports or the event dialog are read again from the database instead of
            // served stale.
            Sessao.Cfg().Session.Clear();

            // Newest documents come first; every later restriction is added to this same criteria
            // object.
            var criteria = Sessao.Cfg().Session.CreateCriteria<ManifestacaoDFe>().AddOrder(Order.Desc("Data"));

            // Text filters apply only when the search box holds non-blank text; otherwise only the
            // date range restricts the result.
            if (!string.IsNullOrWhiteSpace(txtBusca.Text))
            {
                // The combo's selected index chooses the field the text is matched against. For
                // example, index 2 matches the text anywhere in either the CNPJ or the CPF column,
                // while index -1 (nothing selected) falls to default and adds no text filter.
                var buscaPorTipo = cmbSituacao.SelectedIndex;

                switch (buscaPorTipo)
                {
                    case 0:
                        {
                            // Access keys are matched as a prefix, so typing the first digits of a
                            // key is enough.
                            ICriteria subCriteria = criteria.Add(Expression.Like("ChaveDeAcesso", txtBusca.Text, NHibernate.Criterion.MatchMode.Start));
                        }
                        break;
                    case 1:
                        {
                            ICriteria subCriteria = criteria.Add(Expression.Like("RazaoSocial", txtBusca.Text, NHibernate.Criterion.MatchMode.Anywhere));
                        }
                        break;
                    case 2:
                        {
                            ICriteria subCriteria = criteria.Add(Expression.Or(Expression.Like("ChaveCNPJ", txtBusca.Text, NHibernate.Criterion.MatchMode.Anywhere), Expression.Like("ChaveCPF", txtBusca.Text, NHibernate.Criterion.MatchMode.Anywhere)));
                        }
                        break;
                    default:
                        {

                        }
                        break;
                }
            }

            // The period filter is added whatever the search text; Between includes both ends of
            // the range.
            ICriteria criteria1 = criteria.Add(NHibernate.Criterion.Expression.Between("Data", filtroPeriodo.DataInicial, filtroPeriodo.DataFinal));

            // The list is materialised here and bound, replacing whatever rows the grid showed.
            cfeBindingSource.DataSource = criteria.List<ManifestacaoDFe>();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            AtualizarArvore();
        }

        private void txtBusca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                AtualizarArvore();
            }
        }

        private void frmManifestacaoDestinatario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // With three items, index 2 gives 2 + 1 >= 3 and wraps to 0. KeyPreview on the
                // form lets Enter reach this handler even while a child control has focus.
                if (cmbSituacao.SelectedIndex + 1 >= cmbSituacao.Properties.Items.Count)
                {
                    cmbSituacao.SelectedIndex = 0;
                    return;
                }

                int item = cmbSituacao.SelectedIndex;
                cmbSituacao.SelectedIndex = item + 1;
            }
        }

        private void ImportarNota(ManifestacaoDFe manifestacao)
        {
            // Both stay null when the record holds no XML, and in that case nothing is imported.
            XmlNotaFiscal nota = null;
            MovimentacaoEstoque mov = null;

            if (!string.IsNullOrEmpty(manifestacao.Xml))
            {
                // The parsed note supplies the access key used for the duplicate check below.
                nota = XmlNotaFiscal.XmlToCTe(manifestacao.Xml, true, false);

                // Only movements with Confirmado status count as duplicates; movements in any
                // other status do not block the import.
                var estoque = Sessao.Cfg().Session
                                          .CreateCriteria<MovimentacaoEstoque>()
                                          .Add(Expression.Eq("ChaveDeAcesso", nota.Chave))
                                          .Add(Expression.Eq("Status", Gestor.Enums.StatusMovimentacaoEstoqueEnum.Confirmado))
                                          .List<MovimentacaoEstoque>();

                if (estoque.Count > 0)
                {
                    MessageBox.Show("Chave de acesso já incluída em outra movimentação de entrada, não será possível salvar a mesma nota fiscal em multiplas movimentações.", "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                mov = new MovimentacaoEstoque();

                // ToObject fills mov from the XML, and the import runs only when it reports
                // success. The third argument passes whether the parsed movement has a company
                // set.
                if (XmlSaida.ToObject(manifestacao.Xml, mov, true, false))
                {
                    Funcoes.ImportaMovimentoNFe(Sessao.Cfg().Session, mov, mov.Empresa != null, true);
                }
            }
        }

        private void Manifestar()
        {
            // A fresh controller is captured by the lambdas below, so each download or event
            // sequence works through the same instance.
            var controller = new ManifestacaoDFeController();

            try
            {
                // Only the first selected row is handled.
                var manifestacao = gridViewCFe.GetRow(gridViewCFe.GetSelectedRows()[0]) as ManifestacaoDFe;

                // Existing XML goes straight to import without contacting the service.
                if (!string.IsNullOrEmpty(manifestacao.Xml))
                {
                    ImportarNota(manifestacao);
                }
                else if (manifestacao.Status == "Ciência da Operação" || manifestacao.Status == "Confirmação da Operação")
                {
                    // A status showing a prior acknowledgement or confirmation needs no new event,
                    // only the XML download.
                    ThreadConsultarNotasDestinatario.Consultar("Baixando XML da nota fiscal...", () => ConfirmarManifestacao(controller, manifestacao));
                }
                else if (MessageBox.Show("A nota fiscal ainda não foi manifestada. Deseja enviar a ciência da operação?", "Manifestação do Destinatário", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // In every other case the user is asked before a TeMdCienciaDaOperacao event
                    // is sent; declining does nothing.
                    ThreadConsultarNotasDestinatario.Consultar("Enviando manifestação...", () => ProcessarEvento(controller, manifestacao));
                }
            }
            catch (Exception ex)
            {
                // Any exception raised in the try block is shown as an error box with its message.
                MessageBox.Show(ex.Message, "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConfirmarManifestacao(ManifestacaoDFeController controller, ManifestacaoDFe manifestacao)
        {
            // A non-empty return from BaixarXml counts as success and leads to the import; an
            // empty or null return falls through to the warning.
            if (!string.IsNullOrEmpty(controller.BaixarXml(manifestacao)))
            {
                ImportarNota(manifestacao);
                return;
            }

            MessageBox.Show("Não foi possível baixar o XML da nota fiscal. Tente novamente mais tarde.", "Manifestação do Destinatário", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void ProcessarEvento(ManifestacaoDFeController controller, ManifestacaoDFe manifestacao)
        {
            // The event's return decides the next step. Status 135 downloads and imports, status
            // 573 offers a download, and any other status still tries a download before reporting.
            infEventoRet retorno = controller.EnviarEvento(manifestacao, NFeTipoEvento.TeMdCienciaDaOperacao);

            if (retorno == null)
            {
                // A null return is treated as a failure and raised as an exception with a fixed
                // message.
                throw new Exception("Não houve retorno para o evento enviado.");
            }

            if (retorno.cStat == 135)
            {
                ConfirmarManifestacao(controller, manifestacao);
                return;
            }

            // Status 573 is handled as an event already registered for the note. The download is
            // offered rather than started, and declining ends here.
            if (retorno.cStat == 573)
            {
                if (MessageBox.Show("Já existe um evento registrado para esta nota fiscal. Deseja baixar o XML?", "Manifestação do Destinatário", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ThreadConsultarNotasDestinatario.Consultar("Baixando XML da nota fiscal...", () => ConfirmarManifestacao(controller, manifestacao));
                }
                return;
            }

            // For any other status a download is still attempted; the status code and reason
            // appear only when it returns nothing.
            if (!string.IsNullOrEmpty(controller.BaixarXml(manifestacao)))
            {
                ImportarNota(manifestacao);
                return;
            }

            MessageBox.Show(string.Format("Evento não registrado. Status: {0} - {1}", retorno.cStat, retorno.xMotivo), "Manifestação do Destinatário", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnManifestar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Manifestar();
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void filtroPeriodo_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the status and manifested columns are styled; all other cells keep the grid's
        /// default appearance.
        /// </summary>
        private void gridViewCFe_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string status = null;

            if (e.Column == grcStatus)
            {
                // The bold font is applied before the status is checked, so unmatched statuses
                // appear bold with default colours.
                e.Appearance.Font = new Font("Arial", 8.25F, FontStyle.Bold);

                var manifestacao = gridViewCFe.GetRow(e.RowHandle) as ManifestacaoDFe;
                if (manifestacao != null)
                {
                    status = manifestacao.Status;

                    if (status == "Autorizada")
                    {
                        e.Appearance.BackColor = Color.Green;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if (status == "Ciência da Operação")
                    {
                        e.Appearance.BackColor = Color.LightSkyBlue;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (status == "Confirmação da Operação")
                    {
                        e.Appearance.BackColor = Color.Khaki;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (status == "Cancelada")
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                    }
                    else if (status == "Denegada")
                    {
                        e.Appearance.BackColor = Color.Orange;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
            }

            // This block is a separate if rather than an else-if, but a cell belongs to one
            // column, so at most one block runs.
            if (e.Column == grcNFManifestada)
            {
                e.Appearance.Font = new Font("Arial", 8.25F, FontStyle.Bold);

                var manifestacao = gridViewCFe.GetRow(e.RowHandle) as ManifestacaoDFe;
                if (manifestacao != null)
                {
                    status = manifestacao.FoiGerado;

                    // Values other than "Não" and "Sim" keep only the bold font.
                    if (status == "Não")
                    {
                        e.Appearance.BackColor = Color.Khaki;
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else if (status == "Sim")
                    {
                        e.Appearance.BackColor = Color.Green;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
        }

        private void gridViewCFe_DoubleClick(object sender, EventArgs e)
        {
            frmManifestacaoDestinatarioEnviarEvento f = null;

            // Without a selected row no dialog opens.
            if (gridViewCFe.GetSelectedRows().Length == 0) return;

            f = new frmManifestacaoDestinatarioEnviarEvento(gridViewCFe.GetRow(gridViewCFe.GetSelectedRows()[0]) as ManifestacaoDFe);
            try
            {
                // Only an OK result refreshes the grid; cancelling leaves the rows as they were.
                if(f.ShowDialog() == DialogResult.OK)
                {
                    AtualizarArvore();
                }
            }
            finally
            {
                // Disposing in finally releases the dialog even when ShowDialog or the refresh
                // throws.
                if(f != null) f.Dispose();
            }
        }

        private void grdViewManifestacaoConfigCadastro_Click(object sender, EventArgs e)
        {
        }

        private void grdViewManifestacaoConfigCadastro_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
