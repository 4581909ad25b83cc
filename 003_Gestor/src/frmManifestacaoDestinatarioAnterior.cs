/*
 * Keeps a local list of NFe acknowledgement records and lets the user fetch new ones, filter them
 * and cancel one. The Manifestar button asks the SuperNF service for entries tied to the company
 * CNPJ, then reads each entry back from the same SuperNF.NFe object and saves those with a new
 * access key as ManifestacaoDFe rows, all in one transaction on the inherited session. The grid
 * shows rows through bsManifestacao; Load fills it with every stored row and CarregarDados refills
 * it with a filtered query. The cancel button sends the selected row's access key to the service
 * and, on status 135, saves a stock movement built from the response XML.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using Gestor.Padrao;
using Cybevia.NFe.Interop.Classes.NFe;
using NHibernate;
using NHibernate.Criterion;
using SuperNF.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Inherits the toolbar, the bsDados source, the session and the standard buttons from
    /// JanelaPadrao; InitializeComponent hides those buttons and adds this form's own items.
    /// </summary>
    public class frmManifestacaoDestinatarioAnterior : JanelaPadrao
    {
        /// <summary>
        /// The form's controls and event handlers exist only after InitializeComponent has run.
        /// </summary>
        public frmManifestacaoDestinatarioAnterior()
        {
            InitializeComponent();
        }

        #region EVENTOS

        /// <summary>
        /// After the user confirms, requests acknowledgement data for the company CNPJ and saves
        /// each entry whose access key is not already stored.
        /// </summary>
        private void btnManifestar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The service is called only after the user answers Yes; any other answer leaves the
            // method without a call.
            if (XtraMessageBox.Show(Gestor.codigo.mensagens._208383, Gestor.codigo.mensagens._206629, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                SuperNF.NFe nota = default(SuperNF.NFe);
                NFeRetornoEvento retorno = default(NFeRetornoEvento);
                int i = 0;
                ITransaction transacao = default(ITransaction);
                int j = 0;
                DadosManifestacao nfeChave = default(DadosManifestacao);
                ManifestacaoDFe manifestacao = default(ManifestacaoDFe);
                DateTime dataHoraManifestacao = default(DateTime);

                // The wait form stays open during the service call and is closed on both the
                // success and the failure path.
                ProgressoForm.AbrirFormComEspera(null, Gestor.codigo.mensagens._208575);

                try
                {
                    nota = new SuperNF.NFe();
                    // Certificate and CNPJ come from AppInfo.Configuracao on each click, so
                    // configuration changes apply to the next request without reopening the form.
                    nota.Certificado = X509Certificado.ObterX509Certificado(AppInfo.Configuracao.CertificadoDFe);
                    nota.Configuracao.Ambiente = 1;

                    retorno = nota.Manifestar(Gestor.codigo.mensagens._208666, Tools.ParseToLong(AppInfo.Configuracao.EmpresaCNPJ), "", "");
                }
                catch (Exception ex)
                {
                    // On a service error no transaction has been opened yet, so the method shows
                    // the exception and returns with nothing written.
                    ProgressoForm.FecharFormComEspera();
                    XtraMessageBox.Show(ex.ToString(), Gestor.codigo.mensagens._206629, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ProgressoForm.FecharFormComEspera();

                i = 1;
                // An empty response skips the database entirely and shows a warning.
                if (retorno.Count > 0)
                {
                    i = i + 1;
                    // A single transaction covers every entry, so one failure rolls back all
                    // inserts made in this run.
                    transacao = session.BeginTransaction();

                    try
                    {
                        j = 0;
                        // Reads positions 0 through Count - 1 of the response.
                        while (j <= (retorno.Count - 1))
                        {
                            ProgressoForm.AtualizarMensagem(string.Format("Processando Manifestando de {0} de {1}", i, retorno.Count));

                            // The entry at position j is read from nota, the object that made the
                            // Manifestar call, so the loop depends on that same instance.
                            nfeChave = nota.ObterDadosManifestacao(j);

                            ICriteria objeto = session.CreateCriteria<ManifestacaoDFe>()
                                    .Add(Restrictions.Eq("ChaveAcesso", nfeChave.chNFe));

                            // A record is inserted only when no stored ManifestacaoDFe has the
                            // same ChaveAcesso. Rows matching an existing key are skipped, and so
                            // are later rows in this run that repeat a key already saved,
                            // because NHibernate auto-flush makes earlier Saves visible to this
                            // count.
                            if (objeto
                              .SetProjection(Projections.ProjectionList().Add(Projections.Count("Id")))
                              .FutureValue<int>().Value <= 0)
                            {
                                manifestacao = new ManifestacaoDFe();

                                manifestacao.Status = nfeChave.Status;

                                manifestacao.Ufibge = nfeChave.UF;

                                manifestacao.Emitente = nfeChave.Emitente;

                                manifestacao.VersaoAplicativo = nfeChave.VersaoAplicativo;

                                manifestacao.VersaoDistribuicao = nfeChave.VersaoDistribuicao;

                                manifestacao.ChaveAcesso = nfeChave.chNFe;

                                manifestacao.Binario = nfeChave.Binario;

                                manifestacao.DataRecebimento = nfeChave.DataRecebimento;

                                // The stored emission date is the local time of this run turned to
                                // text with the current culture, not a value from the response;
                                // the grid column shows it with a dd/MM/yyyy pattern.
                                dataHoraManifestacao = DateTime.Now;

                                manifestacao.DataEmissao = dataHoraManifestacao.ToString();

                                manifestacao.Lote = nfeChave.Lote;

                                // The key is split into two text fields: characters 0–3 go to
                                // SequenciaNSU and characters 4–7 go to Length. For a key starting
                                // "35200112…", SequenciaNSU is "3520" and Length is "0112". A
                                // non-blank key shorter than 8 characters throws, and the catch
                                // below rolls back the whole run.
                                if (!StringHelper.EstaVazioOuBranco(manifestacao.ChaveAcesso))
                                {
                                    manifestacao.SequenciaNSU = manifestacao.ChaveAcesso.Substring(0, 4);
                                    manifestacao.Length = manifestacao.ChaveAcesso.Substring(4, 4);
                                }

                                // The insert is written to the database no later than the commit
                                // below.
                                object objRetorno = session.Save(manifestacao);
                            }
                            j += 1;
                        }

                        transacao.Commit();
                        ProgressoForm.FecharFormComEspera();
                    }
                    catch (Exception ex)
                    {
                        ProgressoForm.FecharFormComEspera();
                        // The check prevents a second rollback of a transaction that is already
                        // rolled back.
                        if (!transacao.WasRolledBack)
                        {
                            transacao.Rollback();
                        }
                        DialogResult questao = XtraMessageBox.Show(ex.ToString(), Gestor.codigo.mensagens._206629, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    DialogResult questao = XtraMessageBox.Show(Gestor.codigo.mensagens._208742, Gestor.codigo.mensagens._206629, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void frmManifestacaoDestinatario_Load(object sender, EventArgs e)
        {
            // Loads every stored row with no filter, the same result CarregarDados gives when all
            // four filter boxes are blank.
            bsManifestacao.DataSource = session.QueryOver<ManifestacaoDFe>().List();
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            CarregarDados();
        }

        /// <summary>
        /// Builds one criteria query. Each non-blank box adds a restriction and the restrictions
        /// are ANDed, so with all boxes blank every row is returned.
        /// </summary>
        private void CarregarDados()
        {
            ICriteria consulta = null;
            consulta = session.CreateCriteria<ManifestacaoDFe>();

            if (!StringHelper.EstaVazioOuBranco(edtStatus.Text))
            {
                consulta.Add(Restrictions.Eq("Status", edtStatus.Text));
            }

            if (!StringHelper.EstaVazioOuBranco(edtChave.Text))
            {
                // The access-key box is converted to a long and compared with Binario, not with
                // ChaveAcesso.
                consulta.Add(Restrictions.Eq("Binario", Tools.ParseToLong(edtChave.Text)));
            }

            if (!StringHelper.EstaVazioOuBranco(edtNumero.Text))
            {
                // Number is a substring match on Length; typing "12" matches a stored "0123".
                consulta.Add(Restrictions.Like("Length", edtNumero.Text, MatchMode.Anywhere));
            }

            if (!StringHelper.EstaVazioOuBranco(edtSerie.Text))
            {
                // Series must equal SequenciaNSU exactly, so "352" does not match "3520".
                consulta.Add(Restrictions.Eq("SequenciaNSU", edtSerie.Text));
            }

            bsManifestacao.DataSource = consulta.List<ManifestacaoDFe>();
        }

        /// <summary>
        /// Clears all four filters and reloads, which shows every stored row again.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            edtStatus.ResetText();
            edtChave.ResetText();
            edtNumero.ResetText();
            edtSerie.ResetText();

            CarregarDados();
        }

        /// <summary>
        /// Cancels the acknowledgement of the selected grid row with the service. Local data is
        /// written only when the response status is 135.
        /// </summary>
        private void btnCancelarManifesto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ManifestacaoDFe nota = null;
            NFeRetornoEvento retorno = null;
            ITransaction transacao = null;
            MovimentacaoEstoque movimentacaoEstoque = null;

            if (XtraMessageBox.Show(Gestor.codigo.mensagens._208799, Gestor.codigo.mensagens._207365, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Uses the first selected row only. With no row selected, or a group row selected,
                // nothing is done and the service is not called.
                int[] linhasSelecionadas = gwDados.GetSelectedRows();
                if (linhasSelecionadas.Length == 0)
                {
                    return;
                }
                nota = gwDados.GetRow(linhasSelecionadas[0]) as ManifestacaoDFe;
                if (nota == null)
                {
                    return;
                }

                SuperNF.NFe nfe = new SuperNF.NFe();
                nfe.Certificado = X509Certificado.ObterX509Certificado(AppInfo.Configuracao.CertificadoDFe);
                nfe.Configuracao.Ambiente = 1;
                // Unlike the Manifestar path, this path also sets the emitter CNPJ on the request
                // object before calling.
                nfe.Emitente.CNPJ = Tools.ParseToLong(AppInfo.Configuracao.EmpresaCNPJ);

                retorno = nfe.Cancelar(nota.ChaveAcesso, Tools.ParseToLong(AppInfo.Configuracao.EmpresaCNPJ));

                // Any status other than 135 shows the service's reason and status code, and
                // nothing is saved.
                if (retorno.cStat == 135)
                {
                    transacao = session.BeginTransaction();

                    try
                    {
                        movimentacaoEstoque = new MovimentacaoEstoque();

                        // The cancellation response XML is processed into a stock movement and
                        // saved in its own transaction. If this throws, the transaction is rolled
                        // back and the error is shown, even though the service has already
                        // accepted the cancellation.
                        DialogResult questao = movimentacaoEstoque.Processar(retorno.XML, false, 0, false, false);
                        // The movement is saved only after Processar returns without throwing; the
                        // commit below writes it.
                        session.Save(movimentacaoEstoque);

                        transacao.Commit();
                    }
                    catch (Exception ex)
                    {
                        if (!transacao.WasRolledBack)
                        {
                            transacao.Rollback();
                        }
                        XtraMessageBox.Show(ex.ToString(), Gestor.codigo.mensagens._206629, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    DialogResult questao = XtraMessageBox.Show(string.Format(Gestor.codigo.mensagens._208995, retorno.xMotivo, retorno.cStat), Gestor.codigo.mensagens._209090, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Disposes the container built in InitializeComponent, then lets the base class release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the filter panel, the grid and the toolbar items, and wires the Click, ItemClick
        /// and Load handlers. Each grid column's FieldName must match a ManifestacaoDFe property
        /// for the column to show a value.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new DevExpress.XtraEditors.GroupControl();
            btnLimpar = new DevExpress.XtraEditors.SimpleButton();
            label3 = new Label();
            edtSerie = new DevExpress.XtraEditors.TextEdit();
            btnCarregar = new DevExpress.XtraEditors.SimpleButton();
            label4 = new Label();
            edtNumero = new DevExpress.XtraEditors.TextEdit();
            label2 = new Label();
            edtChave = new DevExpress.XtraEditors.TextEdit();
            label1 = new Label();
            edtStatus = new DevExpress.XtraEditors.TextEdit();
            bsManifestacao = new BindingSource(components);
            btnManifestar = new DevExpress.XtraBars.BarLargeButtonItem();
            panel3 = new Panel();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gwDados = new GridView();
            lblCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            idTipoEsocialColuna = new DevExpress.XtraGrid.Columns.GridColumn();
            lblEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            lblDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            lblTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            colHash = new DevExpress.XtraGrid.Columns.GridColumn();
            lblAlteracao = new DevExpress.XtraGrid.Columns.GridColumn();
            idDocumentoEsocialColuna = new DevExpress.XtraGrid.Columns.GridColumn();
            registrosAlterados = new DevExpress.XtraGrid.Columns.GridColumn();
            ultimaAtualizacao = new DevExpress.XtraGrid.Columns.GridColumn();
            colTEV_INT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            btnAbrirMenuExportar = new DevExpress.XtraBars.BarSubItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            btnCancelarManifesto = new DevExpress.XtraBars.BarLargeButtonItem();
            ((System.ComponentModel.ISupportInitialize)bsDados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barra).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panel1).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)edtSerie.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtNumero.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtChave.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bsManifestacao).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gwDados).BeginInit();
            this.SuspendLayout();
            // 
            // btnIncluir
            // 
            btnIncluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnEditar
            // 
            btnEditar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnExcluir
            // 
            btnExcluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnSalvar
            // 
            btnSalvar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnCancelar
            // 
            btnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barra
            // 
            barra.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnManifestar, btnAbrirMenuExportar, barButtonItem1, barButtonItem3, barButtonItem4, barButtonItem5, btnCancelarManifesto });
            barra.MaxItemId = 73;
            // 
            // barSecundaria
            // 
            barSecundaria.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, btnManifestar, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu), new DevExpress.XtraBars.LinkPersistInfo(btnCancelarManifesto), new DevExpress.XtraBars.LinkPersistInfo(btnAbrirMenuExportar) });
            barSecundaria.DockRow = 1;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnLimpar);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(edtSerie);
            panel1.Controls.Add(btnCarregar);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(edtNumero);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(edtChave);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(edtStatus);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 51);
            panel1.Name = "panel1";
            panel1.Size = new Size(1443, 54);
            panel1.TabIndex = 2;
            panel1.Text = "Carregar";
            // 
            // btnLimpar
            // 
            btnLimpar.Location = new Point(748, 26);
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new Size(117, 24);
            btnLimpar.TabIndex = 44;
            btnLimpar.Text = "Limpar";
            btnLimpar.Click += btnLimpar_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(139, 3);
            label3.Name = "label3";
            label3.Size = new Size(37, 13);
            label3.TabIndex = 28;
            label3.Text = "Serie";
            // 
            // edtSerie
            // 
            edtSerie.Location = new Point(139, 28);
            edtSerie.MenuManager = barra;
            edtSerie.Name = "edtSerie";
            edtSerie.Size = new Size(121, 20);
            edtSerie.TabIndex = 34;
            // 
            // btnCarregar
            // 
            btnCarregar.Location = new Point(617, 26);
            btnCarregar.Name = "btnCarregar";
            btnCarregar.Size = new Size(125, 24);
            btnCarregar.TabIndex = 41;
            btnCarregar.Text = "Carregar";
            btnCarregar.Click += btnCarregar_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(516, 3);
            label4.Name = "label4";
            label4.Size = new Size(35, 13);
            label4.TabIndex = 27;
            label4.Text = "Status";
            // 
            // edtNumero
            // 
            edtNumero.Location = new Point(5, 28);
            edtNumero.MenuManager = barra;
            edtNumero.Name = "edtNumero";
            edtNumero.Size = new Size(125, 20);
            edtNumero.TabIndex = 32;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(270, 3);
            label2.Name = "label2";
            label2.Size = new Size(92, 13);
            label2.TabIndex = 30;
            label2.Text = "Chave Acesso Nfe";
            // 
            // edtChave
            // 
            edtChave.EditValue = "";
            edtChave.Location = new Point(270, 28);
            edtChave.MenuManager = barra;
            edtChave.Name = "edtChave";
            edtChave.Size = new Size(239, 20);
            edtChave.TabIndex = 38;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(5, 3);
            label1.Name = "label1";
            label1.Size = new Size(36, 13);
            label1.TabIndex = 26;
            label1.Text = "Número";
            // 
            // edtStatus
            // 
            edtStatus.EditValue = "";
            edtStatus.Location = new Point(514, 28);
            edtStatus.MenuManager = barra;
            edtStatus.Name = "edtStatus";
            edtStatus.Size = new Size(97, 20);
            edtStatus.TabIndex = 36;
            // 
            // bsManifestacao
            // 
            bsManifestacao.DataSource = typeof(Gestor.Modelos.ManifestacaoDFe);
            // 
            // btnManifestar
            // 
            btnManifestar.Caption = "Manifestar";
            btnManifestar.Id = 72;
            btnManifestar.LargeGlyph = global::Gestor.Properties.Resources.Manifestar;
            btnManifestar.Name = "btnManifestar";
            btnManifestar.ItemClick += btnManifestar_ItemClick;
            // 
            // panel3
            // 
            panel3.Controls.Add(gridControl1);
            panel3.Controls.Add(panel1);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 105);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(5);
            panel3.Size = new Size(1443, 589);
            panel3.TabIndex = 4;
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bsManifestacao;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 0);
            gridControl1.MainView = gwDados;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(1443, 589);
            gridControl1.TabIndex = 4;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gwDados });
            // 
            // gwDados
            // 
            gwDados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { lblCodigo, idTipoEsocialColuna, lblEmpresa, lblDescricao, lblTabela, colHash, lblAlteracao, idDocumentoEsocialColuna, registrosAlterados, ultimaAtualizacao, colTEV_INT_STATUS });
            gwDados.GridControl = gridControl1;
            gwDados.Name = "gwDados";
            gwDados.OptionsBehavior.Editable = false;
            gwDados.OptionsBehavior.ReadOnly = true;
            gwDados.OptionsView.ColumnAutoWidth = false;
            gwDados.OptionsView.ShowGroupPanel = false;
            // 
            // lblCodigo
            // 
            lblCodigo.Caption = "Status";
            lblCodigo.FieldName = "Status";
            lblCodigo.Name = "lblCodigo";
            lblCodigo.Visible = true;
            lblCodigo.VisibleIndex = 0;
            lblCodigo.Width = 90;
            // 
            // idTipoEsocialColuna
            // 
            idTipoEsocialColuna.Caption = "ID";
            idTipoEsocialColuna.FieldName = "Id";
            idTipoEsocialColuna.Name = "idTipoEsocialColuna";
            idTipoEsocialColuna.Visible = true;
            idTipoEsocialColuna.VisibleIndex = 1;
            idTipoEsocialColuna.Width = 50;
            // 
            // lblEmpresa
            // 
            lblEmpresa.Caption = "Serie";
            lblEmpresa.FieldName = "SequenciaNSU";
            lblEmpresa.Name = "lblEmpresa";
            lblEmpresa.Visible = true;
            lblEmpresa.VisibleIndex = 2;
            // 
            // lblDescricao
            // 
            lblDescricao.Caption = "Chave Acesso Nfe";
            lblDescricao.FieldName = "Binario";
            lblDescricao.Name = "lblDescricao";
            lblDescricao.Visible = true;
            lblDescricao.VisibleIndex = 3;
            lblDescricao.Width = 330;
            // 
            // lblTabela
            // 
            lblTabela.Caption = "Número";
            lblTabela.FieldName = "Length";
            lblTabela.Name = "lblTabela";
            lblTabela.Visible = true;
            lblTabela.VisibleIndex = 4;
            lblTabela.Width = 90;
            // 
            // colHash
            // 
            colHash.Caption = "Emitente";
            colHash.FieldName = "Emitente";
            colHash.Name = "colHash";
            colHash.Visible = true;
            colHash.VisibleIndex = 5;
            // 
            // lblAlteracao
            // 
            lblAlteracao.Caption = "Data Recebimento";
            lblAlteracao.FieldName = "DataRecebimento";
            lblAlteracao.Name = "lblAlteracao";
            lblAlteracao.Visible = true;
            lblAlteracao.VisibleIndex = 6;
            lblAlteracao.Width = 125;
            // 
            // idDocumentoEsocialColuna
            // 
            idDocumentoEsocialColuna.Caption = "Data Emissão";
            idDocumentoEsocialColuna.DisplayFormat.FormatString = "dd/MM/yyyy";
            idDocumentoEsocialColuna.DisplayFormat.FormatType = FormatType.DateTime;
            idDocumentoEsocialColuna.FieldName = "DataEmissao";
            idDocumentoEsocialColuna.Name = "idDocumentoEsocialColuna";
            idDocumentoEsocialColuna.Visible = true;
            idDocumentoEsocialColuna.VisibleIndex = 7;
            // 
            // registrosAlterados
            // 
            registrosAlterados.Caption = "Chave Acesso";
            registrosAlterados.FieldName = "ChaveAcesso";
            registrosAlterados.Name = "registrosAlterados";
            registrosAlterados.Visible = true;
            registrosAlterados.VisibleIndex = 8;
            // 
            // ultimaAtualizacao
            // 
            ultimaAtualizacao.Caption = "Versão Aplicativo";
            ultimaAtualizacao.FieldName = "VersaoAplicativo";
            ultimaAtualizacao.Name = "ultimaAtualizacao";
            ultimaAtualizacao.Visible = true;
            ultimaAtualizacao.VisibleIndex = 9;
            // 
            // colTEV_INT_STATUS
            // 
            colTEV_INT_STATUS.Caption = "UltimoSequenciaNSU";
            colTEV_INT_STATUS.FieldName = "UltimoSequenciaNSU";
            colTEV_INT_STATUS.Name = "colTEV_INT_STATUS";
            colTEV_INT_STATUS.Visible = true;
            colTEV_INT_STATUS.VisibleIndex = 10;
            // 
            // btnAbrirMenuExportar
            // 
            btnAbrirMenuExportar.Caption = "Exportar";
            btnAbrirMenuExportar.Glyph = global::Gestor.Properties.Resources.Exportar;
            btnAbrirMenuExportar.Id = 62;
            btnAbrirMenuExportar.LargeGlyph = global::Gestor.Properties.Resources.Exportar;
            btnAbrirMenuExportar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItem1), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem3), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem4), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem5) });
            btnAbrirMenuExportar.Name = "btnAbrirMenuExportar";
            btnAbrirMenuExportar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "Exportar para CSV";
            barButtonItem1.Id = 58;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "Exportar para PDF";
            barButtonItem3.Id = 59;
            barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = "Exportar para HTML";
            barButtonItem4.Id = 60;
            barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "Exportar para Excel";
            barButtonItem5.Id = 61;
            barButtonItem5.Name = "barButtonItem5";
            // 
            // btnCancelarManifesto
            // 
            btnCancelarManifesto.Caption = "Cancelar Manifestação";
            btnCancelarManifesto.Id = 44;
            btnCancelarManifesto.LargeGlyph = global::Gestor.Properties.Resources.CancelarManifestacao;
            btnCancelarManifesto.Name = "btnCancelarManifesto";
            btnCancelarManifesto.ItemClick += btnCancelarManifesto_ItemClick;
            // 
            // frmManifestacaoDestinatarioAnterior
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.ClientSize = new Size(1443, 747);
            this.Controls.Add(panel3);
            this.Name = "frmManifestacaoDestinatario";
            this.Text = "Manifestação do Destinatario";
            this.Load += frmManifestacaoDestinatario_Load;
            this.Controls.SetChildIndex(panel3, 0);
            ((System.ComponentModel.ISupportInitialize)bsDados).EndInit();
            ((System.ComponentModel.ISupportInitialize)barra).EndInit();
            ((System.ComponentModel.ISupportInitialize)panel1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)edtSerie.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtNumero.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtChave.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bsManifestacao).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gwDados).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Owns the components created with it, such as bsManifestacao; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl panel1;
        private DevExpress.XtraBars.BarLargeButtonItem btnManifestar;
        /// <summary>
        /// Data source of the grid; Load and CarregarDados replace its DataSource with a fresh list
        /// on each call.
        /// </summary>
        private BindingSource bsManifestacao;
        private Label label2;
        /// <summary>
        /// Its text is converted to a long and compared with Binario by CarregarDados.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtChave;
        private Label label1;
        /// <summary>
        /// Its text must equal Status exactly for a row to pass the filter.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtStatus;
        private DevExpress.XtraEditors.SimpleButton btnCarregar;
        private Label label4;
        /// <summary>
        /// Its text is matched anywhere inside Length.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private Label label3;
        /// <summary>
        /// Its text must equal SequenciaNSU exactly.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtSerie;
        private Panel panel3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Read-only grid view; the cancel action takes the first of its selected rows.
        /// </summary>
        private GridView gwDados;
        private DevExpress.XtraGrid.Columns.GridColumn lblCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn idTipoEsocialColuna;
        private DevExpress.XtraGrid.Columns.GridColumn lblEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn lblDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn lblTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colHash;
        private DevExpress.XtraGrid.Columns.GridColumn lblAlteracao;
        private DevExpress.XtraGrid.Columns.GridColumn idDocumentoEsocialColuna;
        private DevExpress.XtraGrid.Columns.GridColumn registrosAlterados;
        private DevExpress.XtraGrid.Columns.GridColumn ultimaAtualizacao;
        private DevExpress.XtraGrid.Columns.GridColumn colTEV_INT_STATUS;
        private DevExpress.XtraEditors.SimpleButton btnLimpar;
        private DevExpress.XtraBars.BarSubItem btnAbrirMenuExportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarLargeButtonItem btnCancelarManifesto;
    }
}
