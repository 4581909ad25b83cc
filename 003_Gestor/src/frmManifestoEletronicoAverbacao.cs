/*
 * Registers cargo insurance for an electronic manifest: when the user confirms, each referenced
 * document's authorized XML is sent to the insurer integration, and each returned number becomes a
 * saved insurance record on the manifest. Carregar does all the work and runs under a busy overlay
 * from the OK handler. Only the combo's second item triggers the process. On success the dialog
 * closes with OK; on any error a message box appears and the dialog stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Gestor.Modelos;
using Gestor.Integracao.Seguro;


namespace Gestor
{
    public class frmManifestoEletronicoAverbacao : Padrao.JanelaSemDados
    {
        /// <summary>
        /// Manifest supplied by the caller; Carregar reads its Documento list and appends to and
        /// saves its Seguros list.
        /// </summary>
        private ManifestoEletronico cManifesto;

        public frmManifestoEletronicoAverbacao(ManifestoEletronico manifesto)
        {
            InitializeComponent();
            cManifesto = manifesto;
        }

        private void Carregar()
        {
            try
            {
                // Index 0 is the placeholder "Seguradora" item; any index other than 0 or 1 passes
                // through and does nothing.
                if (cboSeguradora.SelectedIndex == 0)
                    throw new Exception("Escolha a Seguradora para o qual deseja fazer a averbação.");

                if (cboSeguradora.SelectedIndex == 1)
                {
                    // Maps access key to authorized XML; a repeated key makes Add throw, which the
                    // catch below reports.
                    var numeros = new Dictionary<string, string>();

                    if (cManifesto.Documento.Count == 0)
                        throw new Exception("O manifesto deverá ter como referência pelo menos 1 conhecimento de transporte inicial.");

                    foreach (var doc in cManifesto.Documento)
                    {
                        if (String.IsNullOrEmpty(doc.XML))
                            throw new Exception(String.Format("Não foi possível avericar o CTe: {0}. Ele deverá estar autorizado pela SEFAZ.", doc.ChaveAcesso));

                        numeros.Add(doc.ChaveAcesso, doc.XML);
                    }

                    var seguradora = new PortoSeguro();
                    // Each returned key is looked up in numeros below, so it must be one of the
                    // keys sent.
                    var codigos = seguradora.AverbarSeguro(numeros);

                    foreach (var chave in codigos.Keys)
                    {
                        var valor = 0m;
                        // Two characters at offset 20 choose the reader: "57" uses LerCTe, "55"
                        // uses LerNFe, and anything else leaves valor at 0.
                        var modelo = chave.Substring(20, 2);

                        if (modelo == "57")
                            valor = DocumentoFiscalXml.LerCTe(numeros[chave], true, 0).ValorTotal;
                        else if (modelo == "55")
                            valor = DocumentoFiscalXml.LerNFe(numeros[chave], true).ValorTotal;

                        var seguro = new ManifestoEletronicoSeguro()
                        {
                            NomeSeguradora = "Porto Seguro",
                            NumeroApolice = AppInfo.Configuracao.NumeroApolice,
                            NumeroAverbacao = codigos[chave],
                            CnpjSeguradora = "00000000000000",
                            CNPJ_CPF = cManifesto.Empresa.CNPJ_CPF,
                            ValorMercadoriaAverbacao = valor,
                            MDFe = cManifesto
                        };

                        // Skips numbers already on the manifest, so repeating the process adds no
                        // duplicate records.
                        if (cManifesto.Seguros.Count(x => x.NumeroAverbacao == codigos[chave]) == 0)
                        {
                            seguro.Salvar();
                            cManifesto.Seguros.Add(seguro);
                        }
                    }

                    // Saved after the loop so the manifest persists with all newly added records.
                    cManifesto.Salvar();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Carregar runs inside the overlay helper with the given busy message.
            Util.ExecutarComOverlay(this, () => Carregar(), "Averbando o manifesto...");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region DESIGNER GENERATED CODE

        private void InitializeComponent()
        {
            this.cboSeguradora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblInforme = new System.Windows.Forms.Label();
            this.btnVoltar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeguradora.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(337, 55);
            // 
            // cboSeguradora
            // 
            this.cboSeguradora.EditValue = "Porto";
            this.cboSeguradora.Location = new System.Drawing.Point(99, 83);
            this.cboSeguradora.Name = "cboSeguradora";
            this.cboSeguradora.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboSeguradora.Properties.Appearance.Options.UseFont = true;
            this.cboSeguradora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSeguradora.Properties.Items.AddRange(new object[] {
            "Seguradora",
            "Porto"});
            this.cboSeguradora.Size = new System.Drawing.Size(100, 20);
            this.cboSeguradora.TabIndex = 9;
            // 
            // lblInforme
            // 
            this.lblInforme.AutoSize = true;
            this.lblInforme.Location = new System.Drawing.Point(5, 61);
            this.lblInforme.Name = "lblInforme";
            this.lblInforme.Size = new System.Drawing.Size(190, 14);
            this.lblInforme.TabIndex = 11;
            this.lblInforme.Text = "Informe para qual seguradora deseja avarciar.";
            // 
            // btnVoltar
            // 
            this.btnVoltar.Image = global::Gestor.Properties.Resources.ok;
            this.btnVoltar.Location = new System.Drawing.Point(49, 122);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(100, 23);
            this.btnVoltar.TabIndex = 12;
            this.btnVoltar.Text = "Avaciar";
            this.btnVoltar.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Image = global::Gestor.Properties.Resources.cancelar;
            this.btnCancelar.Location = new System.Drawing.Point(155, 122);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 23);
            this.btnCancelar.TabIndex = 13;
            this.btnCancelar.Text = "Cancelar";
            // 
            // frmManifestoEletronicoAverbacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.ClientSize = new System.Drawing.Size(337, 159);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnVoltar);
            this.Controls.Add(this.lblInforme);
            this.Controls.Add(this.cboSeguradora);
            this.Name = "frmManifestoEletronicoAverbacao";
            this.Text = "Averbação do Manifesto Eletrônico";
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.cboSeguradora, 0);
            this.Controls.SetChildIndex(this.lblInforme, 0);
            this.Controls.SetChildIndex(this.btnVoltar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeguradora.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds a placeholder item and one insurer option, matching the index checks in Carregar.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboSeguradora;
        private System.Windows.Forms.Label lblInforme;
        private DevExpress.XtraEditors.SimpleButton btnVoltar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
    }
}
