namespace Gestor.Listagens
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Collections;
    using System.Collections.Generic;
    using Gestor.Utilitarios;
    using DevExpress.XtraBars.Docking2010.Customization;
    using Dapper;
    using System.Linq;
    using Gestor.Models.Pessoas;
    using Gestor.Models.Financeiro;
    using DevExpress.XtraEditors.Controls;

    public class frmListaMovimento : Gestor.Views.Core.ListaPadrao
    {
        public frmListaMovimento()
        {
            var Config_Estados_Grid = new Gestor.Classes.ConfiguracaoStatusGrid[] {
                new Gestor.Classes.ConfiguracaoStatusGrid("Baixado",
                    Gestor.Classes.Grid.ColorLinhaSaleBaixado, Gestor.Classes.Grid.ColorLinhaSaleBaixadoFonte, false),
                new Gestor.Classes.ConfiguracaoStatusGrid("Aberto",
                    Gestor.Classes.Grid.ColorLinhaSaleAberto, Gestor.Classes.Grid.ColorLinhaSaleAbertoFonte, false)
            };
            this.configEstadosGrid = Config_Estados_Grid;
            InitializeComponent();
            this.tipo_FormDados = typeof(Gestor.Views.Financeiro.frmMovimento);
            this.IDType = typeof(Movimento);

            this.filtroPeriodo.Opcoes = new string[] {
                "Conclusão",
                "Vencimento"
            };

            this.gvRegistros.ConfigurarEstadoPedidos(this.colTipo, this.configEstadosGrid);

            this.lkContaCorrente.AsLookup<ContaCorrente>(Gestor.Controles.Lookup.ContaCorrente);
            this.lkFuncionario.AsLookup<Pessoa>(Gestor.Controles.Lookup.Funcionario);

        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            AtualizarRegistros();
        }

        public override System.Collections.IList CarregarRegistros()
        {
            var CamposSQL = "m.*, cc.nome AS conta, c.nome_fantasia AS cliente, f.nome_fantasia AS fornecedor";
            var sql = String.Format("SELECT {0} FROM {1} m {2}", CamposSQL, typeof(Movimento).Name, "");

            sql += " LEFT JOIN contas_correntes cc ON cc.id = m.id_conta_corrente AND m.tipo = 'deposito_retirada'";
            sql += " LEFT JOIN clientes c ON c.id = m.id_pessoa AND m.tipo = 'recebimento'";
            sql += " LEFT JOIN fornecedores f ON f.id = m.id_pessoa AND m.tipo = 'contas_a_pagar'";

            var filtro = new Utilitarios.FiltroSQL();

            if (!string.IsNullOrEmpty(this.txtDescricao.Text))
            {
                filtro.Escrever("m.descricao LIKE @nome");
            }

            var campoData = (filtroPeriodo.Periodo == 0 ? "m.data_conclusao" : "m.data_vencimento");

            filtro.Escrever(campoData + " BETWEEN @data_ini AND @data_ate");

            var CheckList = cbTipoMovimento.Properties.Items.Cast<CheckedListBoxItem>().Where(p2 => p2.CheckState == CheckState.Checked);
            if (CheckList.Count() > 0)
            {
                var FiltroConsideraTipoMovimento = new Utilitarios.FiltroSQL();
                if (cbTipoMovimento.Properties.Items[0].CheckState == CheckState.Checked){
                    FiltroConsideraTipoMovimento.Escrever($"m.tipo IN ('recebimento', 'deposito_retirada', 'devolucao_contas_pagar')");
                }
                if (cbTipoMovimento.Properties.Items[1].CheckState == CheckState.Checked){
                    FiltroConsideraTipoMovimento.Or($"m.tipo IN ('contas_a_pagar', 'deposito_retirada', 'devolucao_recebimento')");
                }
                filtro.Escrever(FiltroConsideraTipoMovimento);
            }
            

            if (this.lkFuncionario.EditValue != null)
            {
                filtro.Escrever("m.id_pessoa=@funcionario");
            }

            if (this.lkContaCorrente.EditValue != null)
            {
                filtro.Escrever("m.id_conta_corrente=@conta_corrente");
            }

            var filtrosql = filtro.ToString();

            if (!string.IsNullOrEmpty(filtrosql))
                sql += Environment.NewLine + " WHERE " + filtrosql;

            return Dapper.SqlMapper.Query<Movimento>(this.DB.Connection, sql, new
            {
                nome = "%" + this.txtDescricao.Text + "%",
                data_ini = this.filtroPeriodo.dtPeriodo1.AsDate(),
                data_ate = this.filtroPeriodo.dtPeriodo2.AsDate(),
                funcionario = Convert.ToInt32(this.lkFuncionario.EditValue),
                conta_corrente = Convert.ToInt32(this.lkContaCorrente.EditValue)
            }).ToList();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaMovimento));
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbTipoMovimento = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lkFuncionario = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.lkContaCorrente = new DevExpress.XtraEditors.LookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFornecedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecorrencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalParcelas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParcelasConcluidas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataConclusao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.colStatusCte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcesso = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoMovimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkFuncionario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkContaCorrente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRegistros
            // 
            this.gridRegistros.Location = new System.Drawing.Point(20, 100);
            this.gridRegistros.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(14, 13, 14, 13);
            this.gridRegistros.Size = new System.Drawing.Size(803, 317);
            // 
            // gvRegistros
            // 
            this.gvRegistros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCliente,
            this.colFornecedor,
            this.colConta,
            this.colDescricao,
            this.colTipo,
            this.colRecorrencia,
            this.colTotalParcelas,
            this.colParcelasConcluidas,
            this.colDataInicio,
            this.colDataConclusao,
            this.colStatus,
            this.colObservacao,
            this.colValor,
            this.colStatusCte,
            this.colAcesso});
            this.gvRegistros.OptionsView.ColumnAutoWidth = false;
            this.gvRegistros.OptionsView.ShowGroupedColumns = true;
            this.gvRegistros.OptionsView.ShowIndicator = false;
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Models.Financeiro.Movimento);
            // 
            // btnIncluir
            // 
            this.btnIncluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluir.ImageOptions.Image")));
            // 
            // btnEditar
            // 
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.Image")));
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.ImageOptions.Image")));
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.btnAtualizar);
            this.pnlFiltro.Controls.Add(this.lkContaCorrente);
            this.pnlFiltro.Controls.Add(this.label6);
            this.pnlFiltro.Controls.Add(this.lkFuncionario);
            this.pnlFiltro.Controls.Add(this.label7);
            this.pnlFiltro.Controls.Add(this.label5);
            this.pnlFiltro.Controls.Add(this.cbTipoMovimento);
            this.pnlFiltro.Controls.Add(this.txtDescricao);
            this.pnlFiltro.Controls.Add(this.label2);
            this.pnlFiltro.Controls.Add(this.filtroPeriodo);
            this.pnlFiltro.Size = new System.Drawing.Size(858, 53);
            this.pnlFiltro.Visible = true;
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.Name = "filtroPeriodo";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(502, 6);
            this.txtDescricao.MenuManager = this.barManager1;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(185, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(553, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 13);
            this.label2.Text = "Contas A Pagar";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(499, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.Text = "Depósito";
            // 
            // cbTipoMovimento
            // 
            this.cbTipoMovimento.EditValue = "";
            this.cbTipoMovimento.Location = new System.Drawing.Point(340, 6);
            this.cbTipoMovimento.Margin = new System.Windows.Forms.Padding(14, 13, 21, 20);
            this.cbTipoMovimento.MenuManager = this.barManager1;
            this.cbTipoMovimento.Name = "cbTipoMovimento";
            this.cbTipoMovimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoMovimento.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Entradas"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Saídas")});
            // 
            // lkFuncionario
            // 
            this.lkFuncionario.Location = new System.Drawing.Point(342, 27);
            this.lkFuncionario.Margin = new System.Windows.Forms.Padding(14, 13, 21, 20);
            this.lkFuncionario.MenuManager = this.barManager1;
            this.lkFuncionario.Name = "lkFuncionario";
            this.lkFuncionario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkFuncionario.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nome", "Nome"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("cpf", "CPF")});
            this.lkFuncionario.Properties.NullText = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(395, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.Text = "Funcionário";
            // 
            // lkContaCorrente
            // 
            this.lkContaCorrente.Location = new System.Drawing.Point(121, 27);
            this.lkContaCorrente.Margin = new System.Windows.Forms.Padding(14, 13, 21, 20);
            this.lkContaCorrente.MenuManager = this.barManager1;
            this.lkContaCorrente.Name = "lkContaCorrente";
            this.lkContaCorrente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkContaCorrente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("nome", "Nome"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("saldo", "Saldo")});
            this.lkContaCorrente.Properties.NullText = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(76, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.Text = "Conta";
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colCliente
            // 
            this.colCliente.Caption = "Cliente";
            this.colCliente.FieldName = "cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 1;
            // 
            // colFornecedor
            // 
            this.colFornecedor.Caption = "Fornecedor";
            this.colFornecedor.FieldName = "fornecedor";
            this.colFornecedor.Name = "colFornecedor";
            this.colFornecedor.Visible = true;
            this.colFornecedor.VisibleIndex = 2;
            // 
            // colConta
            // 
            this.colConta.Caption = "Conta Corrente";
            this.colConta.FieldName = "conta";
            this.colConta.Name = "colConta";
            this.colConta.Visible = true;
            this.colConta.VisibleIndex = 3;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descricao";
            this.colDescricao.FieldName = "descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 5;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 6;
            // 
            // colRecorrencia
            // 
            this.colRecorrencia.Caption = "Recorrência";
            this.colRecorrencia.FieldName = "recorrencia";
            this.colRecorrencia.Name = "colRecorrencia";
            // 
            // colTotalParcelas
            // 
            this.colTotalParcelas.Caption = "Qtd Parcelas";
            this.colTotalParcelas.FieldName = "total_parcelas";
            this.colTotalParcelas.Name = "colTotalParcelas";
            this.colTotalParcelas.Visible = true;
            this.colTotalParcelas.VisibleIndex = 8;
            // 
            // colParcelasConcluidas
            // 
            this.colParcelasConcluidas.Caption = "Qtd Concluídas";
            this.colParcelasConcluidas.FieldName = "parcelas_concluida";
            this.colParcelasConcluidas.Name = "colParcelasConcluidas";
            this.colParcelasConcluidas.Visible = true;
            this.colParcelasConcluidas.VisibleIndex = 9;
            // 
            // colDataInicio
            // 
            this.colDataInicio.Caption = "Data Início";
            this.colDataInicio.FieldName = "data_inicio";
            this.colDataInicio.Name = "colDataInicio";
            this.colDataInicio.Visible = true;
            this.colDataInicio.VisibleIndex = 10;
            // 
            // colDataConclusao
            // 
            this.colDataConclusao.Caption = "Data Conclusão";
            this.colDataConclusao.FieldName = "data_conclusao";
            this.colDataConclusao.Name = "colDataConclusao";
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "status";
            this.colStatus.Name = "colStatus";
            // 
            // colObservacao
            // 
            this.colObservacao.Caption = "Observação";
            this.colObservacao.FieldName = "observacao";
            this.colObservacao.Name = "colObservacao";
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.FieldName = "valor";
            this.colValor.Name = "colValor";
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 14;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Location = new System.Drawing.Point(727, 6);
            this.btnAtualizar.Margin = new System.Windows.Forms.Padding(14, 13, 14, 13);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(114, 33);
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // colStatusCte
            // 
            this.colStatusCte.Caption = "Status CTE";
            this.colStatusCte.FieldName = "status_cte";
            this.colStatusCte.Name = "colStatusCte";
            this.colStatusCte.Visible = true;
            this.colStatusCte.VisibleIndex = 15;
            // 
            // colAcesso
            // 
            this.colAcesso.Caption = "Acesso";
            this.colAcesso.FieldName = "pct";
            this.colAcesso.Name = "colAcesso";
            this.colAcesso.Visible = true;
            this.colAcesso.VisibleIndex = 16;
            // 
            // frmListaMovimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 32F);
            this.ClientSize = new System.Drawing.Size(843, 437);
            this.Name = "frmListaMovimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Lista de Movimentações";
            ((System.ComponentModel.ISupportInitialize)(this.gridRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoMovimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkFuncionario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkContaCorrente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Gestor.Classes.ConfiguracaoStatusGrid[] configEstadosGrid;
        private System.ComponentModel.IContainer components = null;
        private Gestor.Controles.FiltroPeriodo filtroPeriodo;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbTipoMovimento;
        private DevExpress.XtraEditors.LookUpEdit lkFuncionario;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.LookUpEdit lkContaCorrente;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colFornecedor;
        private DevExpress.XtraGrid.Columns.GridColumn colConta;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colRecorrencia;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalParcelas;
        private DevExpress.XtraGrid.Columns.GridColumn colParcelasConcluidas;
        private DevExpress.XtraGrid.Columns.GridColumn colDataInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colDataConclusao;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraEditors.SimpleButton btnAtualizar;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusCte;
        private DevExpress.XtraGrid.Columns.GridColumn colAcesso;
    }
}
