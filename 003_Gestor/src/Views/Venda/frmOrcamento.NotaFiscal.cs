/*
 * Handles the quote form's item entry and invoice actions: it works out an item's net total from
 * price, quantity, discount and the chosen unit, and applies the product's wholesale price once
 * quantity reaches its threshold. It also checks a quote before background invoice issuing, opens
 * an existing or newly generated NF-e for it, and copies a delivery address chosen in a dialog
 * onto the current quote. The item handlers all feed the net total field through CalcularTotais.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor.Controllers.Core;
using Gestor.Controllers.Fiscal;
using Gestor.Enums;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Gestor.Models.Venda;
using Gestor.Views.Core;
using Gestor.Views.Fiscal;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Venda {
  public partial class frmOrcamento : JanelaDados {

    /// <summary>
    /// Returns zero when no unit is selected. The discount is worked out from the discount text
    /// against the unit price and subtracted once from the line, not once per unit.
    /// </summary>
    decimal TotalLiquido() {
      decimal ValorUnitario = Funcoes.ToDecimal(txtValorUnitario.EditValue, true);
      decimal Quantidade = Funcoes.ToDecimal(txtQuantidade.EditValue, true);
      object descontoValue = txtDesconto.EditValue;
      string desconto = descontoValue == null ? null : descontoValue.ToString();
      decimal valorDesconto = Funcoes.CalcularDesconto(desconto, ValorUnitario);
      decimal total = 0;
      if (lkpUnidade.GetSelectedDataRow() is Unidade Unid) {
        decimal fator = 0;
        TipoCalculoProdutoUnidadeEnum TipoCalculo = TipoCalculoProdutoUnidadeEnum.Multiplicar;
        // Only units other than the product's base unit are converted through the product's unit
        // link. With a price of 10, quantity 3 and a multiply factor of 12, the converted quantity
        // is 36 and the total is 360 minus the discount.
        if (Unid.Id != Produto.UnidadeId) {
          ProdutoUnidade produtoUnidade = produtoController.BuscarUnidades(Produto.Id, Unid.Id).SingleOrDefault();
          if (produtoUnidade != null) {
            fator = produtoUnidade.Fator;
            // The unit's calculation type is copied only when its numeric value is zero; any other
            // value leaves Multiplicar in place.
            if ((int)produtoUnidade.TipoCalculo == 0) {
              TipoCalculo = produtoUnidade.TipoCalculo;
            }
          }

          // With no unit link found, the factor stays zero under Multiplicar, so the converted
          // quantity is zero and the total is just the negated discount.
          decimal quantidadeConvertida = TipoCalculo == TipoCalculoProdutoUnidadeEnum.Dividir ? Quantidade / fator : Quantidade * fator;
          total = ValorUnitario * quantidadeConvertida - valorDesconto;
          return total;
        }
        total = ValorUnitario * Quantidade - valorDesconto;
        return total;
      }
      return total;
    }

    private void CalcularTotais() {
      TextEdit totalLiquido = txtTotalLiq;
      decimal totalLiquidoValue = TotalLiquido();
      // Writes the result as formatted text into the net total field; the field is not computed
      // any other way here.
      totalLiquido.EditValue = totalLiquidoValue.ToString(c1d0d7703bec83a1e54304bdb9b8966a5(29717));
    }

    private void txtQuantidade_EditValueChanged(object sender, EventArgs e) {
      bool precoAtacado = false;
      // Runs only while the user is typing in the field, so values set from code do not trigger
      // wholesale pricing.
      if (txtQuantidade.Focused) {
        if (Produto != null) {
          decimal Quantidade = Funcoes.ToDecimal(txtQuantidade.Text, true);
          if (Produto.QuantidadeAtacado > 0) {
            // The wholesale price replaces the unit price at or above the threshold, and a
            // threshold of zero turns the feature off. Falling back below the threshold does not
            // restore the price here; only the caption is recomputed.
            if (Quantidade >= Produto.QuantidadeAtacado) {
              decimal PrecoAtacado = Produto.PrecoAtacado;
              txtValorUnitario.EditValue = PrecoAtacado.ToString(c1d0d7703bec83a1e54304bdb9b8966a5(29751));
              precoAtacado = true;
            }
          }
          lciValorUnitario.Text = TituloValorUnitario(precoAtacado);
          CalcularTotais();
        }
      }
    }

    private void txtValorUnitario_EditValueChanged(object sender, EventArgs e) {
      // The total is recalculated on every change, but addPercentual is set only when the user
      // edited the price directly.
      CalcularTotais();
      if (txtValorUnitario.Focused) {
        addPercentual = true;
      }
    }

    private void txtDesconto_EditValueChanged(object sender, EventArgs e) {
      if (txtDesconto.Focused) {
        CalcularTotais();
      }
    }

    private void itemNotaFiscal_ItemClick(object sender, ItemClickEventArgs e) {
      NumeroNotaFiscal();
    }

    /// <summary>
    /// The quote must have items and its company a fiscal series. An unclosed quote needs the
    /// user's consent, after which Imprimir and Atualizar run before issuing. Any exception raised
    /// in these checks is shown as an error dialog.
    /// </summary>
    private void NumeroNotaFiscal() {
      try {
        Orcamento orcamento = RegistroAtual<Orcamento>();
        NotaFiscal notaFiscal = null;
        if (orcamento != null) {
          if (orcamento.ListaItens.Count == 0) {
            throw new Exception(c1d0d7703bec83a1e54304bdb9b8966a5(62338));
          }
          if (!controller.ExisteRegistros<SerieFiscal>(c1d0d7703bec83a1e54304bdb9b8966a5(62433), new { id = orcamento.EmpresaId }, c1d0d7703bec83a1e54304bdb9b8966a5(9691))) {
            throw new Exception(c1d0d7703bec83a1e54304bdb9b8966a5(62550));
          }
          if (orcamento.Status != StatusOrcamentoEnum.Fechado) {
            if (Dialogs.Question(c1d0d7703bec83a1e54304bdb9b8966a5(62720), c1d0d7703bec83a1e54304bdb9b8966a5(62755)) == DialogResult.Yes) {
              Imprimir();
              Atualizar();
            } else {
              return;
            }
          }
          notaFiscal = null;
          // When the quote qualifies, the user picks a document in a dialog, and closing it
          // without one stops the issue. Otherwise issuing runs in the background with no
          // document.
          if (controller.IsNotaFiscal(orcamento.Id)) {
            using (frmOrcamentoDocFiscal Telaorcamdocfiscal = new frmOrcamentoDocFiscal(orcamento)) {
              Telaorcamdocfiscal.ShowDialog();
              notaFiscal = Telaorcamdocfiscal.DocFiscals;
            }
            if (notaFiscal != null) {
              AsyncController.WorkInBackground(this, () => EmitirNotaFiscal(orcamento, notaFiscal));
            }
          } else {
            AsyncController.WorkInBackground(this, () => EmitirNotaFiscal(orcamento, notaFiscal));
          }
        }
      } catch (Exception ex) {
        Dialogs.Error(c1d0d7703bec83a1e54304bdb9b8966a5(62844), ex.Message);
      }
    }

    private void itemEmitirNotaFiscal_ItemClick(object sender, ItemClickEventArgs e) {
      try {
        Orcamento orcamento = RegistroAtual<Orcamento>();
        if (orcamento != null) {
          if (orcamento.ListaItens.Count == 0) {
            throw new Exception(c1d0d7703bec83a1e54304bdb9b8966a5(62883));
          }
          // An invoice already tied to the quote short-circuits everything. The method returns
          // whether or not the user chose to open it.
          NotaFiscal notaFiscals = controller.Get<NotaFiscal>(c1d0d7703bec83a1e54304bdb9b8966a5(62976), orcamento);
          if (notaFiscals != null) {
            if (Dialogs.MessageBox(c1d0d7703bec83a1e54304bdb9b8966a5(63013), c1d0d7703bec83a1e54304bdb9b8966a5(63145), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
              // An open window for that invoice is reused and activated, found by a key built from
              // the form type and invoice id, so no second copy is created.
              JanelaDados frm = Janelas.Localizar(typeof(frmNotaFiscal), string.Format(c1d0d7703bec83a1e54304bdb9b8966a5(63208), typeof(frmNotaFiscal), notaFiscals.Id)) as JanelaDados;
              if (frm != null) {
                frm.Activate();
              } else {
                frmNotaFiscal notaFiscal = new frmNotaFiscal();
                notaFiscal.NotaFiscal = notaFiscals;
                notaFiscal.MdiParent = Program.Principal;
                notaFiscal.CarregarNotaFiscal();
                notaFiscal.Show();
                notaFiscal.BringToFront();
              }
            }
            return;
          }

          if (!controller.ExisteRegistros<SerieFiscal>(c1d0d7703bec83a1e54304bdb9b8966a5(63223), new { id = orcamento.EmpresaId }, c1d0d7703bec83a1e54304bdb9b8966a5(9691))) {
            throw new Exception(c1d0d7703bec83a1e54304bdb9b8966a5(63338));
          }
          if (orcamento.Status != StatusOrcamentoEnum.Fechado) {
            if (Dialogs.Question(c1d0d7703bec83a1e54304bdb9b8966a5(62720), c1d0d7703bec83a1e54304bdb9b8966a5(63506)) == DialogResult.Yes) {
              Imprimir();
              Atualizar();
            } else {
              return;
            }
          }
          NotaFiscal NotaFiscal = null;

          // A fresh NF-e is generated from the quote only after the series and status checks pass,
          // then loaded into a new MDI child window.
          NotaFiscal = new NotaFiscalController().GerarNotaFiscal(orcamento, ModeloSerieFiscalEnum.NFe, false, false);
          frmNotaFiscal frmNota = new frmNotaFiscal();
          frmNota.NotaFiscal = NotaFiscal;
          frmNota.MdiParent = Program.Principal;
          frmNota.CarregarNotaFiscal();
          frmNota.Show();
          frmNota.BringToFront();
          frmNota.Activate();
        }
      } catch (Exception ex) {
        Dialogs.Error(c1d0d7703bec83a1e54304bdb9b8966a5(63593), ex.Message);
      }
    }

    /// <summary>
    /// Buttons are refreshed after the base cancel so their state matches the restored record.
    /// </summary>
    public override void Cancelar() {
      base.Cancelar();
      AtualizarBotoes();
    }

    /// <summary>
    /// Opening the address lookup shows a selection dialog for the quote's client instead. A quote
    /// without a client throws from this event handler.
    /// </summary>
    private void lkpEndereco_Popup(object sender, EventArgs e) {
      var vendaDados = RegistroAtual<Orcamento>();
      if (vendaDados != null) {
        int? idCliente = vendaDados.ClienteId;
        if (!idCliente.HasValue) {
          throw new Exception(c1d0d7703bec83a1e54304bdb9b8966a5(63630));
        }
        idCliente = vendaDados.ClienteId;
        using (frmSelecionarEndereco frmSelecionar = new frmSelecionarEndereco(idCliente.Value)) {
          // Only a confirmed selection changes the quote, flagging delivery to an address and
          // copying every address field across.
          if (frmSelecionar.ShowDialog() == DialogResult.OK) {
            vendaDados.EnderecoEntrega = true;
            vendaDados.Logradouro = frmSelecionar.Endereco.Logradouro;
            vendaDados.Numero = frmSelecionar.Endereco.Numero;
            vendaDados.Complemento = frmSelecionar.Endereco.Complemento;
            vendaDados.Bairro = frmSelecionar.Endereco.Bairro;
            vendaDados.Cidade = frmSelecionar.Endereco.Cidade;
            vendaDados.Uf = frmSelecionar.Endereco.Uf;
            vendaDados.Cep = frmSelecionar.Endereco.Cep;
          }
        }
      }
    }
  }
}
