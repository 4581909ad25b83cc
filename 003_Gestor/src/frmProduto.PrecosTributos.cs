using System;
using System.Windows.Forms;
using Gestor.Modelos;
using Singletons;

namespace Gestor
{
    /// <summary>
    /// Janela para edição de produtos
    /// </summary>
    public partial class frmProduto : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// Evento acionado quando a edição do preço foi alterada para compor os percentuais do produto.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApplyPriceValues(Object sender, EventArgs e)
        {
            // Declaração de variáveis.
            decimal decPrecoVenda = 0;
            decimal decPrecoCompra = 0;
            Produto Modelo = null;

            // Tratamento de exceções.
            try
            {
                // Verifica se o preço está preenchido, caso contrário, saida e ignora o evento.
                if (!ValidacoesGerais.EhNumerico(this.priceEdit2))
                {
                    // Nothing is recalculated while the price field does not hold a number.
                    return;
                }
                
                // Verifica se está carregando os valores para evitar ciclos, caso esteja, saida da rotina.
                if (isRecalculating)
                {
                    return;
                }

                // Inicializa as variáveis.
                decPrecoVenda = 0;
                decPrecoCompra = 0;

                // Recuperar os valores dos campos.
                bool okPrecoCompra = Funcoes.RetDecimalSQL(priceEdit2.Text, out decPrecoCompra);
                // The sale price is read from the margin field, not from a price field; the two
                // values are passed to CalcularPercentuaisProduto in that order.
                bool okPrecoVenda = Funcoes.RetDecimalSQL(marginEdit.Text, out decPrecoVenda);

                // Indica que está carregando, neste momento.
                isRecalculating = true;

                // Obtem dados do modelo.
                Modelo = bsDados.DataSource as Gestor.Modelos.Produto;

                // Se o produto não for nulo, calcula.
                if (Modelo != null)
                {
                    // Calculo do MC, MkUP e outros percentuais.
                    PercentuaisProduto.CalcularPercentuaisProduto(Modelo, decPrecoVenda, decPrecoCompra);
                }

                // Não está carregando, neste instante, preenche a variável com false.
                isRecalculating = false;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, decPrecoVenda, decPrecoCompra, Modelo);
                throw;
            }
        }

        /// <summary>
        /// Evento acionado para atualizar os valores e percentuais do produto.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshProductState(Object sender, EventArgs e)
        {
            // Declaração de variáveis.
            Produto Produto = null;

            // Tratamento de exceções.
            try
            {
                Produto = bsDados.DataSource as Modelos.Produto;
                if (Produto != null)
                {
                    // Atualiza os valores do produto.
                    Produto.AtualizarValores();

                    // Verifica se é para ajustar o preco.
                    if (AppInfo.Configuracao.EstaCarregada())
                    {
                        // Calcula valores do produto.
                        PercentuaisProduto.CalcularPercentuaisProduto(
                            (Gestor.Modelos.Produto) Produto,
                            ((Gestor.Modelos.Produto) Produto).PRD_PRECO_VENDA,
                            ((Gestor.Modelos.Produto) Produto).PRD_PRECO_COMPRA
                        );
                    }
                    else
                    {
                        // Fluxo anterior.
                        RecalcularPrecosProdutos();
                    }

                    // Atualiza as informações na "bsDados".
                    bsDados.EndEdit();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, Produto);
                throw;
            }
        }

        /// <summary>
        /// Evento de pintura do painel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {
            // Tratamento de exceções.
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Evento acionado quando um botão do editor é pressionado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Tratamento de exceções.
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Evento acionado quando um botão do editor secundário é pressionado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleSecondaryButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Tratamento de exceções.
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Evento acionado para preencher o produto com os dados consultados pelo código, após confirmação.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveProductWithConfirmation(object sender, EventArgs e)
        {
            // Declaração de variáveis.
            Produto produto = null;
            DadosProduto dados = null;

            // Tratamento de exceções.
            try
            {
                // Valida se o código foi informado.
                if (codeEdit.Text.EhVazio())
                {
                    MessageBox.Show(StringTable.GetString(320817), StringTable.GetString(319437), (MessageBoxButtons)IntConstants.GetIndex(211288), (MessageBoxIcon)IntConstants.GetIndex(211292));
                    // Returns focus to the code field so the user can fill it in before retrying.
                    codeEdit.Focus();
                    return;
                }

                // Solicita a confirmação do usuário.
                if (MessageBox.Show(StringTable.GetString(320886), StringTable.GetString(319437), (MessageBoxButtons)IntConstants.GetIndex(211296), (MessageBoxIcon)IntConstants.GetIndex(211300), (MessageBoxDefaultButton)IntConstants.GetIndex(211304)) == (DialogResult)IntConstants.GetIndex(211308))
                {
                    // Lookup failures, including the missing-data case thrown below, are shown to
                    // the user and not logged or rethrown; only errors from the code check or the
                    // confirmation prompt reach the outer catch.
                    try
                    {
                        // If the data source is not a Produto this is null and the property
                        // assignments below throw, which the inner catch turns into a message box.
                        produto = bsDados.DataSource as Gestor.Modelos.Produto;
                        dados = DadosProduto.Consultar(codeEdit.Text);

                        // Valida se os dados foram encontrados.
                        if (dados != null)
                        {
                            produto.PRD_DESCRICAO = dados.Descricao;
                            produto.PRD_NCM = dados.Ncm;
                            // Commits the description and NCM before the confirmation message is
                            // shown.
                            bsDados.EndEdit();
                            MessageBox.Show(string.Format(StringTable.GetString(321086), dados.Descricao, dados.Ncm), StringTable.GetString(319437), (MessageBoxButtons)IntConstants.GetIndex(211312), (MessageBoxIcon)IntConstants.GetIndex(211316));
                        }
                        else
                        {
                            // Thrown only to reuse the inner catch for the not-found message.
                            throw new Exception(StringTable.GetString(321147));
                        }
                    }
                    catch (Exception exConsulta)
                    {
                        MessageBox.Show(exConsulta.Message, StringTable.GetString(319437), (MessageBoxButtons)IntConstants.GetIndex(211320), (MessageBoxIcon)IntConstants.GetIndex(211324));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, produto, dados);
                throw;
            }
        }

        /// <summary>
        /// Evento acionado para aplicar o tributo selecionado ao produto.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApplyTaxToProduct(object sender, EventArgs e)
        {
            // Tratamento de exceções.
            Gestor.Modelos.Tributo tributo = null;
            Gestor.Modelos.Produto produto = null;
            try
            {
                // Valida se está selecionado um tributo.
                tributo = lookUpTributo.GetSelectedDataRow() as Gestor.Modelos.Tributo;
                // A direct cast, unlike the other handlers: a data source of another type throws
                // InvalidCastException here, while null passes through.
                produto = (Gestor.Modelos.Produto)bsDados.DataSource;
                
                // Verifica se a variável é valida.
                if (tributo != null)
                {
                    if (produto != null)
                    {
                        // An empty tax code is filled without asking; a different existing code is
                        // replaced only if the user confirms, and an equal code is left alone.
                        if (produto.PRD_CODIGO_TRIBUTO.EhVazio())
                        {
                        	produto.PRD_CODIGO_TRIBUTO= tributo.TRI_CODIGO;
                        }
                        else if (produto.PRD_CODIGO_TRIBUTO != tributo.TRI_CODIGO)
                        {
                            if(MessageBox.Show(string.Format(StringTable.GetString(321218), tributo.TRI_CODIGO, produto.PRD_CODIGO_TRIBUTO), StringTable.GetString(321512), (MessageBoxButtons)IntConstants.GetIndex(211328), (MessageBoxIcon)IntConstants.GetIndex(211332)) == (DialogResult)IntConstants.GetIndex(211336))
                            {
                                produto.PRD_CODIGO_TRIBUTO = tributo.TRI_CODIGO;
                            }
                        }
                    }
                }
                
                // Garante o código do tributo quando o produto ainda não possui um.
                if (tributo != null && produto != null)
                {
                    if (produto.PRD_CODIGO_TRIBUTO.EhVazio())
                    {
                        produto.PRD_CODIGO_TRIBUTO = tributo.TRI_CODIGO;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, tributo, produto);
                throw;
            }
        }

        /// <summary>
        /// Evento acionado para atualizar os valores exibidos do produto.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateProductView(object sender, EventArgs e)
        {
            // Declaração de variáveis.
            Produto produto = null;

            // Tratamento de exceções.
            try
            {
                produto = bsDados.DataSource as Gestor.Modelos.Produto;
                if (produto != null)
                {
                    // Atualiza os valores do produto.
                    produto.AtualizarValores();
                    // Edits are committed before the price calculations so they read the refreshed
                    // values, and again afterwards to commit what they changed.
                    bsDados.EndEdit();

                    if (AppInfo.Configuracao.EstaCarregada())
                    {
                        CalculateSalePrice();
                    }
                    else
                    {
                        UpdatePriceAndCost();
                    }
                }

                // Runs even when the data source is not a Produto.
                bsDados.EndEdit();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, produto);
                throw;
            }
        }

        /// <summary>
        /// Evento acionado quando a margem é alterada.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleMarginChanged(object sender, EventArgs e)
        {
            // Declaração de variáveis.
            decimal decMargem = 0;

            // Tratamento de exceções.
            try
            {
                if (Funcoes.RetDecimalSQL(marginEdit.Text, out decMargem))
                {
                    // Zero or negative margins trigger no recalculation, which also keeps
                    // CalculateSalePrice from dividing by zero through this path.
                    if (decMargem > 0)
                    {
                        if (AppInfo.Configuracao.EstaCarregada())
                        {
                            CalculateSalePrice();
                        }
                        else
                        {
                            UpdatePriceAndCost();
                        }

                        // Runs after whichever price update was chosen, so the margin price uses
                        // the cost as left by that update.
                        CalculateMarginPrice();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, decMargem);
                throw;
            }
        }

        /// <summary>
        /// Calcula o preço do produto a partir do custo e da margem.
        /// </summary>
        private void CalculateMarginPrice()
        {
            // Declaração de variáveis.
            Produto produto = null;
            decimal decMargem = 0;
            decimal decCusto = 0;
            decimal decValor = 0;

            // Tratamento de exceções.
            try
            {
                produto = bsDados.DataSource as Gestor.Modelos.Produto;
                if (produto != null)
                {
                    decMargem = 0;
                    decCusto = 0;
                    bool okMargem = Funcoes.RetDecimalSQL(marginEdit.Text, out decMargem);
                    Funcoes.RetDecimalSQL(costEdit2.Text, out decCusto);

                    // Sem custo informado, utiliza a margem como base.
                    if (decCusto == 0)
                    {
                        // With no cost entered the margin value itself becomes the base, so
                        // CalcularPrecoPorMargem receives the same number as cost and margin.
                        decCusto = decMargem;
                    }

                    // A margin of zero or less leaves PRD_PRECO_MC untouched rather than clearing
                    // it.
                    if (decMargem > 0)
                    {
                        decValor = Funcoes.CalcularPrecoPorMargem(decCusto, decMargem, 100m);
                        produto.PRD_PRECO_MC = decValor;
                    }

                    bsDados.EndEdit();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, produto, decMargem, decCusto, decValor);
                throw;
            }
        }

        /// <summary>
        /// Calcula o percentual do preço de venda sobre a margem.
        /// </summary>
        private void CalculateSalePrice()
        {
            // Declaração de variáveis.
            Produto produto = null;
            decimal decMargem = 0;
            decimal decPrecoVenda = 0;
            decimal decPercentual = 0;

            // Tratamento de exceções.
            try
            {
                // Any failure in this block, including parse, division or format errors, ends
                // silently here, so the outer catch only sees exceptions raised outside it and the
                // markup may stay stale without notice.
                try
                {
                    produto = bsDados.DataSource as Gestor.Modelos.Produto;
                    if (produto != null)
                    {
                        decMargem = 0;
                        decPrecoVenda = 0;
                        Funcoes.RetDecimalSQL(marginEdit.Text, out decMargem);
                        bool okPrecoVenda = Funcoes.RetDecimalSQL(priceEdit2.Text, out decPrecoVenda);

                        // With a margin field of zero the division throws DivideByZeroException,
                        // which the inner catch swallows, so PRD_PRECO_MARKUP keeps its previous
                        // value. Example: price 150 and margin 100 give ((150 - 100) / 100) * 100
                        // = 50.
                        decPercentual = ((decPrecoVenda - decMargem) / decMargem) * 100m;
                        // The percentage is rounded through a format string and parsed back with
                        // Convert.ToDecimal, which uses the current culture; the format and the
                        // culture must agree on the decimal separator or the parse fails and the
                        // inner catch drops the result.
                        produto.PRD_PRECO_MARKUP = Convert.ToDecimal(decPercentual.ToString(StringTable.GetString(12562)));
                        bsDados.EndEdit();
                    }
                }
                catch (Exception)
                {
                    // Falhas no cálculo são ignoradas.
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, produto, decMargem, decPrecoVenda, decPercentual);
                throw;
            }
        }

        /// <summary>
        /// Evento acionado para calcular o custo do produto descontando o percentual de imposto sobre o preço.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CalculateTaxedPrice(object sender, EventArgs e)
        {
            // Declaração de variáveis.
            Produto produto = null;
            decimal decMargem = 0;
            decimal decPrecoVenda = 0;
            decimal decPercentual = 0;
            decimal decValorImposto = 0;
            decimal decPrecoCusto = 0;

            // Tratamento de exceções.
            try
            {
                produto = bsDados.DataSource as Gestor.Modelos.Produto;
                if (produto != null)
                {
                    if (AppInfo.Configuracao.EstaCarregada())
                    {
                        decMargem = 0;
                        decPrecoVenda = 0;
                        decPercentual = 0;
                        bool okMargem = Funcoes.RetDecimalSQL(marginEdit.Text, out decMargem);
                        bool okPrecoVenda = Funcoes.RetDecimalSQL(priceEdit2.Text, out decPrecoVenda);
                        bool okPercentual = Funcoes.RetDecimalSQL(costEdit.Text, out decPercentual);

                        // The tax is taken on the sale price while the cost is derived from
                        // PRD_PRECO_BASE. Example: price 200 with 10 percent gives tax 20, so a
                        // base of 150 yields a cost of 130. A field that fails to parse counts as
                        // zero, so an empty percentage leaves cost equal to base.
                        decValorImposto = decPrecoVenda * (decPercentual / 100m);
                        decPrecoCusto = produto.PRD_PRECO_BASE - decValorImposto;
                        produto.PRD_PRECO_CUSTO = decPrecoCusto;
                        bsDados.EndEdit();

                        // The margin price depends on the cost field, so it is recalculated after
                        // the new cost is committed; the return keeps UpdatePriceAndCost from also
                        // running in this configuration.
                        CalculateMarginPrice();
                        return;
                    }

                    UpdatePriceAndCost();
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, produto, decMargem, decPrecoVenda, decPercentual, decValorImposto, decPrecoCusto);
                throw;
            }
        }

        /// <summary>
        /// Evento de pintura do rodapé.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleFooterPaint(object sender, PaintEventArgs e)
        {
            // Tratamento de exceções.
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Evento acionado quando clica na lupa para selecionar o NCM.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectNcm(object sender, EventArgs e)
        {
            // Declaração de variáveis.
            frmSelecionarNCM frm = null;

            // Tratamento de exceção.
            try
            {
                // The selection window comes from Instancia(), not a new instance each time.
                frm = frmSelecionarNCM.Instancia();

                // Valida se o item foi recuperado com sucesso.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Valida se está preenchido.
                    if (!frm.CodigoNCM.EhVazio())
                    {
                        // The configured text is removed from the chosen NCM code before it is
                        // placed in the field; an empty selection leaves the field unchanged.
                        codeEdit2.Text = frm.CodigoNCM.Replace(StringTable.GetString(14485), "");
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e, frm);
                throw;
            }
        }

        /// <summary>
        /// Evento acionado ao carregar a janela.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleFormLoad(object sender, EventArgs e)
        {
            // Tratamento de exceções.
            try
            {
                // The only load step; an exception here is logged and rethrown to the caller of
                // the load event.
                Formularios.LiberarFormulario(this);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogExecuteException(ex, this, sender, e);
                throw;
            }
        }
    }
}
