/*
 * Lists the assembly's window classes that derive directly from Gestor.Padrao.JanelaPadrao and
 * links reports to the selected one. On load, reflection fills the left list with type names.
 * Selecting a name queries JanelaRelatorio records through the NHibernate session and shows them
 * in the right list. The Cadastrar button opens frmSelecionarRelatorio and saves a new
 * JanelaRelatorio for the selected window. Saving and loading share one key string built from the
 * listed name, so both must build it the same way.
 */
using DevExpress.XtraEditors;
using Gestor.Modelos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;

namespace Gestor
{
    public class frmJanelaRelatorio : XtraForm
    {
        private IContainer components;
        private Label label1;
        private ListBoxControl listaformularios;
        private Label label2;
        private ListBoxControl listaReltaodiponiveis;
        private SimpleButton sbtCadastrarRelatorio;
        private SimpleButton sbtCancelarRelatorio;

        public frmJanelaRelatorio()
        {
            InitializeComponent();
        }

        private void frmJanelaRelatorio_Load(object sender, EventArgs e)
        {
            try
            {
                // Only direct subclasses match because BaseType is compared exactly, so a class
                // deriving from a subclass of JanelaPadrao is not listed.
                var result = from t in Assembly.GetExecutingAssembly().GetTypes() where t.BaseType == typeof(Gestor.Padrao.JanelaPadrao) select t;
                listaformularios.Items.Clear();
                foreach (Type classe in result)
                {
                    string nome;
                    // Names up to the length limit from Singletons.IntConstants keep the full
                    // namespace-qualified name. Longer ones are cut to the substring starting at
                    // another index from the same table, and that shortened text becomes part of
                    // the saved key.
                    if (classe.FullName.Length <= Singletons.IntConstants.GetIndex(123052)) { nome = classe.FullName; }
                    else { nome = classe.FullName.Substring(Singletons.IntConstants.GetIndex(123056)); }

                    listaformularios.Items.Add(nome);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void sbtCadastrarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                // With no window selected the click does nothing, so no record is saved without a
                // key.
                if (listaformularios.SelectedItem == null) { return; }
                frmSelecionarRelatorio frmsel = new frmSelecionarRelatorio();

                // Only an OK result saves, so cancelling the selection dialog leaves the database
                // unchanged.
                if (frmsel.ShowDialog() == DialogResult.OK)
                {
                    JanelaRelatorio rel = new JanelaRelatorio();
                    // This prefix plus the listed name must match the text queried in
                    // CarregarRelatorios, or the saved record never appears in the right list.
                    rel.Janela = "Selecionar relatório(" + listaformularios.SelectedItem.ToString();
                    rel.DescricaoRelatorio = frmsel.cbxRelatorios.Text;
                    rel.CodigoRelatorio = frmsel.Relatorio.CodigoInterno;
                    object objresult = SessionFactory.GetSession().Save(rel);
                    // Flush sends the insert to the database right away. The right list is not
                    // reloaded here, so the new record shows only after CarregarRelatorios runs
                    // again.
                    SessionFactory.GetSession().Flush();
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void CarregarRelatorios()
        {
            string formulario = string.Empty;
            try
            {
                if (listaformularios.SelectedItem == null) { return; }
                formulario = listaformularios.SelectedItem.ToString();
                // Janela is matched by exact equality, so any change to the prefix or to the name
                // shortening on load hides records saved under the old text.
                IList<JanelaRelatorio> result = SessionFactory.GetSession().CreateCriteria<JanelaRelatorio>().Add(NHibernate.Criterion.Expression.Eq("Janela", "Selecionar relatório(" + formulario)).List<JanelaRelatorio>();

                // The list is cleared before filling so that switching windows does not mix their
                // reports. With no selection the method has already returned and the previous list
                // stays.
                listaReltaodiponiveis.Items.Clear();
                foreach (JanelaRelatorio rel in result)
                {
                    listaReltaodiponiveis.Items.Add(rel);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Each selection change reloads the reports for the newly selected window.
        /// </summary>
        private void listaformularios_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CarregarRelatorios();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void listaReltaodiponiveis_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void listaformularios_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void listaformularios_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Besides setting the layout, this wires the Load, selection and click handlers that drive
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJanelaRelatorio));
            label1 = new Label();
            listaformularios = new ListBoxControl();
            label2 = new Label();
            listaReltaodiponiveis = new ListBoxControl();
            sbtCadastrarRelatorio = new SimpleButton();
            sbtCancelarRelatorio = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(listaformularios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(listaReltaodiponiveis)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(16, 9);
            label1.Name = "label1";
            label1.Size = new Size(147, 13);
            label1.TabIndex = 0;
            label1.Text = "Selecionar Formulário/Janela";
            // 
            // listaformularios
            // 
            listaformularios.Location = new Point(12, 25);
            listaformularios.Name = "listaformularios";
            listaformularios.Size = new Size(363, 324);
            listaformularios.TabIndex = 1;
            listaformularios.SelectedIndexChanged += listaformularios_SelectedIndexChanged;
            listaformularios.DrawItem += listaformularios_DrawItem;
            listaformularios.MeasureItem += listaformularios_MeasureItem;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(380, 9);
            label2.Name = "label2";
            label2.Size = new Size(90, 13);
            label2.TabIndex = 2;
            label2.Text = "Relatório(s) Válido";
            // 
            // listaReltaodiponiveis
            // 
            listaReltaodiponiveis.Location = new Point(380, 25);
            listaReltaodiponiveis.Name = "listaReltaodiponiveis";
            listaReltaodiponiveis.Size = new Size(268, 324);
            listaReltaodiponiveis.TabIndex = 3;
            listaReltaodiponiveis.SelectedIndexChanged += listaReltaodiponiveis_SelectedIndexChanged;
            // 
            // sbtCadastrarRelatorio
            // 
            sbtCadastrarRelatorio.Image = (Image)resources.GetObject("sbtCadastrarRelatorio.Image");
            sbtCadastrarRelatorio.Location = new Point(380, 355);
            sbtCadastrarRelatorio.Name = "sbtCadastrarRelatorio";
            sbtCadastrarRelatorio.Size = new Size(87, 23);
            sbtCadastrarRelatorio.TabIndex = 3;
            sbtCadastrarRelatorio.Text = "Cadastrar";
            sbtCadastrarRelatorio.Click += sbtCadastrarRelatorio_Click;
            // 
            // sbtCancelarRelatorio
            // 
            sbtCancelarRelatorio.Image = (Image)resources.GetObject("sbtCancelarRelatorio.Image");
            sbtCancelarRelatorio.Location = new Point(477, 355);
            sbtCancelarRelatorio.Name = "sbtCancelarRelatorio";
            sbtCancelarRelatorio.Size = new Size(86, 23);
            sbtCancelarRelatorio.TabIndex = 4;
            sbtCancelarRelatorio.Text = "Cancelar";
            // 
            // frmJanelaRelatorio
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(659, 385);
            Controls.Add(sbtCancelarRelatorio);
            Controls.Add(sbtCadastrarRelatorio);
            Controls.Add(listaReltaodiponiveis);
            Controls.Add(label2);
            Controls.Add(listaformularios);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmJanelaRelatorio";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Janela e Relatórios";
            Load += frmJanelaRelatorio_Load;
            ((System.ComponentModel.ISupportInitialize)(listaformularios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(listaReltaodiponiveis)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
