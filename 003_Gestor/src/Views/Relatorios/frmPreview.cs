/*
 * Shows a report in a maximized window whose FastReport preview fills the form, and adds an
 * "Enviar Email" toolbar button after construction that opens frmRelatorioEmail modally with the
 * previewed report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FastReport;
using FastReport.DevComponents.DotNetBar;
using FastReport.Preview;

namespace Gestor.Views.Relatorios;

public class frmPreview : XtraForm
{
    private IContainer components;
    public PreviewControl previewControl;

    public frmPreview()
    {
        InitializeComponent();
        // Runs after InitializeComponent because it reads previewControl's toolbar, which exists
        // only once the control is created.
        confirmarEmail();
    }

    private void confirmarEmail()
    {
        var btn = new ButtonItem
        {
            Text = "Enviar Email",
            Visible = true,
            Style = eButtonStyle.ImageAndText
        };
        btn.Click += btnEnviarEmail_Click;

        // Reuses the image of toolbar item 3 when it is a ButtonItem, else none; the new button is
        // inserted right after it.
        var btnModelo = previewControl.ToolBar.Items[3] as ButtonItem;
        btn.Image = btnModelo?.Image;

        previewControl.ToolBar.Items.Insert(4, btn);
    }

    private void frmPreview_Load(object sender, EventArgs e)
    {
    }

    private void btnEnviarEmail_Click(object sender, EventArgs e)
    {
        using (var frmRelatorioEmail = new frmRelatorioEmail(previewControl.Report))
        {
            frmRelatorioEmail.ShowDialog();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null) components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        previewControl = new PreviewControl();
        SuspendLayout();
        previewControl.BackColor = SystemColors.AppWorkspace;
        previewControl.Buttons = PreviewButtons.All;
        previewControl.Dock = DockStyle.Fill;
        previewControl.Font = new Font("Tahoma", 8F);
        previewControl.Location = new Point(0, 0);
        previewControl.Name = "previewControl";
        previewControl.PageOffset = new Point(10, 10);
        previewControl.RightToLeft = RightToLeft.No;
        previewControl.SaveInitialDirectory = null;
        previewControl.Size = new Size(800, 450);
        previewControl.TabIndex = 0;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(800, 450);
        Controls.Add(previewControl);
        Name = "frmPreview";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Visualização";
        WindowState = FormWindowState.Maximized;
        Load += frmPreview_Load;
        ResumeLayout(false);
    }
}
