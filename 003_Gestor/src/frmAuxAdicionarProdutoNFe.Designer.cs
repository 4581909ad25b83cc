using System;

namespace Gestor
{
    partial class frmAuxAdicionarProdutoNFe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, disposing);
                throw;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            try
            {
                this.components = new System.ComponentModel.Container();
                resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAuxAdicionarProdutoNFe));
                this.label1 = new System.Windows.Forms.Label();
                this.label15 = new System.Windows.Forms.Label();
                this.tx_v_unit = new DevExpress.XtraEditors.TextEdit();
                this.label5 = new System.Windows.Forms.Label();
                this.tx_q_entrada = new DevExpress.XtraEditors.TextEdit();
                this.tx_v_total = new DevExpress.XtraEditors.TextEdit();
                this.tx_codigo = new DevExpress.XtraEditors.TextEdit();
                this.label9 = new System.Windows.Forms.Label();
                this.lbTituloTela = new System.Windows.Forms.Label();
                this.label6 = new System.Windows.Forms.Label();
                this.label4 = new System.Windows.Forms.Label();
                this.leTributo = new DevExpress.XtraEditors.LookUpEdit();
                this.bt_salvar = new DevExpress.XtraEditors.SimpleButton();
                this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
                this.label13 = new System.Windows.Forms.Label();
                this.tx_cfop = new DevExpress.XtraEditors.TextEdit();
                this.leUnidade = new DevExpress.XtraEditors.LookUpEdit();
                this.label12 = new System.Windows.Forms.Label();
                this.leDescAdicional = new DevExpress.XtraEditors.LookUpEdit();
                this.lb_descricao = new System.Windows.Forms.Label();
                this.tx_descricao = new DevExpress.XtraEditors.TextEdit();
                this.tx_v_desconto = new DevExpress.XtraEditors.TextEdit();
                this.label3 = new System.Windows.Forms.Label();
                this.tx_observacao = new DevExpress.XtraEditors.TextEdit();
                this.label14 = new System.Windows.Forms.Label();
                this.ck_usar_st = new DevExpress.XtraEditors.CheckEdit();
                this.ca_DescAdicional = new System.Windows.Forms.BindingSource(this.components);
                this.ca_Unidade = new System.Windows.Forms.BindingSource(this.components);
                this.ca_Tributo = new System.Windows.Forms.BindingSource(this.components);
                ((System.ComponentModel.ISupportInitialize)(this.tx_v_unit.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_q_entrada.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_v_total.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_codigo.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.leTributo.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_cfop.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.leUnidade.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.leDescAdicional.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_descricao.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_v_desconto.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_observacao.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ck_usar_st.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ca_DescAdicional)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ca_Unidade)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ca_Tributo)).BeginInit();
                this.SuspendLayout();
                //
                // label1
                //
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(9, 32);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(46, 13);
                this.label1.TabIndex = 21;
                this.label1.Text = "Produto";
                //
                // label15
                //
                this.label15.AutoSize = true;
                this.label15.Location = new System.Drawing.Point(201, 158);
                this.label15.Name = "label15";
                this.label15.Size = new System.Drawing.Size(84, 13);
                this.label15.TabIndex = 28;
                this.label15.Text = "Valor de entrada";
                //
                // tx_v_unit
                //
                this.tx_v_unit.EnterMoveNextControl = true;
                this.tx_v_unit.Location = new System.Drawing.Point(204, 174);
                this.tx_v_unit.Name = "tx_v_unit";
                this.tx_v_unit.Size = new System.Drawing.Size(97, 20);
                this.tx_v_unit.TabIndex = 6;
                this.tx_v_unit.Leave += new System.EventHandler(this.tx_v_unit_Leave);
                //
                // label5
                //
                this.label5.AutoSize = true;
                this.label5.Location = new System.Drawing.Point(9, 158);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(57, 13);
                this.label5.TabIndex = 26;
                this.label5.Text = "Quantidade";
                //
                // tx_q_entrada
                //
                this.tx_q_entrada.EnterMoveNextControl = true;
                this.tx_q_entrada.Location = new System.Drawing.Point(12, 174);
                this.tx_q_entrada.Name = "tx_q_entrada";
                this.tx_q_entrada.Size = new System.Drawing.Size(90, 20);
                this.tx_q_entrada.TabIndex = 4;
                this.tx_q_entrada.Leave += new System.EventHandler(this.tx_q_entrada_Leave);
                this.tx_q_entrada.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidarCaracterDigitadoQtdEntrada);
                //
                // tx_v_total
                //
                this.tx_v_total.EnterMoveNextControl = true;
                this.tx_v_total.Location = new System.Drawing.Point(407, 174);
                this.tx_v_total.Name = "tx_v_total";
                this.tx_v_total.Size = new System.Drawing.Size(97, 20);
                this.tx_v_total.TabIndex = 8;
                //
                // tx_codigo
                //
                this.tx_codigo.EnterMoveNextControl = true;
                this.tx_codigo.Location = new System.Drawing.Point(399, 48);
                this.tx_codigo.Name = "tx_codigo";
                this.tx_codigo.Size = new System.Drawing.Size(105, 20);
                this.tx_codigo.TabIndex = 17;
                this.tx_codigo.Visible = false;
                //
                // label9
                //
                this.label9.AutoSize = true;
                this.label9.Location = new System.Drawing.Point(404, 158);
                this.label9.Name = "label9";
                this.label9.Size = new System.Drawing.Size(53, 13);
                this.label9.TabIndex = 30;
                this.label9.Text = "Valor total";
                //
                // lbTituloTela
                //
                this.lbTituloTela.AutoSize = true;
                this.lbTituloTela.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbTituloTela.Location = new System.Drawing.Point(9, 9);
                this.lbTituloTela.Name = "lbTituloTela";
                this.lbTituloTela.Size = new System.Drawing.Size(85, 13);
                this.lbTituloTela.TabIndex = 20;
                this.lbTituloTela.Text = "Dados do item";
                //
                // label6
                //
                this.label6.AutoSize = true;
                this.label6.Location = new System.Drawing.Point(396, 32);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(40, 13);
                this.label6.TabIndex = 22;
                this.label6.Text = "Código";
                this.label6.Visible = false;
                //
                // label4
                //
                this.label4.AutoSize = true;
                this.label4.Location = new System.Drawing.Point(9, 116);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(117, 13);
                this.label4.TabIndex = 24;
                this.label4.Text = "CFOP de saída do item";
                //
                // leTributo
                //
                this.leTributo.EnterMoveNextControl = true;
                this.leTributo.Location = new System.Drawing.Point(12, 132);
                this.leTributo.Name = "leTributo";
                this.leTributo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.leTributo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
                this.leTributo.Properties.DataSource = this.ca_Tributo;
                this.leTributo.Properties.NullText = "Selecione a tributação";
                this.leTributo.Size = new System.Drawing.Size(380, 20);
                this.leTributo.TabIndex = 2;
                //
                // bt_salvar
                //
                this.bt_salvar.Location = new System.Drawing.Point(348, 275);
                this.bt_salvar.Name = "bt_salvar";
                this.bt_salvar.Size = new System.Drawing.Size(75, 23);
                this.bt_salvar.TabIndex = 11;
                this.bt_salvar.Text = "Adicionar";
                this.bt_salvar.Click += new System.EventHandler(this.bt_salvar_Click);
                //
                // btCancelar
                //
                this.btCancelar.Location = new System.Drawing.Point(429, 275);
                this.btCancelar.Name = "btCancelar";
                this.btCancelar.Size = new System.Drawing.Size(75, 23);
                this.btCancelar.TabIndex = 12;
                this.btCancelar.Text = "Cancelar entrada";
                this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
                //
                // label13
                //
                this.label13.AutoSize = true;
                this.label13.Location = new System.Drawing.Point(396, 116);
                this.label13.Name = "label13";
                this.label13.Size = new System.Drawing.Size(32, 13);
                this.label13.TabIndex = 25;
                this.label13.Text = "CFOP";
                //
                // tx_cfop
                //
                this.tx_cfop.EnterMoveNextControl = true;
                this.tx_cfop.Location = new System.Drawing.Point(399, 132);
                this.tx_cfop.Name = "tx_cfop";
                this.tx_cfop.Size = new System.Drawing.Size(105, 20);
                this.tx_cfop.TabIndex = 3;
                //
                // leUnidade
                //
                this.leUnidade.EnterMoveNextControl = true;
                this.leUnidade.Location = new System.Drawing.Point(108, 174);
                this.leUnidade.Name = "leUnidade";
                this.leUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.leUnidade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Unidade")});
                this.leUnidade.Properties.DataSource = this.ca_Unidade;
                this.leUnidade.Properties.DisplayMember = "Sigla";
                this.leUnidade.Properties.NullText = "";
                this.leUnidade.Size = new System.Drawing.Size(90, 20);
                this.leUnidade.TabIndex = 5;
                this.leUnidade.EditValueChanged += new System.EventHandler(this.leUnidade_EditValueChanged);
                //
                // label12
                //
                this.label12.AutoSize = true;
                this.label12.Location = new System.Drawing.Point(105, 158);
                this.label12.Name = "label12";
                this.label12.Size = new System.Drawing.Size(46, 13);
                this.label12.TabIndex = 27;
                this.label12.Text = "Unidade";
                //
                // leDescAdicional
                //
                this.leDescAdicional.EnterMoveNextControl = true;
                this.leDescAdicional.Location = new System.Drawing.Point(12, 90);
                this.leDescAdicional.Name = "leDescAdicional";
                this.leDescAdicional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.leDescAdicional.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
                this.leDescAdicional.Properties.DataSource = this.ca_DescAdicional;
                this.leDescAdicional.Properties.DisplayMember = "Descricao";
                this.leDescAdicional.Properties.NullText = "Selecione uma descrição";
                this.leDescAdicional.Size = new System.Drawing.Size(492, 20);
                this.leDescAdicional.TabIndex = 1;
                //
                // lb_descricao
                //
                this.lb_descricao.AutoSize = true;
                this.lb_descricao.Location = new System.Drawing.Point(9, 74);
                this.lb_descricao.Name = "lb_descricao";
                this.lb_descricao.Size = new System.Drawing.Size(90, 13);
                this.lb_descricao.TabIndex = 23;
                this.lb_descricao.Text = "Descrição do item";
                //
                // tx_descricao
                //
                this.tx_descricao.EnterMoveNextControl = true;
                this.tx_descricao.Location = new System.Drawing.Point(12, 48);
                this.tx_descricao.Name = "tx_descricao";
                this.tx_descricao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.tx_descricao.Properties.Appearance.Options.UseFont = true;
                this.tx_descricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.tx_descricao.Size = new System.Drawing.Size(380, 20);
                this.tx_descricao.TabIndex = 0;
                //
                // tx_v_desconto
                //
                this.tx_v_desconto.EnterMoveNextControl = true;
                this.tx_v_desconto.Location = new System.Drawing.Point(307, 174);
                this.tx_v_desconto.Name = "tx_v_desconto";
                this.tx_v_desconto.Size = new System.Drawing.Size(97, 20);
                this.tx_v_desconto.TabIndex = 7;
                this.tx_v_desconto.EditValueChanged += new System.EventHandler(this.tx_v_desconto_EditValueChanged);
                //
                // label3
                //
                this.label3.AutoSize = true;
                this.label3.Location = new System.Drawing.Point(304, 158);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(51, 13);
                this.label3.TabIndex = 29;
                this.label3.Text = "Desconto";
                //
                // tx_observacao
                //
                this.tx_observacao.Enabled = false;
                this.tx_observacao.EnterMoveNextControl = true;
                this.tx_observacao.Location = new System.Drawing.Point(12, 242);
                this.tx_observacao.Name = "tx_observacao";
                this.tx_observacao.Size = new System.Drawing.Size(492, 20);
                this.tx_observacao.TabIndex = 10;
                //
                // label14
                //
                this.label14.AutoSize = true;
                this.label14.Location = new System.Drawing.Point(9, 226);
                this.label14.Name = "label14";
                this.label14.Size = new System.Drawing.Size(305, 13);
                this.label14.TabIndex = 31;
                this.label14.Text = "Informações adicionais de interesse do contribuinte (INF-F03)";
                //
                // ck_usar_st
                //
                this.ck_usar_st.Enabled = false;
                this.ck_usar_st.Location = new System.Drawing.Point(10, 202);
                this.ck_usar_st.Name = "ck_usar_st";
                this.ck_usar_st.Properties.Caption = "Usar tributação";
                this.ck_usar_st.Size = new System.Drawing.Size(300, 19);
                this.ck_usar_st.TabIndex = 9;
                this.ck_usar_st.CheckedChanged += new System.EventHandler(this.ck_usar_st_CheckedChanged);
                //
                // ca_DescAdicional
                //
                this.ca_DescAdicional.DataSource = typeof(Gestor.Modelos.Estoque.DescricaoAdicional);
                //
                // ca_Unidade
                //
                this.ca_Unidade.DataSource = typeof(Gestor.Modelos.Estoque.Unidade);
                //
                // ca_Tributo
                //
                this.ca_Tributo.DataSource = typeof(Gestor.Modelos.Tributo);
                //
                // frmAuxAdicionarProdutoNFe
                //
                this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                this.ClientSize = new System.Drawing.Size(516, 310);
                this.Controls.Add(this.ck_usar_st);
                this.Controls.Add(this.tx_observacao);
                this.Controls.Add(this.label14);
                this.Controls.Add(this.tx_v_desconto);
                this.Controls.Add(this.label3);
                this.Controls.Add(this.tx_descricao);
                this.Controls.Add(this.leDescAdicional);
                this.Controls.Add(this.lb_descricao);
                this.Controls.Add(this.label12);
                this.Controls.Add(this.leUnidade);
                this.Controls.Add(this.label13);
                this.Controls.Add(this.tx_cfop);
                this.Controls.Add(this.btCancelar);
                this.Controls.Add(this.bt_salvar);
                this.Controls.Add(this.leTributo);
                this.Controls.Add(this.label4);
                this.Controls.Add(this.label6);
                this.Controls.Add(this.lbTituloTela);
                this.Controls.Add(this.label9);
                this.Controls.Add(this.tx_codigo);
                this.Controls.Add(this.tx_v_total);
                this.Controls.Add(this.tx_q_entrada);
                this.Controls.Add(this.label5);
                this.Controls.Add(this.tx_v_unit);
                this.Controls.Add(this.label15);
                this.Controls.Add(this.label1);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.KeyPreview = true;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "frmAuxAdicionarProdutoNFe";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "Adicionar produto à nota";
                this.Load += new System.EventHandler(this.BuscarProduto);
                this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAuxAdicionarProdutoNFe_KeyUp);
                ((System.ComponentModel.ISupportInitialize)(this.tx_v_unit.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_q_entrada.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_v_total.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_codigo.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.leTributo.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_cfop.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.leUnidade.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.leDescAdicional.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_descricao.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_v_desconto.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tx_observacao.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ck_usar_st.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ca_DescAdicional)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ca_Unidade)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ca_Tributo)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
            catch (Exception ex)
            {
                Global.Log.GravarErros(ex, this, resources);
                throw;
            }
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit tx_v_unit;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit tx_q_entrada;
        private DevExpress.XtraEditors.TextEdit tx_v_total;
        private DevExpress.XtraEditors.TextEdit tx_codigo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbTituloTela;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LookUpEdit leTributo;
        private DevExpress.XtraEditors.SimpleButton bt_salvar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.BindingSource ca_Tributo;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit tx_cfop;
        private DevExpress.XtraEditors.LookUpEdit leUnidade;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.BindingSource ca_Unidade;
        private DevExpress.XtraEditors.LookUpEdit leDescAdicional;
        private System.Windows.Forms.Label lb_descricao;
        private System.Windows.Forms.BindingSource ca_DescAdicional;
        private DevExpress.XtraEditors.TextEdit tx_descricao;
        private DevExpress.XtraEditors.TextEdit tx_v_desconto;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit tx_observacao;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.CheckEdit ck_usar_st;
    }
}
