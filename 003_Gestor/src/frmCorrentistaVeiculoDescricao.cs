/*
 * Edits a CorrentistaVeiculo held in bsDados together with its list of descriptions. The
 * constructor fills two lookup sources. Choosing an equipment type in slkTipoCarroceria rebuilds
 * the vehicle's DescricoesVeiculos with one blank description per item of that type. Typing in
 * gridView3 writes the text back into the focused description. Salvar ties the vehicle to the
 * Correntista given to SetCliente, passes each description to Sessao.SaveOrUpdate, then calls the
 * base save. Every handler logs through ExceptionLogger and rethrows the exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Gestor.Padrao;
using NHibernate;
using Singletons;

namespace Gestor
{
    public class frmCorrentistaVeiculoDescricao : JanelaPadrao
    {
        /// <summary>
        /// Correntista stored by SetCliente. Salvar copies it onto the vehicle only when it is not
        /// null, so a form opened without SetCliente leaves the vehicle's owner as it was.
        /// </summary>
        private Correntista aCorrentista;

        private System.ComponentModel.IContainer components;

        private Label label2;

        private TextEdit textEdit1;

        private GroupControl groupControl1;

        private BindingSource bsDescricoesAdicionais;

        private LabelControl labelControl1;

        private LabelControl labelControl2;

        private SearchLookUpEdit slkTipoCarroceria;

        private GridView slkTipoCarroceriaView;

        private Label label1;

        private BindingSource bsEquipamentos;

        private BindingSource bsDescricoes;

        private GridControl gridControl1;

        private GridView gridView3;

        private GridColumn gridColumn1;

        private GridColumn gridColumn2;

        public frmCorrentistaVeiculoDescricao()
        {
            InitializeComponent();
            ConfigurarJanela(StringTable.GetString(13732));
            // Both lookups are unfiltered QueryOver lists, so they hold every DescricaoAdicional
            // and every OrdemServicoTipoEquipamento row.
            bsDescricoesAdicionais.DataSource = InternalHolder010.OpenSession().QueryOver<DescricaoAdicional>().List();
            // bsEquipamentos is the data source of slkTipoCarroceria's popup, so every equipment
            // type can be chosen.
            bsEquipamentos.DataSource = InternalHolder010.OpenSession().QueryOver<OrdemServicoTipoEquipamento>().List();
        }

        private void frmCorrentistaVeiculoDescricao_Load(object sender, EventArgs e)
        {
            CorrentistaVeiculo veiculo = null;
            try
            {
                // When no vehicle is current, for example when the binding source is empty,
                // loading does nothing.
                veiculo = bsDados.Current as CorrentistaVeiculo;
                if (veiculo != null)
                {
                    AtualizarVeiculo(veiculo);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, veiculo);
                throw;
            }
        }

        public override void Salvar()
        {
            CorrentistaVeiculo veiculo = null;
            IEnumerator<CorrentistaVeiculoDescricao> enumerator = null;
            CorrentistaVeiculoDescricao descricao = null;
            try
            {
                veiculo = bsDados.Current as CorrentistaVeiculo;
                if (veiculo != null)
                {
                    // Runs before the descriptions are saved, so the owner is already set when
                    // base.Salvar runs.
                    if (aCorrentista != null)
                        veiculo.Correntista = aCorrentista;
                    enumerator = veiculo.DescricoesVeiculos.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            descricao = enumerator.Current;
                            // Each description gets its back-reference before SaveOrUpdate. Rows
                            // created in slkTipoCarroceria_EditValueChanged never receive it
                            // there.
                            descricao.Veiculo = veiculo;
                            Sessao.SaveOrUpdate(descricao);
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                            enumerator.Dispose();
                    }
                }
                // Runs even when no vehicle is current.
                base.Salvar();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, veiculo, enumerator, descricao);
                throw;
            }
        }

        public void SetCliente(Correntista cliente)
        {
            try
            {
                aCorrentista = cliente;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, cliente);
                throw;
            }
        }

        /// <summary>
        /// Abre a janela (modal) incluindo um veículo do correntista dado a SetCliente e devolve o veículo
        /// se foi salvo, ou null se a inclusão foi cancelada.
        /// </summary>
        public object carregarCorrentistaVeiculoApartirDaPesquisa()
        {
            // Blocks until the modal window closes. An Id greater than zero is the test for a
            // saved vehicle, so a cancelled insert that left Id at 0 returns null.
            Show(Enums.SituacaoNavegadorEnum.Incluir, true);
            CorrentistaVeiculo veiculo = bsDados.Current as CorrentistaVeiculo;
            return veiculo != null && veiculo.Id > 0 ? veiculo : null;
        }

        private void AtualizarVeiculo(CorrentistaVeiculo aVeiculo)
        {
            try
            {
                // textEdit1's enabled state changes only for a vehicle that already has a name. A
                // null or empty name leaves it as it is.
                if (!string.IsNullOrEmpty(aVeiculo.NomeVeiculo))
                    textEdit1.Enabled = IntConstants.GetIndex(4692) != 0;
                // Re-reads the current item so bound editors show changes made directly on the
                // object, then redraws the descriptions grid.
                bsDados.ResetCurrentItem();
                gridControl1.RefreshDataSource();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, aVeiculo);
                throw;
            }
        }

        private void slkTipoCarroceria_EditValueChanged(object sender, EventArgs e)
        {
            OrdemServicoTipoEquipamento equipamento = null;
            CorrentistaVeiculo veiculo = null;
            IEnumerator<OrdemServicoTipoEquipamentoItem> enumerator = null;
            OrdemServicoTipoEquipamentoItem item = null;
            CorrentistaVeiculoDescricao descricao = null;
            try
            {
                // When the editor's value fails validation, the descriptions are not rebuilt.
                if (slkTipoCarroceria.DoValidate())
                {
                    equipamento = slkTipoCarroceria.GetSelectedDataRow() as OrdemServicoTipoEquipamento;
                    if (equipamento != null)
                    {
                        veiculo = bsDados.Current as CorrentistaVeiculo;
                        // Existing descriptions and their typed text are discarded. For example,
                        // switching to a type with three items leaves exactly three descriptions,
                        // each with an empty Descricao.
                        veiculo.DescricoesVeiculos.Clear();
                        enumerator = equipamento.Items.GetEnumerator();
                        try
                        {
                            while (enumerator.MoveNext())
                            {
                                item = enumerator.Current;
                                descricao = new CorrentistaVeiculoDescricao();
                                descricao.Descricao = "";
                                descricao.DescricaoAdicional = item.DescricaoAdicional;
                                // This is set inside the loop. A type with no items therefore
                                // clears the list but leaves TipoEquipamento unchanged.
                                veiculo.TipoEquipamento = equipamento;
                                veiculo.DescricoesVeiculos.Add(descricao);
                                // Validar is called only after the description is already in the
                                // vehicle's list.
                                descricao.Validar(IntConstants.GetIndex(4696) != 0);
                            }
                        }
                        finally
                        {
                            if (enumerator != null)
                                enumerator.Dispose();
                        }

                        // Refresh is needed so the grid shows the rebuilt list.
                        AtualizarVeiculo(veiculo);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerException(ex, this, sender, e, equipamento, veiculo, enumerator, item, descricao);
                throw;
            }
        }

        private void gridView3_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridView view = null;
            CorrentistaVeiculoDescricao descricao = null;
            CorrentistaVeiculo veiculo = null;
            try
            {
                view = sender as GridView;
                if (view != null)
                {
                    // The focused row is taken as the edited row, and the new value is stored in
                    // Descricao whichever column changed. Convert.ToString turns a null value into
                    // an empty string.
                    descricao = view.GetFocusedRow() as CorrentistaVeiculoDescricao;
                    if (descricao != null)
                    {
                        veiculo = bsDados.Current as CorrentistaVeiculo;
                        descricao.Veiculo = veiculo;
                        descricao.Descricao = Convert.ToString(e.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogEditException(ex, this, sender, e, view, descricao, veiculo);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is null if InitializeComponent failed before creating it, so the
                // check avoids a second exception.
                if ((disposing) && (components != null))
                {
                    components.Dispose();
                }

                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }

        }

        /// <summary>
        /// Builds and lays out the controls, with sizes, flags and texts read from IntConstants and
        /// StringTable. It binds gridControl1 to bsDados through a DataMember and wires the Load,
        /// CellValueChanged and EditValueChanged handlers. The constructor calls this before
        /// filling the lookups, so the handlers exist before any data arrives.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                components = new System.ComponentModel.Container();
                bsDescricoesAdicionais = new BindingSource(components);
                label2 = new Label();
                textEdit1 = new TextEdit();
                groupControl1 = new GroupControl();
                gridControl1 = new GridControl();
                gridView3 = new GridView();
                gridColumn1 = new GridColumn();
                gridColumn2 = new GridColumn();
                labelControl1 = new LabelControl();
                labelControl2 = new LabelControl();
                slkTipoCarroceria = new SearchLookUpEdit();
                bsEquipamentos = new BindingSource(components);
                slkTipoCarroceriaView = new GridView();
                label1 = new Label();
                bsDescricoes = new BindingSource(components);
                ((System.ComponentModel.ISupportInitialize)(bsDados)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(barra)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(bsDescricoesAdicionais)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
                groupControl1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(slkTipoCarroceria.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(bsEquipamentos)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(slkTipoCarroceriaView)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(bsDescricoes)).BeginInit();
                SuspendLayout();
                bsDados.DataSource = typeof(CorrentistaVeiculo);
                bsDescricoesAdicionais.DataSource = typeof(DescricaoAdicional);
                label2.AutoSize = IntConstants.GetIndex(4700) != 0;
                label2.Location = new Point(IntConstants.GetIndex(4704), IntConstants.GetIndex(4708));
                label2.Name = StringTable.GetString(10041);
                label2.Size = new Size(IntConstants.GetIndex(4712), IntConstants.GetIndex(4716));
                label2.TabIndex = IntConstants.GetIndex(4720);
                label2.Text = StringTable.GetString(13049);
                textEdit1.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(13080), IntConstants.GetIndex(4724) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(4728)));
                textEdit1.Location = new Point(IntConstants.GetIndex(4732), IntConstants.GetIndex(4736));
                textEdit1.Name = StringTable.GetString(13103);
                textEdit1.Properties.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(4740), (FontStyle)IntConstants.GetIndex(4744), (GraphicsUnit)IntConstants.GetIndex(4748), (byte)IntConstants.GetIndex(4752));
                textEdit1.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(4756) != 0;
                textEdit1.Properties.CharacterCasing = (CharacterCasing)IntConstants.GetIndex(4760);
                textEdit1.Size = new Size(IntConstants.GetIndex(4764), IntConstants.GetIndex(4768));
                textEdit1.TabIndex = IntConstants.GetIndex(4772);
                groupControl1.Controls.Add(gridControl1);
                groupControl1.Location = new Point(IntConstants.GetIndex(4776), IntConstants.GetIndex(4780));
                groupControl1.Name = StringTable.GetString(13132);
                groupControl1.Size = new Size(IntConstants.GetIndex(4784), IntConstants.GetIndex(4788));
                groupControl1.TabIndex = IntConstants.GetIndex(4792);
                groupControl1.Text = StringTable.GetString(13159);
                gridControl1.DataMember = StringTable.GetString(13204);
                gridControl1.DataSource = bsDados;
                gridControl1.Dock = (DockStyle)IntConstants.GetIndex(4796);
                gridControl1.Location = new Point(IntConstants.GetIndex(4800), IntConstants.GetIndex(4804));
                gridControl1.MainView = gridView3;
                gridControl1.Name = StringTable.GetString(13241);
                gridControl1.Size = new Size(IntConstants.GetIndex(4808), IntConstants.GetIndex(4812));
                gridControl1.TabIndex = IntConstants.GetIndex(4816);
                gridControl1.ViewCollection.AddRange(new BaseView[] { gridView3 });
                gridView3.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2 });
                gridView3.GridControl = gridControl1;
                gridView3.Name = StringTable.GetString(13282);
                gridView3.CellValueChanged += gridView3_CellValueChanged;
                gridColumn1.FieldName = StringTable.GetString(13319);
                gridColumn1.Name = StringTable.GetString(13356);
                gridColumn1.OptionsColumn.AllowEdit = IntConstants.GetIndex(4840) != 0;
                gridColumn1.OptionsColumn.AllowFocus = IntConstants.GetIndex(4844) != 0;
                gridColumn1.Visible = IntConstants.GetIndex(4848) != 0;
                gridColumn1.VisibleIndex = IntConstants.GetIndex(4852);
                gridColumn2.FieldName = StringTable.GetString(13399);
                gridColumn2.Name = StringTable.GetString(13418);
                gridColumn2.Visible = IntConstants.GetIndex(4856) != 0;
                gridColumn2.VisibleIndex = IntConstants.GetIndex(4860);
                labelControl1.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(4864), (FontStyle)IntConstants.GetIndex(4868), (GraphicsUnit)IntConstants.GetIndex(4872), (byte)IntConstants.GetIndex(4876));
                labelControl1.Appearance.ImageAlign = (ContentAlignment)IntConstants.GetIndex(4880);
                labelControl1.Appearance.TextOptions.HAlignment = (HorzAlignment)IntConstants.GetIndex(4884);
                labelControl1.AutoSizeMode = (LabelAutoSizeMode)IntConstants.GetIndex(4888);
                labelControl1.DataBindings.Add(new Binding(StringTable.GetString(11322), bsDados, StringTable.GetString(11224), IntConstants.GetIndex(4892) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(4896)));
                labelControl1.Location = new Point(IntConstants.GetIndex(4900), IntConstants.GetIndex(4904));
                labelControl1.Name = StringTable.GetString(11331);
                labelControl1.Size = new Size(IntConstants.GetIndex(4908), IntConstants.GetIndex(4912));
                labelControl1.TabIndex = IntConstants.GetIndex(4916);
                labelControl1.Text = StringTable.GetString(7009);
                labelControl2.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(4920), (FontStyle)IntConstants.GetIndex(4924), (GraphicsUnit)IntConstants.GetIndex(4928), (byte)IntConstants.GetIndex(4932));
                labelControl2.Location = new Point(IntConstants.GetIndex(4936), IntConstants.GetIndex(4940));
                labelControl2.Name = StringTable.GetString(11350);
                labelControl2.Size = new Size(IntConstants.GetIndex(4944), IntConstants.GetIndex(4948));
                labelControl2.TabIndex = IntConstants.GetIndex(4952);
                labelControl2.Text = StringTable.GetString(11377);
                slkTipoCarroceria.DataBindings.Add(new Binding(StringTable.GetString(9992), bsDados, StringTable.GetString(13443), IntConstants.GetIndex(4956) != 0, (DataSourceUpdateMode)IntConstants.GetIndex(4960)));
                slkTipoCarroceria.EditValue = "";
                slkTipoCarroceria.Location = new Point(IntConstants.GetIndex(4964), IntConstants.GetIndex(4968));
                slkTipoCarroceria.Name = StringTable.GetString(13474);
                slkTipoCarroceria.Properties.Appearance.Font = new Font(StringTable.GetString(3596), IntConstants.GetFloat(4972), (FontStyle)IntConstants.GetIndex(4976), (GraphicsUnit)IntConstants.GetIndex(4980), (byte)IntConstants.GetIndex(4984));
                slkTipoCarroceria.Properties.Appearance.Options.UseFont = IntConstants.GetIndex(4988) != 0;
                slkTipoCarroceria.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)IntConstants.GetIndex(5000)) });
                slkTipoCarroceria.Properties.DataSource = bsEquipamentos;
                slkTipoCarroceria.Properties.DisplayMember = StringTable.GetString(13399);
                slkTipoCarroceria.Properties.NullText = StringTable.GetString(13511);
                slkTipoCarroceria.Properties.PopupView = slkTipoCarroceriaView;
                slkTipoCarroceria.Size = new Size(IntConstants.GetIndex(5004), IntConstants.GetIndex(5008));
                slkTipoCarroceria.TabIndex = IntConstants.GetIndex(5012);
                slkTipoCarroceria.EditValueChanged += slkTipoCarroceria_EditValueChanged;
                bsEquipamentos.DataSource = typeof(OrdemServicoTipoEquipamento);
                slkTipoCarroceriaView.FocusRectStyle = (DrawFocusRectStyle)IntConstants.GetIndex(5016);
                slkTipoCarroceriaView.Name = StringTable.GetString(13574);
                slkTipoCarroceriaView.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(5020) != 0;
                slkTipoCarroceriaView.OptionsView.ShowGroupPanel = IntConstants.GetIndex(5024) != 0;
                label1.AutoSize = IntConstants.GetIndex(5028) != 0;
                label1.Location = new Point(IntConstants.GetIndex(5032), IntConstants.GetIndex(5036));
                label1.Name = StringTable.GetString(4643);
                label1.Size = new Size(IntConstants.GetIndex(5040), IntConstants.GetIndex(5044));
                label1.TabIndex = IntConstants.GetIndex(5048);
                label1.Text = StringTable.GetString(13593);
                bsDescricoes.DataSource = typeof(CorrentistaVeiculoDescricao);
                AutoScaleDimensions = new SizeF(IntConstants.GetFloat(5052), IntConstants.GetFloat(5056));
                AutoScaleMode = (AutoScaleMode)IntConstants.GetIndex(5060);
                ClientSize = new Size(IntConstants.GetIndex(5064), IntConstants.GetIndex(5068));
                Controls.Add(slkTipoCarroceria);
                Controls.Add(label1);
                Controls.Add(labelControl1);
                Controls.Add(labelControl2);
                Controls.Add(groupControl1);
                Controls.Add(label2);
                Controls.Add(textEdit1);
                FormBorderStyle = (FormBorderStyle)IntConstants.GetIndex(5072);
                Name = StringTable.GetString(13632);
                StartPosition = (FormStartPosition)IntConstants.GetIndex(5076);
                Text = StringTable.GetString(13693);
                Load += frmCorrentistaVeiculoDescricao_Load;
                Controls.SetChildIndex(textEdit1, IntConstants.GetIndex(5080));
                Controls.SetChildIndex(label2, IntConstants.GetIndex(5084));
                Controls.SetChildIndex(groupControl1, IntConstants.GetIndex(5088));
                Controls.SetChildIndex(labelControl2, IntConstants.GetIndex(5092));
                Controls.SetChildIndex(labelControl1, IntConstants.GetIndex(5096));
                Controls.SetChildIndex(label1, IntConstants.GetIndex(5100));
                Controls.SetChildIndex(slkTipoCarroceria, IntConstants.GetIndex(5104));
                ((System.ComponentModel.ISupportInitialize)(bsDados)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(barra)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(bsDescricoesAdicionais)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
                groupControl1.ResumeLayout(IntConstants.GetIndex(5108) != 0);
                ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(slkTipoCarroceria.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(bsEquipamentos)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(slkTipoCarroceriaView)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(bsDescricoes)).EndInit();
                ResumeLayout(IntConstants.GetIndex(5112) != 0);
                PerformLayout();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
    }
}
