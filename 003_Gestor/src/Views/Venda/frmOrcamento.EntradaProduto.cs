/*
 * Handles product entry and related events on the quote form. Price and quantity fields ask the
 * controller c8136ed2ab978861ff502d6c5bcec81fe for permission when a value departs from the loaded
 * product's rules, and reset the field when the request is refused. Keyboard shortcuts on the
 * product field switch tab pages or start print, PDF and share actions. Other handlers keep the
 * current Orcamento record in step with the out-of-state check box, the movement type and the
 * chosen customer, and open a linked fiscal note from the grid. Most handlers read the shared
 * produtoCarregado field and the record from RegistroAtual<Orcamento>().
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FastReport.Export.Image;
using Gestor.Controllers.Core;
using Gestor.Controllers.Pessoas;
using Gestor.Controllers.Venda;
using Gestor.Enums;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Gestor.Models.Outros;
using Gestor.Models.Pessoas;
using Gestor.Models.Venda;
using Gestor.Ferramentas;
using Gestor.Views.Core;
using Gestor.Views.Fiscal;
using Gestor.Views.Outros;
using Gestor.Views.Pessoas;
using Gestor.Views.Relatorios;
using SKGL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Venda {
    public partial class frmOrcamento : JanelaDados {

        /// <summary>
        /// Runs only when a product is loaded and cbc8affb51cfc33163ed174db8eb1b897 is set. The
        /// typed price is compared with produtoCarregado.PrecoVenda. A lower or higher price
        /// requests the AlterarPreco permission with a matching reason, and an equal price passes
        /// without asking. Example: PrecoVenda 10.00 and a typed 9.50 give diferenca -0.50, so the
        /// "below" request is made.
        /// </summary>
        private void OnPrecoProdutoLeave(object sender, EventArgs e) {
            if(produtoCarregado != null) {
                if(cbc8affb51cfc33163ed174db8eb1b897) {
                    var orcamento = RegistroAtual<Orcamento>();
                    decimal diferenca = NumeroUtil.RetornarDecimal(txtPrecoProduto.Text, true) - produtoCarregado.PrecoVenda;
                    bool permitido;
                    if(diferenca < 0) {
                        permitido = c8136ed2ab978861ff502d6c5bcec81fe.SolicitarPermissao("Preço abaixo do valor de venda do produto", null, TipoPermissaoEnum.AlterarPreco, "", "", 0, "", false).Permitido;
                    } else if(diferenca > 0) {
                        permitido = c8136ed2ab978861ff502d6c5bcec81fe.SolicitarPermissao("Preço acima do valor de venda do produto", null, TipoPermissaoEnum.AlterarPreco, "", "", 0, "", false).Permitido;
                    } else {
                        permitido = true;
                    }
                    // On refusal the user is warned, the price returns to the product's sale
                    // price, and focus goes back to the field so the refused value is not kept.
                    if(!permitido) {
                        AsyncHelper.BoolQuestion("Permissão", "Alteração de preço não autorizada.");
                        txtPrecoProduto.Text = produtoCarregado.PrecoVenda.ToString();
                        txtPrecoProduto.Focus();
                    }
                }
            }
        }

        private void OnProdutoKeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Enter) {
                // Enter with the quantity, c1d03eec2c9a258c5512f6b70b667a5cd or price field empty
                // drops the loaded product and clears the entry fields. Focus then returns to the
                // search box with its text selected, ready for a new search. With all three
                // filled, Validate() runs the form's validation instead.
                if(cb87cb9c5be4c6ddd113efb2585ebf581.IsEmptyEdit() || (c1d03eec2c9a258c5512f6b70b667a5cd.IsEmptyEdit() || txtPrecoProduto.IsEmptyEdit())) {
                    produtoCarregado = null;
                    LimparCamposProduto();
                    txtPesquisaProduto.Focus();
                    txtPesquisaProduto.SelectAll();
                    return;
                }
                Validate();
                return;
            }
            if(e.KeyCode == Keys.F2) {
                // F2, F3 and F4 each select one page of c8bbdec07fc22ef3a003f13d40ea2e454.
                c8bbdec07fc22ef3a003f13d40ea2e454.SelectedTabPage = c2d436cfb4a33dd0354f40e7dec09b7cc;
                return;
            }
            if(e.KeyCode == Keys.F3) {
                c8bbdec07fc22ef3a003f13d40ea2e454.SelectedTabPage = layTotais;
                return;
            }
            if(e.KeyCode == Keys.F4) {
                c8bbdec07fc22ef3a003f13d40ea2e454.SelectedTabPage = c62f531201baa326f30c2d3055d48cfca;
                return;
            }
            if(e.KeyCode == Keys.F5) {
                ImprimirOrcamento();
                return;
            }
            if(e.KeyCode == Keys.F6) {
                // F6 makes the PDF only while the PDF button is visible. Because F7 and F8 sit in
                // the else branch, they are tested only when the key is not F6.
                if(btnGerarPdf.Visibility == BarItemVisibility.Always) {
                    GerarPdfOrcamento();
                    return;
                }
            } else {
                if(e.KeyCode == Keys.F7) {
                    CompartilharOrcamento();
                    return;
                }
                if(e.KeyCode == Keys.F8) {
                    // F8 selects one of two controls, depending on whether ckbForaEstado is
                    // checked.
                    if(ckbForaEstado.Checked) {
                        cbd85ba17384a90aa6d1e53e3f71331c0.Select();
                        return;
                    }
                    c7f0801b63d3d6b1b602f83ddb2ab5a94.Select();
                }
            }
        }

        private void OnQuantidadeProdutoLeave(object sender, EventArgs e) {
            try {
                // Total is quantity times price. A total of 99,999,999 or more throws, and the
                // catch below shows it as a warning. Example: quantity 3 at 12.50 gives 37.50.
                decimal total = NumeroUtil.Multiplicar(cb87cb9c5be4c6ddd113efb2585ebf581.Text, NumeroUtil.RetornarDecimal(txtPrecoProduto.Text, true));
                if(total >= new decimal(99999999)) {
                    throw new Exception("Valor total do item inválido.");
                }
                // The checks run only for a positive total. Each refused permission sets the
                // quantity to zero and refocuses the field. The checks are independent, so a
                // single leave can raise more than one request.
                if(total > 0) {
                    if(produtoCarregado.BloquearVendaSemEstoque) {
                        if(!c8136ed2ab978861ff502d6c5bcec81fe.SolicitarPermissao("Venda de produto sem estoque", null, TipoPermissaoEnum.VenderSemEstoque, "", "", 0, "", false).Permitido) {
                            cb87cb9c5be4c6ddd113efb2585ebf581.EditValue = (object)decimal.Zero;
                            cb87cb9c5be4c6ddd113efb2585ebf581.Focus();
                        }
                    }
                    if(produtoCarregado.ExigirAutorizacaoVenda) {
                        if(!c8136ed2ab978861ff502d6c5bcec81fe.SolicitarPermissao("Quantidade acima do limite do produto", null, TipoPermissaoEnum.QuantidadeAcimaLimite, "", "", 0, "", false).Permitido) {
                            cb87cb9c5be4c6ddd113efb2585ebf581.EditValue = (object)decimal.Zero;
                            cb87cb9c5be4c6ddd113efb2585ebf581.Focus();
                        }
                    }
                    if(produtoCarregado.QuantidadeMaximaVenda > 0) {
                        // The limit is a value, the maximum quantity times the price. With a
                        // positive price, comparing totals is the same as comparing the quantity
                        // with QuantidadeMaximaVenda. Example: a maximum of 5 at 12.50 gives
                        // 62.50, and a quantity of 6 totals 75.00, which triggers the request.
                        decimal limite = NumeroUtil.Multiplicar(string.Format("{0}", (object)produtoCarregado.QuantidadeMaximaVenda), NumeroUtil.RetornarDecimal(txtPrecoProduto.Text, true));
                        if(total > limite) {
                            if(!c8136ed2ab978861ff502d6c5bcec81fe.SolicitarPermissao("Quantidade acima do limite do produto", null, TipoPermissaoEnum.QuantidadeAcimaLimite, "", "", 0, "", false).Permitido) {
                                cb87cb9c5be4c6ddd113efb2585ebf581.EditValue = (object)decimal.Zero;
                                cb87cb9c5be4c6ddd113efb2585ebf581.Focus();
                            }
                        }
                    }
                }
            } catch(Exception ex) {
                AsyncHelper.BoolQuestion("Aviso", ex.Message);
            }
        }

        private void ckbForaEstado_CheckedChanged(object sender, EventArgs e) {
            AlternarGruposImpostos();
            var orcamento = RegistroAtual<Orcamento>();
            // In state, the destination state becomes the default company's state. Checking
            // it leaves the value as it is. The movement type is then applied again so it matches
            // the new tax groups.
            if(!ckbForaEstado.Checked) {
                orcamento.EstadoDestino = Config.ObterEmpresaPadrao().Estado;
            }
            AplicarTipoMovimentacao();
        }

        private void OnGridOrcamentosMouseUp(object sender, EventArgs e) {
            // Opens the fiscal note linked to the focused row in a modal frmNotaFiscal with the
            // default fiscal configuration. Nothing opens when the row is not an
            // OrcamentoDocFiscal or the note is not found.
            if(gridViewDocumentosFiscais.GetFocusedRow() is OrcamentoDocFiscal orcamentoDoc) {
                var model = c8136ed2ab978861ff502d6c5bcec81fe.Get<NotaFiscal>(orcamentoDoc.IdNotaFiscal);
                if(model != null) {
                    var frm = new frmNotaFiscal();
                    frm.model = model;
                    frm.ConfiguracaoFiscal = Config.ObterConfigPadraoNotaFiscal();
                    frm.ShowDialog();
                }
            }
        }

        public override void AtualizarNavegador() {
            base.AtualizarNavegador();
            var model = RegistroAtual<Orcamento>();
            // The delete button is hidden once the record's status is anything other than
            // Orcamento. With no current record, it stays visible.
            btnExcluir.Visibility = model != null && model.Status != Gestor.Enums.EStatusVenda.Orcamento ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        private void txtTipoMovimento_EditValueChanging(object sender, ChangingEventArgs e) {
            // Only while the movement-type combo box is empty, a lookup with the incoming value is
            // queued through BeginSafeInvoke.
            if(cbxTipoMovimentacao.IsEmptyEdit()) {
                BeginSafeInvoke(() => {
                    var unidadeMedidaPadrao = Config.ObterConfigPadraoUnidadeMedidaProduto();
                    var tipoMov = c8136ed2ab978861ff502d6c5bcec81fe.BuscarTipoMovimentacao((e.NewValue as string));
                }, "");
            }
        }

        private void AplicarTipoMovimentacao() {
            // The controller updates the record only when the selected row is a TipoMovimentacao.
            // With nothing selected, the record is left unchanged.
            if(cbxTipoMovimentacao.GetSelectedDataRow() is TipoMovimentacao) {
                var orcamento = RegistroAtual<Orcamento>();
                c8136ed2ab978861ff502d6c5bcec81fe.AtualizarTipoMovimentacao(orcamento);
            }
        }

        /// <summary>
        /// Copies name, city, document, contact and address from the linked Pessoa into the record.
        /// With no IdPessoa, these fields are blanked and the city is set to null. If an id is set
        /// but no Pessoa is found, the fields keep their previous values.
        /// </summary>
        private void CarregarDadosCliente() {
            var orcamento = RegistroAtual<Orcamento>();
            if(orcamento != null) {
                int? idPessoa = orcamento.IdPessoa;
                if(idPessoa.HasValue) {
                    var controller = c8136ed2ab978861ff502d6c5bcec81fe;
                    idPessoa = orcamento.IdPessoa;
                    var pessoa = controller.Get<Pessoa>(idPessoa.GetValueOrDefault());
                    if(pessoa != null) {
                        orcamento.NomeCliente = pessoa.Nome;
                        orcamento.IdCidade = pessoa.IdCidade;
                        orcamento.CpfCnpj = pessoa.CpfCnpj;
                        orcamento.InscricaoEstadual = pessoa.InscricaoEstadual;
                        orcamento.Telefone = pessoa.Telefone;
                        orcamento.Email = pessoa.Email;
                        orcamento.Endereco = pessoa.Endereco;
                        orcamento.Bairro = pessoa.Bairro;
                        orcamento.Cep = pessoa.Cep;
                        return;
                    }
                } else {
                    orcamento.NomeCliente = string.Empty;
                    orcamento.IdCidade = null;
                    orcamento.CpfCnpj = string.Empty;
                    orcamento.InscricaoEstadual = string.Empty;
                    orcamento.Telefone = string.Empty;
                    orcamento.Email = string.Empty;
                    orcamento.Endereco = string.Empty;
                    orcamento.Bairro = string.Empty;
                    orcamento.Cep = string.Empty;
                }
            }
        }

        private void OnFocarPesquisaProduto(object sender, EventArgs e) {
            // Focus moves to the search box only while no product is loaded, so it never pulls
            // focus away from the fields of a product being entered.
            if(produtoCarregado == null) {
                txtPesquisaProduto.Focus();
            }
        }
    }
}
