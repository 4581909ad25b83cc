using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Atributos;
using Gestor.Controllers.Sistema;
using Gestor.Interfaces;
using Gestor.Dto.Dashboard;
using Singletons;

namespace Gestor.Widgets
{
    [Widget(Nome = "Anotações", Cor = "AntiqueWhite")]
    public class WidgetAnotacoes : XtraUserControl, IWidget
    {
        private System.ComponentModel.IContainer components;
        private MemoEdit memAnotacao;
        private Panel pnlComandos;
        private SimpleButton btnSalvar;
        private SistemaController sistemaController =  new SistemaController();


        public WidgetAnotacoes()
        {
            InitializeComponent();
        }

        private void SalvarAnotacao()
        {
            btnSalvar.Enabled = memAnotacao.IsModified;
        }
        public void Atualizar()
        {


        }
        public object LoadDataAsync()
        {

            var widget = new Gestor.Helper.WidgetExecutor<string>(
                this.sistemaController.BuscarAnotacao(Cache.Usuario.id));

            return widget;

        }

        public void SetDataAsync(object data)
        {

            var anotacao = data as AnotacaoDto;
            var texto = data as string;

            if (anotacao != null)
            {


                memAnotacao.Text = anotacao.Anotacao;
            }
            else if (texto != null)
            {
                memAnotacao.Text = texto;
            }



        }

        private void MemAnotacao_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void WidgetAnotacoes_MouseLeave(object sender, System.EventArgs e)
        {
            SalvarAnotacao();
        }

        private void BtnSalvar_Click(object sender, System.EventArgs e)
        {
            this.sistemaController.GravarDadosAnotacao(memAnotacao.Text, Cache.Usuario.id);
            Mensagem.MostrarSucesso("Salvo com Sucesso");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WidgetAnotacoes));
            this.memAnotacao = new DevExpress.XtraEditors.MemoEdit();
            this.pnlComandos = new System.Windows.Forms.Panel();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memAnotacao.Properties)).BeginInit();
            this.pnlComandos.SuspendLayout();
            this.SuspendLayout();
            // 
            // memAnotacao
            // 
            this.memAnotacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memAnotacao.Location = new System.Drawing.Point(0, 60);
            this.memAnotacao.Name = "memAnotacao";
            this.memAnotacao.Size = new System.Drawing.Size(320, 300);
            this.memAnotacao.TabIndex = 1;
            this.memAnotacao.TextChanged += new System.EventHandler(this.MemAnotacao_TextChanged);
            this.memAnotacao.MouseLeave += new System.EventHandler(this.WidgetAnotacoes_MouseLeave);
            // 
            // pnlComandos
            // 
            this.pnlComandos.Controls.Add(this.btnSalvar);
            this.pnlComandos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlComandos.Location = new System.Drawing.Point(0, 0);
            this.pnlComandos.Name = "pnlComandos";
            this.pnlComandos.Padding = new System.Windows.Forms.Padding(5);
            this.pnlComandos.Size = new System.Drawing.Size(320, 60);
            this.pnlComandos.TabIndex = 2;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Enabled = false;
            this.btnSalvar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.Location = new System.Drawing.Point(227, 5);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(88, 50);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // WidgetAnotacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memAnotacao);
            this.Controls.Add(this.pnlComandos);
            this.Name = "WidgetAnotacoes";
            this.Size = new System.Drawing.Size(320, 360);
            ((System.ComponentModel.ISupportInitialize)(this.memAnotacao.Properties)).EndInit();
            this.pnlComandos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
