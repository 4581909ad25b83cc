/*
 * Drives a dialog that licenses one company record, which the caller passes in. The constructor
 * picks the starting tab from whether the record already has a cKey. The "Gerar chave de
 * liberação" button branches on the selected tab: one tab sends the typed code to
 * SistemaController.GerarDadosLicenca, and the other sends a hyphenated code to LiberarAcessoWeb.
 * The "Liberar" button asks the controller whether a usage request exists. Every success path sets
 * DialogResult to OK.
 */
using DevExpress.Mvvm.Native;
using DevExpress.XtraEditors;
using Gestor.Classes;
using Gestor.Controllers.Sistema;
using Gestor.Models.Sistema;
using Gestor.Views.Core;
using LogicNP.CryptoLicensing;
using SharpBal.AccessControl;
using SharpBal.Utilities.Functions;
using System;
using System.Windows.Forms;

namespace Gestor.Views.Sistema
{
    public partial class frmLiberacao : JanelaSemDados
    {
        #region Variaveis
        
        /// <summary>
        /// Shared by every handler, and also handed to frmEmpresa and to the controller; its CNPJ
        /// and cKey are read again at each use rather than cached.
        /// </summary>
        private Empresa empresa;
        private string msgLiberacao;
        private SistemaController ctlSistema;

        #endregion
        
        #region Construtor
        
        /// <summary>
        /// msgLiberacao defaults to empty, and Form_Load then shows the default caption.
        /// </summary>
        public frmLiberacao(Empresa empresa, string msgLiberacao = "")
        {
            this.msgLiberacao = String.Empty;
            this.ctlSistema = new SistemaController();
            InitializeComponent();
            this.empresa = empresa;
            this.msgLiberacao = msgLiberacao;
            txtCNPJ.Text = this.empresa.CNPJ;

            // With a cKey present, the execution tab, which the designer disables, is enabled and
            // selected; otherwise only the key-generation tab can be used.
            if (!StringHelper.IsUndefined(this.empresa.cKey))
            {
                tabExecutarLiberacao.PageEnabled = true;
                xtraTabControl.SelectedTabPage = tabExecutarLiberacao;
            }
        }

        #endregion

        #region Metodos

        private void Form_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has stored the message, so a caller-supplied
            // text replaces the label caption.
            if (!StringHelper.IsUndefined(this.msgLiberacao))
            {
                lblLicenca.Text = this.msgLiberacao;
            }
            else
            {
                lblLicenca.Text = "Código de liberação";
            }
        }

        private void txtCNPJ_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (frmEmpresa frm = new frmEmpresa())
            {
                frm.Empresa = this.empresa;
                frm.ShowDialog();
                // Reread after the dialog closes, so a CNPJ that frmEmpresa changed on the same
                // object shows in the read-only box.
                txtCNPJ.Text = this.empresa.CNPJ;
            }
        }

        private void frmLiberacao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user-initiated closes ask for confirmation; answering anything but Yes cancels
            // the close, and other close reasons skip the prompt.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = XtraMessageBox.Show("Deseja realmente fechar a janela de liberação?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                // The controller query runs inside WaitDialog.Do; when no usage request is found,
                // an exception carries the message to the user instead of a success dialog.
                WaitDialog.Do(this, delegate
                {
                    if (this.ctlSistema.PossuiPedidoUso(this.empresa))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Liberação realizada com sucesso.");
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        throw new Exception("Não foi encontrado nenhum pedido de uso. \n Será necessário realizar a solicitação antes de consultar.");
                    }
                });
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ocorreu um erro ao tentar consultar a liberação: ", ex.Message);
            }
        }

        private void btnGerarLiberar_Click(object sender, EventArgs e)
        {
            try
            {
                // This early check applies only while the record has no cKey, and it runs before
                // the wait dialog opens.
                if (StringHelper.IsUndefined(this.empresa.cKey))
                {
                    if (StringHelper.IsUndefined(txtCodLiberacao.Text))
                    {
                        throw new Exception("Informe o codigo de ativação para gerar a chave de liberação.");
                    }
                }

                WaitDialog.Do(this, delegate
                {
                    
                    // The branch follows the visible tab, so the same button either generates a
                    // key or executes the release.
                    if (xtraTabControl.SelectedTabPage == tabGerarChave)
                    {
                        if (StringHelper.IsUndefined(txtCodLiberacao.Text))
                        {
                            throw new Exception("Informe o codigo de ativação devidamente.");
                        }

                        DadosLicenca dadosLicenca = this.ctlSistema.GerarDadosLicenca(this.empresa, txtCodLiberacao.Text);
                    }
                    else
                    {
                        if (StringHelper.IsUndefined(txtCodAtivacao.Text))
                        {
                            throw new Exception("Informe o codigo de liberação devidamente.");
                        }

                        string txtChave = txtCodAtivacao.Text;
                        char split = '-';

                        // The code must split on '-' into at least three parts: "A-B-C" gives 3
                        // and passes, while "A-B" gives 2 and is rejected.
                        if (txtChave.Split(split).Length < 3)
                        {
                            throw new Exception("Informe o codigo de liberação devidamente.");
                        }

                        DateTime dRetorno = this.ctlSistema.LiberarAcessoWeb(this.empresa, txtCodAtivacao.Text);
                    }

                    DevExpress.XtraEditors.XtraMessageBox.Show("Liberação realizada com sucesso.");
                    // Both branches reach this line only when no check above has thrown.
                    DialogResult = DialogResult.OK;
                });
            }
            catch (Exception ex)
            { 
                DevExpress.XtraEditors.XtraMessageBox.Show("Ocorreu um erro ao tentar executar a Liberação/Gerar chave: ", ex.Message);
            }
        }

        #endregion
    }
}
