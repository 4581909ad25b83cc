/*
 * Shows a summary of issued NF-e and NFC-e counts and totals, plus how many are still pending
 * transmission to the Sefaz. LoadDataAsync runs a stored procedure, takes its single result row
 * and repackages it as an anonymous object. SetDataAsync then reads that object dynamically to
 * fill the labels, swap the status icons and show or hide the button. The two calls must happen in
 * that order, because SetDataAsync expects the member names that LoadDataAsync builds. The button
 * opens a modal list of the pending notes.
 */
using DevExpress.XtraEditors;
using Gestor.Atributos;
using Gestor.Ferramentas;
using Gestor.Views.Fiscal;
using System;
using System.Drawing;
using System.Linq;

namespace Gestor.Widgets
{
    [Widget(Nome = "Resumo fiscal", Cor = "AntiqueWhite") ]
    public class WidgetFiscal : XtraUserControl, IWidget
    {

        public WidgetFiscal()
        {
            InitializeComponent();
        }

        public void Atualizar()
        {
            
        }

        public object LoadDataAsync()
        {


            var sql = @"CALL sp_relatorio_win_notas_pendentes_fiscal;";
            var dados = UtilBanco.PesquisaCustomizada(sql);

            // SingleOrDefault takes the one row the procedure returns, and LINQ throws if there is
            // more than one.
            var obj = dados.SingleOrDefault();

            // NFE_PENDENTE is fixed at 0 here, so SetDataAsync always takes its NF-e path with no
            // pending notes.
            dynamic retorno = new
            {
                obj.QTD_NFE,
                obj.VALOR_NFE,
                obj.QTD_NFCE,
                obj.VALOR_NFCE,
                obj.NFCE_PENDENTE,
                NFE_PENDENTE = 0
            };

            return retorno;
        }

        public void SetDataAsync(dynamic data)
        {

            // C2 formats the value as currency with two decimals in the current culture, and the
            // count and the value go on separate lines.
            lbResumoNfe.Text = $"{data.QTD_NFE}{Environment.NewLine}{data.VALOR_NFE.ToString("C2")}";

            lbResumoNfce.Text = $"{data.QTD_NFCE}{Environment.NewLine}{data.VALOR_NFCE.ToString("C2")}";

            if (data.NFCE_PENDENTE > 0)
            {

                lbNfcePendente.Text = $"NFC-e pendentes de transmissão para a Sefaz: {data.NFCE_PENDENTE}";
                // Index 0 of svgImageCollection1 is the status_pendente icon and index 1 is
                // status_confirmado, in the order InitializeComponent adds them.
                svgImageBox3.SvgImage = svgImageCollection1[0];
                btAbrirLote.Visible = true;
            }
            else
            {
                lbNfcePendente.Text = "NFC-e pendentes de transmissão para a Sefaz: ";
                svgImageBox3.SvgImage = svgImageCollection1[1];
                btAbrirLote.Visible = false;
            }

            if (data.NFE_PENDENTE > 0)
            {
                lbNfePendente.Text = $"NF-e pendentes de transmissão para a Sefaz: {data.NFE_PENDENTE}";
                svgImageBox5.SvgImage = svgImageCollection1[0];
                // Returning here skips the lines below, which restore the plain label and the
                // confirmed icon.
                return;
            }

            lbNfePendente.Text = "NF-e pendentes de transmissão para a Sefaz:    ";
            svgImageBox5.SvgImage = svgImageCollection1[1];

        }



        private void btAbrirLote_Click(object sender, EventArgs e)
        {
            // The using declaration disposes the dialog once ShowDialog returns.
            using var frm = new frmNotaFiscalPendente();
            var result = frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lbNfeTotal = new System.Windows.Forms.Label();
            lbNfceTotal = new System.Windows.Forms.Label();
            lbResumoNfe = new System.Windows.Forms.Label();
            lbResumoNfce = new System.Windows.Forms.Label();
            svgImageBox3 = new DevExpress.XtraEditors.SvgImageBox();
            lbNfcePendente = new System.Windows.Forms.Label();
            lbNfePendente = new System.Windows.Forms.Label();
            svgImageBox5 = new DevExpress.XtraEditors.SvgImageBox();
            svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(components);
            btAbrirLote = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)svgImageBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)svgImageBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).BeginInit();
            SuspendLayout();
            // 
            // lbNfeTotal
            // 
            lbNfeTotal.AutoSize = true;
            lbNfeTotal.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbNfeTotal.Location = new System.Drawing.Point(392, 237);
            lbNfeTotal.Name = "lbNfeTotal";
            lbNfeTotal.Size = new System.Drawing.Size(29, 21);
            lbNfeTotal.TabIndex = 11;
            lbNfeTotal.Text = "      ";
            // 
            // lbNfceTotal
            // 
            lbNfceTotal.AutoSize = true;
            lbNfceTotal.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbNfceTotal.Location = new System.Drawing.Point(49, 435);
            lbNfceTotal.Name = "lbNfceTotal";
            lbNfceTotal.Size = new System.Drawing.Size(29, 21);
            lbNfceTotal.TabIndex = 11;
            lbNfceTotal.Text = "      ";
            // 
            // lbResumoNfe
            // 
            lbResumoNfe.AutoSize = true;
            lbResumoNfe.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbResumoNfe.Location = new System.Drawing.Point(304, 333);
            lbResumoNfe.Name = "lbResumoNfe";
            lbResumoNfe.Size = new System.Drawing.Size(29, 21);
            lbResumoNfe.TabIndex = 11;
            lbResumoNfe.Text = "      ";
            // 
            // lbResumoNfce
            // 
            lbResumoNfce.AutoSize = true;
            lbResumoNfce.Font = new System.Drawing.Font("Century Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbResumoNfce.Location = new System.Drawing.Point(49, 535);
            lbResumoNfce.Name = "lbResumoNfce";
            lbResumoNfce.Size = new System.Drawing.Size(29, 21);
            lbResumoNfce.TabIndex = 11;
            lbResumoNfce.Text = "      ";
            // 
            // svgImageBox3
            // 
            svgImageBox3.Location = new System.Drawing.Point(590, 159);
            svgImageBox3.Name = "svgImageBox3";
            svgImageBox3.Size = new System.Drawing.Size(171, 182);
            svgImageBox3.TabIndex = 12;
            svgImageBox3.Text = "svgImageBox3";
            // 
            // lbNfcePendente
            // 
            lbNfcePendente.AutoSize = true;
            lbNfcePendente.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbNfcePendente.Location = new System.Drawing.Point(49, 393);
            lbNfcePendente.Name = "lbNfcePendente";
            lbNfcePendente.Size = new System.Drawing.Size(313, 19);
            lbNfcePendente.TabIndex = 11;
            lbNfcePendente.Text = "NFC-e pendentes de transmissão para a Sefaz: ";
            // 
            // lbNfePendente
            // 
            lbNfePendente.AutoSize = true;
            lbNfePendente.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbNfePendente.Location = new System.Drawing.Point(49, 239);
            lbNfePendente.Name = "lbNfePendente";
            lbNfePendente.Size = new System.Drawing.Size(336, 19);
            lbNfePendente.TabIndex = 11;
            lbNfePendente.Text = "NF-e pendentes de transmissão para a Sefaz:    ";
            // 
            // svgImageBox5
            // 
            svgImageBox5.Location = new System.Drawing.Point(590, 49);
            svgImageBox5.Name = "svgImageBox5";
            svgImageBox5.Size = new System.Drawing.Size(171, 182);
            svgImageBox5.TabIndex = 12;
            svgImageBox5.Text = "svgImageBox5";
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.Add("status_pendente", "image_svg:#msip.alerta");
            svgImageCollection1.Add("status_confirmado", "image_svg:#traverse.approval");
            // 
            // btAbrirLote
            // 
            btAbrirLote.Location = new System.Drawing.Point(48, 125);
            btAbrirLote.Name = "btAbrirLote";
            btAbrirLote.Size = new System.Drawing.Size(303, 59);
            btAbrirLote.TabIndex = 14;
            btAbrirLote.Text = "Ver notas pendentes";
            btAbrirLote.Visible = false;
            btAbrirLote.Click += new System.EventHandler(btAbrirLote_Click);
            // 
            // WidgetFiscal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(btAbrirLote);
            Controls.Add(lbNfePendente);
            Controls.Add(svgImageBox5);
            Controls.Add(lbNfcePendente);
            Controls.Add(svgImageBox3);
            Controls.Add(lbResumoNfce);
            Controls.Add(lbResumoNfe);
            Controls.Add(lbNfceTotal);
            Controls.Add(lbNfeTotal);
            Name = "WidgetFiscal";
            Size = new System.Drawing.Size(780, 600);
            ((System.ComponentModel.ISupportInitialize)svgImageBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)svgImageBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbNfeTotal;
        private System.Windows.Forms.Label lbNfceTotal;
        private System.Windows.Forms.Label lbResumoNfe;
        private System.Windows.Forms.Label lbResumoNfce;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox3;
        private System.Windows.Forms.Label lbNfcePendente;
        private System.Windows.Forms.Label lbNfePendente;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox5;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraEditors.SimpleButton btAbrirLote;
    }
}
