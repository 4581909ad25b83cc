/*
 * Shows whether any received NFe notes exist by counting rows in tb_nfe_recebida and displaying
 * one of two panels. Atualizar runs the count through Dapper on Conexao.GetConexao() and passes
 * the chosen panel to MostrarPainel. The async data methods throw NotSupportedException, so
 * Atualizar is the only refresh path.
 */
using Dapper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Widgets {
    public class WidgetManifestacao: UserControl, IWidget {
        private IContainer components;
        private Panel Painelok;
        private Label WidgetManifestacaoDescricao;
        private Panel PainelPendente;
        private Label WidgetManifestacaoPendente;
        private DevExpress.XtraEditors.SimpleButton BotaoManifestacao;
        private DevExpress.XtraEditors.SvgImageBox ImagemOk;
        private DevExpress.XtraEditors.SvgImageBox ImagemPendente;

        public WidgetManifestacao() {
            InitializeComponent();
        }

        /// <summary>
        /// Hides both panels before showing one, so only one is visible. It also moves the chosen
        /// panel to the slot under the button, since PainelPendente is laid out lower in the
        /// designer.
        /// </summary>
        private void MostrarPainel(Panel sender){
            PainelPendente.Visible = false;
            Painelok.Visible = false;
            sender.Location = new System.Drawing.Point(13, 34);
            sender.Visible = true;
        }
        
        public void Atualizar() {
           // The query yields the number of received notes, or 0 on an empty table, so it always
           // returns one row; the count shown is that row count.
           string query="SELECT COUNT(*) FROM tb_nfe_recebida";
           var quantidadeNotasManifestadas = Conexao.GetConexao().Query<int>(query).SingleOrDefault();

            // A count of 3 sets the text to "3 NFe localizadas". A count of 0 leaves that label
            // unchanged and shows the pending panel instead.
            if(quantidadeNotasManifestadas > 0) {
                WidgetManifestacaoDescricao.Text = $"{quantidadeNotasManifestadas} NFe localizadas";
                MostrarPainel(Painelok);
                return;
            }

            MostrarPainel(PainelPendente);
        }

        /// <summary>
        /// Callers must not use this method, because it always throws.
        /// </summary>
        public object LoadDataAsync() {
            throw new NotSupportedException();
        }

        public void SetDataAsync(object data) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Only the components container is disposed here; the base class disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(components != null) {
                    components.Dispose();
                }
            }
                      base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WidgetManifestacao));
            Painelok = new Panel();
            WidgetManifestacaoDescricao = new Label();
            PainelPendente = new Panel();
            WidgetManifestacaoPendente = new Label();
            BotaoManifestacao = new DevExpress.XtraEditors.SimpleButton();
            ImagemPendente = new DevExpress.XtraEditors.SvgImageBox();
            ImagemOk = new DevExpress.XtraEditors.SvgImageBox();
            Painelok.SuspendLayout();
            PainelPendente.SuspendLayout();
            ((ISupportInitialize)ImagemPendente).BeginInit();
            ((ISupportInitialize)ImagemOk).BeginInit();
            SuspendLayout();

            Painelok.Controls.Add(ImagemOk);
            Painelok.Controls.Add(WidgetManifestacaoDescricao);
            Painelok.Location = new Point(13, 34);
            Painelok.Margin = new Padding(2);
            Painelok.Name = "Painelok";
            Painelok.Size = new Size(224, 80);
            Painelok.TabIndex = 1;
            Painelok.Visible = false;

            WidgetManifestacaoDescricao.AutoSize = true;
            WidgetManifestacaoDescricao.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            WidgetManifestacaoDescricao.Location = new Point(60, 30);
            WidgetManifestacaoDescricao.Margin = new Padding(2, 0, 2, 0);
            WidgetManifestacaoDescricao.Name = "WidgetManifestacaoDescricao";
            WidgetManifestacaoDescricao.Size = new Size(130, 16);
            WidgetManifestacaoDescricao.TabIndex = 0;
            WidgetManifestacaoDescricao.Text = "{0} NFe localizadas";

            PainelPendente.Controls.Add(WidgetManifestacaoPendente);
            PainelPendente.Controls.Add(ImagemPendente);
            PainelPendente.Location = new Point(13, 120);
            PainelPendente.Margin = new Padding(2);
            PainelPendente.Name = "PainelPendente";
            PainelPendente.Size = new Size(224, 80);
            PainelPendente.TabIndex = 2;
            PainelPendente.Visible = false;

            WidgetManifestacaoPendente.AutoSize = true;
            WidgetManifestacaoPendente.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            WidgetManifestacaoPendente.Location = new Point(60, 30);
            WidgetManifestacaoPendente.Margin = new Padding(2, 0, 2, 0);
            WidgetManifestacaoPendente.Name = "WidgetManifestacaoPendente";
            WidgetManifestacaoPendente.Size = new Size(150, 16);
            WidgetManifestacaoPendente.TabIndex = 0;
            WidgetManifestacaoPendente.Text = "Nenhuma NFe localizada";

            BotaoManifestacao.Location = new Point(13, 5);
            BotaoManifestacao.Name = "BotaoManifestacao";
            BotaoManifestacao.Size = new Size(224, 23);
            BotaoManifestacao.TabIndex = 0;
            BotaoManifestacao.Text = "Manifestação";

            ImagemPendente.Location = new Point(8, 16);
            ImagemPendente.Name = "ImagemPendente";
            ImagemPendente.Size = new Size(45, 45);
            ImagemPendente.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("ImagemPendente.SvgImage");
            ImagemPendente.TabIndex = 1;
            ImagemPendente.Text = "ImagemPendente";

            ImagemOk.Location = new Point(8, 16);
            ImagemOk.Name = "ImagemOk";
            ImagemOk.Size = new Size(45, 45);
            ImagemOk.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("ImagemOk.SvgImage");
            ImagemOk.TabIndex = 1;
            ImagemOk.Text = "ImagemOk";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(BotaoManifestacao);
            Controls.Add(Painelok);
            Controls.Add(PainelPendente);
            Name = "WidgetManifestacao";
            Size = new Size(250, 210);
            Painelok.ResumeLayout(false);
            Painelok.PerformLayout();
            PainelPendente.ResumeLayout(false);
            PainelPendente.PerformLayout();
            ((ISupportInitialize)ImagemPendente).EndInit();
            ((ISupportInitialize)ImagemOk).EndInit();
            ResumeLayout(false);
        }
    }
}
