/*
 * Handles a data-entry window for a cash movement (Movimento), linked to the people, bank account
 * and company lookups set up in the constructor. When the base window loads a record, SetObjeto
 * also refreshes that record's transfer list. Salvar saves only unsaved records (Id 0). It saves
 * the movement and, when Valor is nonzero, a pending transfer from the configured movement account
 * to the chosen destination account, both in one database transaction. After commit it reports
 * success, prints a receipt and puts the navigator back in new-record state. Records that already
 * have an Id, or no record at all, keep every control locked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Gestor.Controllers.Financeiro;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Enums.Situacao;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;
using Gestor.Views.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace Gestor.Views.Financeiro
{
    public partial class frmMovimento : Core.JanelaDados
    {
        #region " controles "

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SearchLookUpEdit comboBox4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SearchLookUpEdit comboBox5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LookUpEdit comboBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;

        #endregion
        #region " propriedades "
        
        /// <summary>
        /// Controller supplies the configuration and transfer queries, MovimentoDomain does the
        /// generic Get and Save calls, and RelatorioController prints the reports.
        /// </summary>
        FinanceiroController Controller = new FinanceiroController();
        MovimentoController MovimentoDomain = new MovimentoController();
        RelatorioController RelatorioController = new RelatorioController();

        #endregion
        #region " construtores "
        public frmMovimento()
        {
            //Inicializando o formulario
            InitializeComponent();
            
            //Definindo o titulo
            this.Titulo = "Movimento de caixa";
            
            //Alterando os campos de lookup
            Controles.Ext.AsLookup<Pessoa>(this.comboBox4, Controles.Lookup.Funcionario);
            // Copies comboBox4's data source as it stands after AsLookup, so both search editors
            // list the same rows.
            this.searchLookUpEdit2.Properties.DataSource = this.comboBox4.Properties.DataSource;
            Controles.Ext.AsLookup<ContaCorrente>(this.comboBox5, Controles.Lookup.ContaCorrente);
            Controles.Ext.AsLookup<Empresa>(this.comboBox1, Controles.Lookup.Empresa);

            gridView3.SetDefaultColumnPainter(gridColumn2,gridColumn3,gridColumn6,gridColumn7,gridColumn8);
        }
        #endregion

        #region " private methods "

        /// <summary>
        /// Replaces the record's Transferencias with those read for its Id; clearing first keeps
        /// repeated calls, from SetObjeto, Salvar and RecarregarRegistro, from stacking duplicates.
        /// A null record is left alone.
        /// </summary>
        private void FormCarregado()
        {
            var registro = this.RegistroAtual<Movimento>();
            if (registro != null)
            {
                registro.Transferencias.Clear();
                registro.Transferencias.AddRange(Controller.GetTransferenciasMovimento(registro.Id));
            }
        }
        #endregion
        #region " public methods "
        public override void SetObjeto(object objeto)
        {
            // The base call runs first so RegistroAtual below already returns the new object.
            base.SetObjeto(objeto);
            FormCarregado();
        }
        public override void TravarDestravarCampos(bool travar)
        {
            var registro = this.RegistroAtual<Movimento>();
            // Only an unsaved record (Id 0) follows the travar flag; saved movements are never
            // editable here.
            if (registro != null && registro.Id == 0)
            {
                //trava os controles
                this.LockUnlockControls(travar);
                //Deixa os campo InseridoAutomatico ReadOnly
                this.dateEdit2.SetControlReadOnly(registro.Id != 0);
                this.searchLookUpEdit2.SetControlReadOnly(registro.Id != 0);
                this.textEdit6.SetControlReadOnly(registro.Id != 0);
                this.textEdit7.SetControlReadOnly(registro.Id != 0);
                this.textEdit8.SetControlReadOnly(registro.Id != 0);
                this.textEdit9.SetControlReadOnly(registro.Id != 0);
                this.textEdit10.SetControlReadOnly(registro.Id != 0);
            }
            else
            {
                // Saved records and an empty window lock every control whatever travar says.
                this.LockUnlockControls(true);
            }

        }
        /// <summary>
        /// Metodo salvar o registro atual
        /// </summary>
        public override void Salvar()
        {
            //Pegando o registro para salver
            var registro = this.RegistroAtual<Movimento>();
            // Saving an existing record writes nothing; it only resets the navigator at the end of
            // the method.
            if (registro != null && registro.Id == 0)
            {
                // The movement and its transfer share this transaction, so a failure in either one
                // rolls back both.
                var dbtransaction = this.CurrentTransaction();
                try
                {
                    MovimentoDomain.Save<Movimento>(registro, dbtransaction);
                    // A zero Valor saves just the movement with no transfer.
                    if (registro.Valor != 0)
                    {
                        // The origin account comes from the general configuration; a missing
                        // configuration or an Id of 0 throws, and the catch below rolls back the
                        // movement already saved.
                        int? idContaCorrente = Controller.GetConfigGeralConfiguracao()?.MovimentoContaCorrente;
                        if (idContaCorrente == null || idContaCorrente == 0) throw new Exception("Necessario configurar a conta corrente do movimento de caixa");
                        int? idContaDestino = registro.ContaCorrente?.Id;
                        if (idContaDestino == null) throw new Exception("Necessario configurar a conta corrente de destino para a transferencia");
                         
                        // Example: Valor 150, configured account 3 and destination 7 give a
                        // pending transfer of 150 from account 3 to 7. IdMovimento uses
                        // registro.Id as it stands after the movement save, which is why the
                        // movement is saved first.
                        var tranferenciaConta = new TransferenciaConta()
                        {
                            TipoTransferencia = TipoTransferenciaEnum.ContaCorrente,
                            SituacaoTransferencia = SituacaoTransferenciaEnum.Pendente,
                            ValorTransferencia = registro.Valor,
                            IdMovimento = registro.Id, //Setando o id do movimento de caixa
                            IdContaCorrenteOrigem = (int)idContaCorrente,   //Setando como origem a conta corrente especial criada com base no que foi configurado no ConfigGeral.MovimentoContaCorrente
                            IdContacorrenteDestino = (int)idContaDestino,   //Setando como destino o oque foi definido na search onde se deseja realizar o movimento de caixa
                            DataTransferencia = DateTime.Now,
                            DescricaoTransferencia = "Movimento de caixa",
                            IdEmpresa = UsuarioAtual.Empresa.Id,
                            IdUsuario = UsuarioAtual.Id
                        };

                        MovimentoDomain.Save<TransferenciaConta>(tranferenciaConta, dbtransaction);
                    }
                    dbtransaction.Commit();
                    // Clearing the reference after commit means later failures in this try block
                    // reach the catch without calling Rollback on a committed transaction.
                    dbtransaction = null;
                    
                    Mensagem.PreencherDados("Movimento de caixa", "Movimentação de caixa realizada com sucesso");
                    // Reloads the transfers just written so the record shows them.
                    this.FormCarregado();
                    // Printing has its own try, so a report error is shown but does not roll back
                    // or hide the save.
                    try
                    {
                        this.RelatorioController.ImprimirMovimentoCaixa(registro.Id);
                    }
                    catch (Exception e)
                    {
                        Helpers.ExibirMensagemErro("Erro geração de relatorio", Tools.Text.textErro(e));
                    }
                    
                    this.SituacaoNavegador(SituacaoNavegadorEnum.NovoRegistro);
                    this.ObjetoTransferirDadosTela(registro);
                }
                catch (Exception ex)
                {
                    // Rollback runs only when commit was not reached. Resetting Id to 0 makes the
                    // record count as unsaved again, so it stays editable and Salvar can be
                    // retried.
                    dbtransaction?.Rollback();
                    registro.Id = 0;
                    Helpers.MostrarMensagemErroException(ex, true);
                }
                return;
            }
            this.SituacaoNavegador(SituacaoNavegadorEnum.NovoRegistro);
        }
        /// <summary>
        /// Rereads the current record by Id and loads it again. SetObjeto already refreshes the
        /// transfers, and the extra FormCarregado call refetches them; the Clear keeps that from
        /// duplicating.
        /// </summary>
        private void RecarregarRegistro()
        {
            Movimento registro = this.RegistroAtual<Movimento>();
            this.SetObjeto(MovimentoDomain.Get<Movimento>(registro.Id));
            FormCarregado();
        }
        /// <summary>
        /// Click handler that prints the exit report for the current movement; with no record
        /// loaded it does nothing.
        /// </summary>
        private void comboBoxMovimentoSaida_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Movimento registro = this.RegistroAtual<Movimento>();
            // The local function captures registro, so the report is printed for the record that
            // was current when the button was clicked.
            void fazRelatorioMovimentoSaida()
            {
                this.RelatorioController.ImprimirRelatorioMovimentoSaida(registro.Id);
            }
            if (registro != null)
            {
                // The report call is passed to Do as a delegate with an empty second argument
                // instead of being called directly.
                this.Do(fazRelatorioMovimentoSaida, "");
            }
        }

        #endregion
        
    }


}
