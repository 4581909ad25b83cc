/*
 * Shows financial totals in a WinForms user control laid out as rows of icon, caption and value.
 * The constructor builds every control through InitializeComponent, and Atualizar fills only the
 * six value labels. Each value comes from an NHibernate query whose text is a template formatted
 * with the current date, goes through ValorBr.ToDecimal and is shown as currency with "C2" under
 * the current culture.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gestor.Controles
{
    public class WidgetFinanceiro : UserControl, IGestorWidget
    {

        private System.ComponentModel.IContainer components;
        private PictureBox picIcone3;
        private Label lblD30ContasAReceber;
        private Label lblD30ValorContasAReceber;
        private PictureBox picIcone4;
        private Label lblD30ContasAPagar;
        private Label lblD30ValorContasAPagar;
        private Label lblD60E90ContasAPagar;
        private Label lblD60E90ValorContasAPagar;
        private PictureBox picIcone2;
        private PictureBox picIcone1;
        private Label lblD30SaldoContasBancarias;
        private Label lblD30ValorSaldoContasBancarias;
        private PictureBox picIcone5;
        private Label lblD0E30ContasAPagar;
        private Label lblD0E30ValorContasAPagar;
        private PictureBox picIcone6;
        private Label lblD30E60ContasAPagar;
        private Label lblD30E60ValorContasAPagar;

        public WidgetFinanceiro()
        {
            InitializeComponent();
        }

        #region Interface IWidget

        /// <summary>
        /// Runs five queries one after another on Db.NHibernateSession, each with the current date
        /// put into its template. Both UniqueResult rows must exist and have enough columns: the
        /// first is read at index 1, and the second at indexes 3 and 5, so one query fills two
        /// labels.
        /// </summary>
        public void Atualizar()
        {
            var sSQL = string.Format(Sql.GestorWidgetFinanceiroD30ContasAPagar, DateTime.Now.ToString(Sql.FormatoData));

            var resultado = Db.NHibernateSession.CreateQuery(sSQL).UniqueResult<object[]>();

            var valor = ValorBr.ToDecimal(resultado[1], 0, true);
            lblD30ValorContasAPagar.Text = valor.ToString("C2");

            sSQL = string.Format(Sql.GestorWidgetFinanceiroD30ContasAReceberESaldo, DateTime.Now.ToString(Sql.FormatoData));

            resultado = Db.NHibernateSession.CreateQuery(sSQL).UniqueResult<object[]>();

            valor = ValorBr.ToDecimal(resultado[3], 0, true);
            lblD30ValorContasAReceber.Text = valor.ToString("C2");

            valor = ValorBr.ToDecimal(resultado[5], 0, true);
            lblD30ValorSaldoContasBancarias.Text = valor.ToString("C2");

            sSQL = string.Format(Sql.GestorWidgetFinanceiroD0E30ContasAPagar, DateTime.Now.ToString(Sql.FormatoData));

            // FutureValue defers the query, but reading Value on the next line runs it at once, so
            // the three future queries still execute one by one.
            var valorContasAPagar = Db.NHibernateSession.CreateQuery(sSQL).FutureValue<decimal>();

            lblD0E30ValorContasAPagar.Text = ValorBr.ToDecimal(valorContasAPagar.Value, 0, true).ToString("C2");

            sSQL = string.Format(Sql.GestorWidgetFinanceiroD30E60ContasAPagar, DateTime.Now.ToString(Sql.FormatoData));

            var valorContasAReceber = Db.NHibernateSession.CreateQuery(sSQL).FutureValue<decimal>();

            // Math.Abs drops the sign, so a result of -1500 is shown as 1500 in currency format.
            lblD30E60ValorContasAPagar.Text = ValorBr.ToDecimal(Math.Abs(valorContasAReceber.Value), 0, true).ToString("C2");

            sSQL = string.Format(Sql.GestorWidgetFinanceiroD60E90ContasAPagar, DateTime.Now.ToString(Sql.FormatoData));

            var mediaSaldoContasBancarias = Db.NHibernateSession.CreateQuery(sSQL).FutureValue<decimal>();

            lblD60E90ValorContasAPagar.Text = ValorBr.ToDecimal(mediaSaldoContasBancarias.Value, 0, true).ToString("C2");
        }

        #endregion

        private void WidgetFinanceiro_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows are 32 pixels apart, starting at y 8 for icons and y 12 for labels, with captions
        /// at x 40 and values at x 250. Caption texts start empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblD30ContasAReceber = new Label();
            this.lblD30ValorContasAReceber = new Label();
            this.lblD30ContasAPagar = new Label();
            this.lblD30ValorContasAPagar = new Label();
            this.lblD60E90ContasAPagar = new Label();
            this.lblD60E90ValorContasAPagar = new Label();
            this.lblD30SaldoContasBancarias = new Label();
            this.lblD30ValorSaldoContasBancarias = new Label();
            this.picIcone1 = new PictureBox();
            this.picIcone2 = new PictureBox();
            this.picIcone3 = new PictureBox();
            this.picIcone4 = new PictureBox();
            this.picIcone5 = new PictureBox();
            this.lblD0E30ContasAPagar = new Label();
            this.lblD0E30ValorContasAPagar = new Label();
            this.picIcone6 = new PictureBox();
            this.lblD30E60ContasAPagar = new Label();
            this.lblD30E60ValorContasAPagar = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone6)).BeginInit();
            this.SuspendLayout();
            // 
            // lblD30ContasAReceber
            // 
            this.lblD30ContasAReceber.AutoSize = true;
            this.lblD30ContasAReceber.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD30ContasAReceber.ForeColor = Color.DimGray;
            this.lblD30ContasAReceber.Location = new Point(40, 12);
            this.lblD30ContasAReceber.Margin = new Padding(3, 0, 3, 0);
            this.lblD30ContasAReceber.Name = "lblD30ContasAReceber";
            this.lblD30ContasAReceber.Size = new Size(180, 16);
            this.lblD30ContasAReceber.TabIndex = 0;
            this.lblD30ContasAReceber.Text = "";
            // 
            // lblD30ValorContasAReceber
            // 
            this.lblD30ValorContasAReceber.AutoSize = true;
            this.lblD30ValorContasAReceber.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD30ValorContasAReceber.ForeColor = Color.DimGray;
            this.lblD30ValorContasAReceber.Location = new Point(250, 12);
            this.lblD30ValorContasAReceber.Margin = new Padding(3, 0, 3, 0);
            this.lblD30ValorContasAReceber.Name = "lblD30ValorContasAReceber";
            this.lblD30ValorContasAReceber.Size = new Size(120, 16);
            this.lblD30ValorContasAReceber.TabIndex = 1;
            this.lblD30ValorContasAReceber.Text = "";
            // 
            // lblD30ContasAPagar
            // 
            this.lblD30ContasAPagar.AutoSize = true;
            this.lblD30ContasAPagar.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD30ContasAPagar.ForeColor = Color.DimGray;
            this.lblD30ContasAPagar.Location = new Point(40, 44);
            this.lblD30ContasAPagar.Margin = new Padding(3, 0, 3, 0);
            this.lblD30ContasAPagar.Name = "lblD30ContasAPagar";
            this.lblD30ContasAPagar.Size = new Size(180, 16);
            this.lblD30ContasAPagar.TabIndex = 2;
            this.lblD30ContasAPagar.Text = "";
            // 
            // lblD30ValorContasAPagar
            // 
            this.lblD30ValorContasAPagar.AutoSize = true;
            this.lblD30ValorContasAPagar.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD30ValorContasAPagar.ForeColor = Color.DimGray;
            this.lblD30ValorContasAPagar.Location = new Point(250, 44);
            this.lblD30ValorContasAPagar.Margin = new Padding(3, 0, 3, 0);
            this.lblD30ValorContasAPagar.Name = "lblD30ValorContasAPagar";
            this.lblD30ValorContasAPagar.Size = new Size(120, 16);
            this.lblD30ValorContasAPagar.TabIndex = 3;
            this.lblD30ValorContasAPagar.Text = "";
            // 
            // lblD60E90ContasAPagar
            // 
            this.lblD60E90ContasAPagar.AutoSize = true;
            this.lblD60E90ContasAPagar.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD60E90ContasAPagar.ForeColor = Color.DimGray;
            this.lblD60E90ContasAPagar.Location = new Point(40, 76);
            this.lblD60E90ContasAPagar.Margin = new Padding(3, 0, 3, 0);
            this.lblD60E90ContasAPagar.Name = "lblD60E90ContasAPagar";
            this.lblD60E90ContasAPagar.Size = new Size(180, 16);
            this.lblD60E90ContasAPagar.TabIndex = 4;
            this.lblD60E90ContasAPagar.Text = "";
            // 
            // lblD60E90ValorContasAPagar
            // 
            this.lblD60E90ValorContasAPagar.AutoSize = true;
            this.lblD60E90ValorContasAPagar.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD60E90ValorContasAPagar.ForeColor = Color.DimGray;
            this.lblD60E90ValorContasAPagar.Location = new Point(250, 76);
            this.lblD60E90ValorContasAPagar.Margin = new Padding(3, 0, 3, 0);
            this.lblD60E90ValorContasAPagar.Name = "lblD60E90ValorContasAPagar";
            this.lblD60E90ValorContasAPagar.Size = new Size(120, 16);
            this.lblD60E90ValorContasAPagar.TabIndex = 5;
            this.lblD60E90ValorContasAPagar.Text = "";
            // 
            // lblD30SaldoContasBancarias
            // 
            this.lblD30SaldoContasBancarias.AutoSize = true;
            this.lblD30SaldoContasBancarias.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD30SaldoContasBancarias.ForeColor = Color.DimGray;
            this.lblD30SaldoContasBancarias.Location = new Point(40, 108);
            this.lblD30SaldoContasBancarias.Margin = new Padding(3, 0, 3, 0);
            this.lblD30SaldoContasBancarias.Name = "lblD30SaldoContasBancarias";
            this.lblD30SaldoContasBancarias.Size = new Size(180, 16);
            this.lblD30SaldoContasBancarias.TabIndex = 6;
            this.lblD30SaldoContasBancarias.Text = "";
            // 
            // lblD30ValorSaldoContasBancarias
            // 
            this.lblD30ValorSaldoContasBancarias.AutoSize = true;
            this.lblD30ValorSaldoContasBancarias.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD30ValorSaldoContasBancarias.ForeColor = Color.DimGray;
            this.lblD30ValorSaldoContasBancarias.Location = new Point(250, 108);
            this.lblD30ValorSaldoContasBancarias.Margin = new Padding(3, 0, 3, 0);
            this.lblD30ValorSaldoContasBancarias.Name = "lblD30ValorSaldoContasBancarias";
            this.lblD30ValorSaldoContasBancarias.Size = new Size(120, 16);
            this.lblD30ValorSaldoContasBancarias.TabIndex = 7;
            this.lblD30ValorSaldoContasBancarias.Text = "";
            // 
            // picIcone1
            // 
            this.picIcone1.Image = global::Gestor.Properties.Resources.IconeFinanceiro1;
            this.picIcone1.Location = new Point(8, 8);
            this.picIcone1.Margin = new Padding(3);
            this.picIcone1.Name = "picIcone1";
            this.picIcone1.Size = new Size(24, 24);
            this.picIcone1.SizeMode = PictureBoxSizeMode.Zoom;
            this.picIcone1.TabStop = false;
            // 
            // picIcone2
            // 
            this.picIcone2.Image = global::Gestor.Properties.Resources.IconeFinanceiro2;
            this.picIcone2.Location = new Point(8, 40);
            this.picIcone2.Margin = new Padding(3);
            this.picIcone2.Name = "picIcone2";
            this.picIcone2.Size = new Size(24, 24);
            this.picIcone2.SizeMode = PictureBoxSizeMode.Zoom;
            this.picIcone2.TabStop = false;
            // 
            // picIcone3
            // 
            this.picIcone3.Image = global::Gestor.Properties.Resources.IconeFinanceiro1;
            this.picIcone3.Location = new Point(8, 72);
            this.picIcone3.Margin = new Padding(3);
            this.picIcone3.Name = "picIcone3";
            this.picIcone3.Size = new Size(24, 24);
            this.picIcone3.SizeMode = PictureBoxSizeMode.Zoom;
            this.picIcone3.TabStop = false;
            // 
            // picIcone4
            // 
            this.picIcone4.Image = global::Gestor.Properties.Resources.IconeFinanceiro2;
            this.picIcone4.Location = new Point(8, 104);
            this.picIcone4.Margin = new Padding(3);
            this.picIcone4.Name = "picIcone4";
            this.picIcone4.Size = new Size(24, 24);
            this.picIcone4.SizeMode = PictureBoxSizeMode.Zoom;
            this.picIcone4.TabStop = false;
            // 
            // picIcone5
            // 
            this.picIcone5.Image = global::Gestor.Properties.Resources.IconeFinanceiro3;
            this.picIcone5.Location = new Point(8, 136);
            this.picIcone5.Margin = new Padding(3);
            this.picIcone5.Name = "picIcone5";
            this.picIcone5.Size = new Size(24, 24);
            this.picIcone5.SizeMode = PictureBoxSizeMode.Zoom;
            this.picIcone5.TabStop = false;
            // 
            // lblD0E30ContasAPagar
            // 
            this.lblD0E30ContasAPagar.AutoSize = true;
            this.lblD0E30ContasAPagar.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD0E30ContasAPagar.ForeColor = Color.DimGray;
            this.lblD0E30ContasAPagar.Location = new Point(40, 140);
            this.lblD0E30ContasAPagar.Margin = new Padding(3, 0, 3, 0);
            this.lblD0E30ContasAPagar.Name = "lblD0E30ContasAPagar";
            this.lblD0E30ContasAPagar.Size = new Size(180, 16);
            this.lblD0E30ContasAPagar.TabIndex = 8;
            this.lblD0E30ContasAPagar.Text = "";
            // 
            // lblD0E30ValorContasAPagar
            // 
            this.lblD0E30ValorContasAPagar.AutoSize = true;
            this.lblD0E30ValorContasAPagar.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD0E30ValorContasAPagar.ForeColor = Color.DimGray;
            this.lblD0E30ValorContasAPagar.Location = new Point(250, 140);
            this.lblD0E30ValorContasAPagar.Margin = new Padding(3, 0, 3, 0);
            this.lblD0E30ValorContasAPagar.Name = "lblD0E30ValorContasAPagar";
            this.lblD0E30ValorContasAPagar.Size = new Size(120, 16);
            this.lblD0E30ValorContasAPagar.TabIndex = 9;
            this.lblD0E30ValorContasAPagar.Text = "";
            // 
            // picIcone6
            // 
            this.picIcone6.Image = global::Gestor.Properties.Resources.IconeFinanceiro1;
            this.picIcone6.Location = new Point(8, 168);
            this.picIcone6.Margin = new Padding(3);
            this.picIcone6.Name = "picIcone6";
            this.picIcone6.Size = new Size(24, 24);
            this.picIcone6.SizeMode = PictureBoxSizeMode.Zoom;
            this.picIcone6.TabStop = false;
            // 
            // lblD30E60ContasAPagar
            // 
            this.lblD30E60ContasAPagar.AutoSize = true;
            this.lblD30E60ContasAPagar.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD30E60ContasAPagar.ForeColor = Color.DimGray;
            this.lblD30E60ContasAPagar.Location = new Point(40, 172);
            this.lblD30E60ContasAPagar.Margin = new Padding(3, 0, 3, 0);
            this.lblD30E60ContasAPagar.Name = "lblD30E60ContasAPagar";
            this.lblD30E60ContasAPagar.Size = new Size(180, 16);
            this.lblD30E60ContasAPagar.TabIndex = 10;
            this.lblD30E60ContasAPagar.Text = "";
            // 
            // lblD30E60ValorContasAPagar
            // 
            this.lblD30E60ValorContasAPagar.AutoSize = true;
            this.lblD30E60ValorContasAPagar.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblD30E60ValorContasAPagar.ForeColor = Color.DimGray;
            this.lblD30E60ValorContasAPagar.Location = new Point(250, 172);
            this.lblD30E60ValorContasAPagar.Margin = new Padding(3, 0, 3, 0);
            this.lblD30E60ValorContasAPagar.Name = "lblD30E60ValorContasAPagar";
            this.lblD30E60ValorContasAPagar.Size = new Size(120, 16);
            this.lblD30E60ValorContasAPagar.TabIndex = 11;
            this.lblD30E60ValorContasAPagar.Text = "";
            // 
            // WidgetFinanceiro
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.lblD30E60ContasAPagar);
            this.Controls.Add(this.lblD30E60ValorContasAPagar);
            this.Controls.Add(this.picIcone6);
            this.Controls.Add(this.lblD0E30ContasAPagar);
            this.Controls.Add(this.lblD0E30ValorContasAPagar);
            this.Controls.Add(this.picIcone5);
            this.Controls.Add(this.picIcone1);
            this.Controls.Add(this.lblD30SaldoContasBancarias);
            this.Controls.Add(this.lblD30ValorSaldoContasBancarias);
            this.Controls.Add(this.lblD60E90ContasAPagar);
            this.Controls.Add(this.lblD60E90ValorContasAPagar);
            this.Controls.Add(this.picIcone2);
            this.Controls.Add(this.picIcone3);
            this.Controls.Add(this.lblD30ContasAReceber);
            this.Controls.Add(this.lblD30ContasAPagar);
            this.Controls.Add(this.lblD30ValorContasAReceber);
            this.Controls.Add(this.lblD30ValorContasAPagar);
            this.Controls.Add(this.picIcone4);
            this.Margin = new Padding(3);
            this.Name = "WidgetFinanceiro";
            this.Size = new Size(400, 204);
            this.Load += new EventHandler(this.WidgetFinanceiro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picIcone1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIcone6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
