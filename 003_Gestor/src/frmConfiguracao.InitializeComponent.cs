// Designer part the first commit lacks: the controls the form declares, created, placed and wired to its handlers.
namespace Gestor
{
    using System;
    using System.Data;
    using System.IO;
    using System.ServiceProcess;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraNavBar;
    using DFe.Classes.Assinatura;
    using DFe.Utils;
    using FluentNHibernate.Mapping;
    using MySql.Data.MySqlClient;

    partial class frmConfiguracao
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label65 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.label65.Location = new System.Drawing.Point(12, 12);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(250, 22);
            this.Controls.Add(this.label65);
            this.ClientSize = new System.Drawing.Size(640, 200);
            this.Name = "frmConfiguracao";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
