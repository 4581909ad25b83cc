/*
 * A form for the product-list report: GerarRelatorio passes the form itself to
 * GerarRelatorioListaProdutos.NovoListaPrdoduto, and each method logs any exception with the form
 * before rethrowing it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NFe.Classes;
using Gestor.Biblioteca.Utilidades;

namespace Gestor.TelasRelatorios.Produtos
{
    public class frmRelListaProdutos : frmGerarRelatorio
    {
        private IContainer components;
        private LookUpEdit luePessoa;

        public frmRelListaProdutos()
        {
            InitializeComponent();
        }

        public override void GerarRelatorio()
        {
            try
            {
                GerarRelatorioListaProdutos.NovoListaPrdoduto(this);
            }
            catch (Exception ex)
            {
                FuncoesUteis.LogarErro(ex, this);
                throw;
            }

        }

        /// <summary>
        /// Realiza a limpeza de memória quando o formuário é destruído
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The container is disposed only on an explicit Dispose call and only if one
                // exists, while base.Dispose always runs.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                FuncoesUteis.LogarErro(ex, this, disposing);
                throw;
            }
        }

        #region InitializeComponent
        /// <summary>
        /// Property setup sits between BeginInit/EndInit and SuspendLayout/ResumeLayout, so the
        /// lookup and the layout are applied once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            try
            {
                luePessoa = new LookUpEdit();
                ((ISupportInitialize)(luePessoa.Properties)).BeginInit();
                SuspendLayout();
                // 
                // luePessoa
                // 
                luePessoa.Location = new Point(151, 242);
                luePessoa.Name = "luePessoa";
                luePessoa.Properties.Buttons.AddRange(new[]
                    {
                        new EditorButton(ButtonPredefines.Combo)
                    });
                luePessoa.Size = new Size(250, 20);
                luePessoa.TabIndex = 44;
                // 
                // diretorio
                // 
                AutoScaleDimensions = new SizeF(6F, 13F);
                ClientSize = new Size(288, 164);
                Controls.Add(luePessoa);
                Name = "diretorio";
                Text = "Lista de produtos";
                Controls.SetChildIndex(luePessoa, 0);
                ((ISupportInitialize)(luePessoa.Properties)).EndInit();
                ResumeLayout(false);
            }
            catch (Exception ex)
            {
                FuncoesUteis.LogarErro(ex, this);
                throw;
            }

        }
        #endregion
    }
}
