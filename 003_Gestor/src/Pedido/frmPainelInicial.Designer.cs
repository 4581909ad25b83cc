namespace Gestor.Pedido
{
    partial class frmPainelInicial
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pboLogotipo;
        private System.Windows.Forms.PictureBox pb;
        private System.Windows.Forms.Panel pnl;
        private DevExpress.XtraEditors.SimpleButton btnSair;
        private System.Windows.Forms.PictureBox pbLLogo;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pboLogotipo = new System.Windows.Forms.PictureBox();
            this.pb = new System.Windows.Forms.PictureBox();
            this.pnl = new System.Windows.Forms.Panel();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.pbLLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pboLogotipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).BeginInit();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pboLogotipo
            // 
            this.pboLogotipo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pboLogotipo.Image = global::Gestor.Properties.Resources.Logotipo;
            this.pboLogotipo.Location = new System.Drawing.Point(0, 0);
            this.pboLogotipo.Name = "pboLogotipo";
            this.pboLogotipo.Size = new System.Drawing.Size(843, 127);
            this.pboLogotipo.TabIndex = 2;
            this.pboLogotipo.TabStop = false;
            this.pboLogotipo.Click += new System.EventHandler(this.Imagem_Click);
            // 
            // pb
            // 
            this.pb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pb.Image = global::Gestor.Properties.Resources.ToqueIniciar;
            this.pb.Location = new System.Drawing.Point(0, 300);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(843, 200);
            this.pb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb.TabIndex = 1;
            this.pb.TabStop = false;
            this.pb.Click += new System.EventHandler(this.Imagem_Click);
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.btnSair);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl.Location = new System.Drawing.Point(0, 500);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(843, 70);
            this.pnl.TabIndex = 3;
            this.pnl.Click += new System.EventHandler(this.Imagem_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 28.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Image = global::Gestor.Properties.Resources.Voltar;
            this.btnSair.Location = new System.Drawing.Point(0, 0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(252, 70);
            this.btnSair.TabIndex = 2;
            this.btnSair.Text = "Voltar";
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // pbLLogo
            // 
            this.pbLLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbLLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLLogo.Location = new System.Drawing.Point(0, 0);
            this.pbLLogo.Name = "pbLLogo";
            this.pbLLogo.Size = new System.Drawing.Size(843, 570);
            this.pbLLogo.TabIndex = 5;
            this.pbLLogo.TabStop = false;
            this.pbLLogo.Click += new System.EventHandler(this.Imagem_Click);
            // 
            // Pedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 570);
            this.Controls.Add(this.pbLLogo);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.pboLogotipo);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Pedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Singletons.StringTable.GetString(502217);
            this.Click += new System.EventHandler(this.frmPainelInicial_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pedido_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pboLogotipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
