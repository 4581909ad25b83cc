using System.Drawing;
namespace Singletons
{
    partial class ErrorReportForm
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnIniciar = new System.Windows.Forms.Button();
            this.btnSair = new System.Windows.Forms.Button();
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SubTitulo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelMensagens = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panelLoader = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.panelControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelMensagens.SuspendLayout();
            this.panelLoader.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnIniciar
            // 
            this.btnIniciar.Anchor = ((System.Windows.Forms.AnchorStyles)(IntConstants.GetIndex(1364)));
            this.btnIniciar.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(1368), ((System.Drawing.FontStyle)(IntConstants.GetIndex(1372))), ((System.Drawing.GraphicsUnit)(IntConstants.GetIndex(1376))), ((byte)(IntConstants.GetIndex(1380))));
            this.btnIniciar.Location = new System.Drawing.Point(IntConstants.GetIndex(1384), IntConstants.GetIndex(1388));
            this.btnIniciar.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1392));
            this.btnIniciar.Name = StringTable.GetString(3609);
            this.btnIniciar.Size = new System.Drawing.Size(IntConstants.GetIndex(1396), IntConstants.GetIndex(1400));
            this.btnIniciar.TabIndex = IntConstants.GetIndex(1404);
            this.btnIniciar.Text = StringTable.GetString(3624);
            this.btnIniciar.UseVisualStyleBackColor = IntConstants.GetIndex(1408) != 0;
            this.btnIniciar.Click += new System.EventHandler(this.btnIniciar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Anchor = ((System.Windows.Forms.AnchorStyles)(IntConstants.GetIndex(1412)));
            this.btnSair.DialogResult = ((System.Windows.Forms.DialogResult)(IntConstants.GetIndex(1416)));
            this.btnSair.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(1420), ((System.Drawing.FontStyle)(IntConstants.GetIndex(1424))), ((System.Drawing.GraphicsUnit)(IntConstants.GetIndex(1428))), ((byte)(IntConstants.GetIndex(1432))));
            this.btnSair.Location = new System.Drawing.Point(IntConstants.GetIndex(1436), IntConstants.GetIndex(1440));
            this.btnSair.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1444));
            this.btnSair.Name = StringTable.GetString(3651);
            this.btnSair.Size = new System.Drawing.Size(IntConstants.GetIndex(1448), IntConstants.GetIndex(1452));
            this.btnSair.TabIndex = IntConstants.GetIndex(1456);
            this.btnSair.Text = StringTable.GetString(3674);
            this.btnSair.UseVisualStyleBackColor = IntConstants.GetIndex(1460) != 0;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnIniciar);
            this.panelControl1.Controls.Add(this.btnSair);
            this.panelControl1.Dock = ((System.Windows.Forms.DockStyle)(IntConstants.GetIndex(1464)));
            this.panelControl1.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(1468), ((System.Drawing.FontStyle)(IntConstants.GetIndex(1472))), ((System.Drawing.GraphicsUnit)(IntConstants.GetIndex(1476))), ((byte)(IntConstants.GetIndex(1480))));
            this.panelControl1.Location = new System.Drawing.Point(IntConstants.GetIndex(1484), IntConstants.GetIndex(1488));
            this.panelControl1.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1492));
            this.panelControl1.Name = StringTable.GetString(3687);
            this.panelControl1.Size = new System.Drawing.Size(IntConstants.GetIndex(1496), IntConstants.GetIndex(1500));
            this.panelControl1.TabIndex = IntConstants.GetIndex(1504);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.SubTitulo);
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)(IntConstants.GetIndex(1508)));
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(IntConstants.GetIndex(1512), IntConstants.GetIndex(1516));
            this.panel1.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1520));
            this.panel1.Name = StringTable.GetString(3700);
            this.panel1.Size = new System.Drawing.Size(IntConstants.GetIndex(1524), IntConstants.GetIndex(1528));
            this.panel1.TabIndex = IntConstants.GetIndex(1532);
            // 
            // SubTitulo
            // 
            this.SubTitulo.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetSingle(1536), ((System.Drawing.FontStyle)(IntConstants.GetIndex(1540))), ((System.Drawing.GraphicsUnit)(IntConstants.GetIndex(1544))), ((byte)(IntConstants.GetIndex(1548))));
            this.SubTitulo.Location = new System.Drawing.Point(IntConstants.GetIndex(1552), IntConstants.GetIndex(1556));
            this.SubTitulo.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1560), IntConstants.GetIndex(1564), IntConstants.GetIndex(1568), IntConstants.GetIndex(1572));
            this.SubTitulo.Name = StringTable.GetString(3754);
            this.SubTitulo.Size = new System.Drawing.Size(IntConstants.GetIndex(1576), IntConstants.GetIndex(1580));
            this.SubTitulo.TabIndex = IntConstants.GetIndex(1584);
            this.SubTitulo.Text = StringTable.GetString(3775);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(IntConstants.GetIndex(1588)));
            this.label1.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetSingle(1592), ((System.Drawing.FontStyle)(IntConstants.GetIndex(1596))), ((System.Drawing.GraphicsUnit)(IntConstants.GetIndex(1600))), ((byte)(IntConstants.GetIndex(1604))));
            this.label1.Location = new System.Drawing.Point(IntConstants.GetIndex(1608), IntConstants.GetIndex(1612));
            this.label1.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1616), IntConstants.GetIndex(1620), IntConstants.GetIndex(1624), IntConstants.GetIndex(1628));
            this.label1.Name = StringTable.GetString(4023);
            this.label1.Size = new System.Drawing.Size(IntConstants.GetIndex(1632), IntConstants.GetIndex(1636));
            this.label1.TabIndex = IntConstants.GetIndex(1640);
            this.label1.Text = StringTable.GetString(4050);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(IntConstants.GetIndex(1644)));
            this.label2.Location = new System.Drawing.Point(IntConstants.GetIndex(1648), IntConstants.GetIndex(1652));
            this.label2.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1656), IntConstants.GetIndex(1660), IntConstants.GetIndex(1664), IntConstants.GetIndex(1668));
            this.label2.Name = StringTable.GetString(4083);
            this.label2.Size = new System.Drawing.Size(IntConstants.GetIndex(1672), IntConstants.GetIndex(1676));
            this.label2.TabIndex = IntConstants.GetIndex(1680);
            this.label2.Text = StringTable.GetString(4132);
            // 
            // panelMensagens
            // 
            this.panelMensagens.Controls.Add(this.lblTitulo);
            this.panelMensagens.Controls.Add(this.label2);
            this.panelMensagens.Controls.Add(this.label1);
            this.panelMensagens.Location = new System.Drawing.Point(IntConstants.GetIndex(1684), IntConstants.GetIndex(1688));
            this.panelMensagens.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1692));
            this.panelMensagens.Name = StringTable.GetString(4472);
            this.panelMensagens.Size = new System.Drawing.Size(IntConstants.GetIndex(1696), IntConstants.GetIndex(1700));
            this.panelMensagens.TabIndex = IntConstants.GetIndex(1704);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Anchor = ((System.Windows.Forms.AnchorStyles)(IntConstants.GetIndex(1708)));
            this.lblTitulo.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetSingle(1712), ((System.Drawing.FontStyle)(IntConstants.GetIndex(1716))), ((System.Drawing.GraphicsUnit)(IntConstants.GetIndex(1720))), ((byte)(IntConstants.GetIndex(1724))));
            this.lblTitulo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTitulo.Location = new System.Drawing.Point(IntConstants.GetIndex(1728), IntConstants.GetIndex(1732));
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1736), IntConstants.GetIndex(1740), IntConstants.GetIndex(1744), IntConstants.GetIndex(1748));
            this.lblTitulo.Name = StringTable.GetString(4511);
            this.lblTitulo.Size = new System.Drawing.Size(IntConstants.GetIndex(1752), IntConstants.GetIndex(1756));
            this.lblTitulo.TabIndex = IntConstants.GetIndex(1760);
            this.lblTitulo.Text = StringTable.GetString(4550);
            // 
            // panelLoader
            // 
            this.panelLoader.Controls.Add(this.lblStatus);
            this.panelLoader.Location = new System.Drawing.Point(IntConstants.GetIndex(1764), IntConstants.GetIndex(1768));
            this.panelLoader.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1772));
            this.panelLoader.Name = StringTable.GetString(4585);
            this.panelLoader.Size = new System.Drawing.Size(IntConstants.GetIndex(1776), IntConstants.GetIndex(1780));
            this.panelLoader.TabIndex = IntConstants.GetIndex(1784);
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(IntConstants.GetIndex(1788)));
            this.lblStatus.AutoSize = IntConstants.GetIndex(1792) != 0;
            this.lblStatus.Font = new System.Drawing.Font(StringTable.GetString(3713), IntConstants.GetSingle(1796), ((System.Drawing.FontStyle)(IntConstants.GetIndex(1800))), ((System.Drawing.GraphicsUnit)(IntConstants.GetIndex(1804))), ((byte)(IntConstants.GetIndex(1808))));
            this.lblStatus.Location = new System.Drawing.Point(IntConstants.GetIndex(1812), IntConstants.GetIndex(1816));
            this.lblStatus.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1820), IntConstants.GetIndex(1824), IntConstants.GetIndex(1828), IntConstants.GetIndex(1832));
            this.lblStatus.Name = StringTable.GetString(4616);
            this.lblStatus.Size = new System.Drawing.Size(IntConstants.GetIndex(1836), IntConstants.GetIndex(1840));
            this.lblStatus.TabIndex = IntConstants.GetIndex(1844);
            this.lblStatus.Text = StringTable.GetString(4643);
            // 
            // ErrorReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(1848), IntConstants.GetSingle(1852));
            this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(IntConstants.GetIndex(1856)));
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnSair;
            this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(1860), IntConstants.GetIndex(1864));
            this.ControlBox = IntConstants.GetIndex(1868) != 0;
            this.Controls.Add(this.panelMensagens);
            this.Controls.Add(this.panelLoader);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(1872), ((System.Drawing.FontStyle)(IntConstants.GetIndex(1876))), ((System.Drawing.GraphicsUnit)(IntConstants.GetIndex(1880))), ((byte)(IntConstants.GetIndex(1884))));
            this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)(IntConstants.GetIndex(1888)));
            this.Margin = new System.Windows.Forms.Padding(IntConstants.GetIndex(1892));
            this.MaximizeBox = IntConstants.GetIndex(1896) != 0;
            this.MinimizeBox = IntConstants.GetIndex(1900) != 0;
            this.Name = StringTable.GetString(4656);
            this.ShowIcon = IntConstants.GetIndex(1904) != 0;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(IntConstants.GetIndex(1908)));
            this.Text = StringTable.GetString(4677);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ErrorReportForm_FormClosing);
            this.Load += new System.EventHandler(this.ErrorReportForm_Load);
            this.panelControl1.ResumeLayout(IntConstants.GetIndex(1912) != 0);
            this.panel1.ResumeLayout(IntConstants.GetIndex(1916) != 0);
            this.panelMensagens.ResumeLayout(IntConstants.GetIndex(1920) != 0);
            this.panelLoader.ResumeLayout(IntConstants.GetIndex(1924) != 0);
            this.panelLoader.PerformLayout();
            this.ResumeLayout(IntConstants.GetIndex(1928) != 0);

        }

        #endregion

        private System.Windows.Forms.Button btnIniciar;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.Panel panelControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label SubTitulo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelMensagens;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel panelLoader;
        private System.Windows.Forms.Label lblStatus;
    }
}
