/*
 * Saves the product being edited in this form and runs the follow-up updates that depend on it.
 * Salvar checks permission, takes the current Produto from bsDados, validates it with
 * ValidateProduto, optionally checks its NCM and offers duplication, then persists it through
 * ProdutoDAO. Only after a successful save does it sync selected fields, push a changed price with
 * SQL, save the form, supplier links, the datacentro flag and the product image.
 * UpdatePriceAndCost reprices the current product from two text editors, with isRecalculating
 * raised during the calculation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Gestor.Modelos;
using NFe.Classes.Informacoes.Detalhe;
using System.IO;
using MDFe.Utils.MDFe;
using Singletons;

namespace Gestor
{
    public partial class frmProduto : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// Validation and persistence sit in an inner try whose catch returns, so every step after
        /// ProdutoDAO.Save(p) runs only when validation and saving succeeded.
        /// </summary>
        public override void Salvar()
        {
            Produto p = null;
            string cPreco = "";
            decimal preco = 0;
            int iCodigo = 0;

            try
            {
                // Saving is refused only when both the direct check and the ObterPermissao request
                // fail; on refusal the field permissions are reapplied and nothing is written.
                if (!VerificarPermissaoOuAdmin(Traducao.frmProduto_Salvar_Cadastrar_ou_Alterar_Produto_, Enums.TipoPermissaoEnum.Gravar, null, false, false)
                && !ObterPermissao(Traducao.frmProduto_Salvar_Cadastrar_ou_Alterar_Produto_, null, Enums.TipoPermissaoEnum.Gravar, "", false).Permitido)
                {
                    DevMessageBox.Show(Traducao.validacao_guia_sem_permissao, Traducao.Acesso_negado, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning);
                    ConfigurarPermissaoCampos();
                    return;
                }

                p = (Produto)bsDados.Current;

                try
                {
                    ValidateProduto(p);

                    // Runs only when ValidarNCM is on and parameter "1.03" is active for the
                    // product's establishment. After dots are removed, a blank NCM or one that is
                    // not 8 digits long triggers the warning; for example "1234.56.78" becomes
                    // "12345678" and passes, while "12" fails here even though ValidateProduto
                    // accepts 2 digits.
                    if (AppInfo.Configuracao.ValidarNCM)
                    {
                        if (ParametroAtivo(p.Estabelecimento, "1.03"))
                        {
                            if (Uteis.EmBranco(p.NCM)
                                || p.NCM.Replace(".", "").Length != 8)
                            {
                                // avisa que o NCM está divergente!
                                if (DevMessageBox.Show(Traducao.frmProduto_N03_NCM__0__não_reconhecido_pela_Receita_Federal__e_necessário_corrigir_a_rlv_e_retornar_á_para_a_próxima_janela___, Traducao.frmProduto_N03_Aviso, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // Answering Yes opens the data tab, focuses the NCM editor and
                                    // leaves without saving; No carries on with the save.
                                    mainTabControl.SelectedTabPage = dataTabPage;
                                    codeEdit2.Focus();
                                    return;
                                }
                            }
                        }
                    }

                    // The duplication question appears only when EstabelecimentosDestino is set.
                    if (p.EstabelecimentosDestino != null)
                    {
                        if (DevMessageBox.Show(Traducao.frmProduto_Salvar_Aviso, Traducao.frmProduto_Salvar_Duplicar_este_produto_para_os_outros_estabelecimentos_, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ProdutoDAO.DuplicarProduto(null, "Produto");
                            ProdutoDAO.CommitTransaction();
                            ProdutoDAO.AbortTransaction();
                        }
                    }

                    AlterarNumeroIdentificacao();

                    // A new product (Id 0) starts with PrecoVendaAnterior equal to its current
                    // sale price.
                    if (p.Id == 0)
                        p.PrecoVendaAnterior = p.ValorVenda;

                    ProdutoDAO.Save(p);
                }
                catch (Exception Ex)
                {
                    // Any exception from validation or saving, including the messages thrown by
                    // ValidateProduto, aborts the transaction and shows the innermost exception.
                    ProdutoDAO.AbortTransaction();

                    DevMessageBox.Show(Uteis.GetInnermostException(Ex), Traducao.frmProduto_N03_Aviso, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                    return;
                }

                // guardar o responsavel que alterou o produto.
                if (p.ResponsavelAlterou != FuncionarioPadrao)
                {
                    // Date and responsible are updated only when the responsible differs from
                    // FuncionarioPadrao.
                    p.DataAlteracao = DateTime.Now;
                    p.ResponsavelAlterou = FuncionarioPadrao;
                }

                // manter dados sempre verdadeiro
                if (p.CustoAquisicao != CustoAquisicaoSelecionado)
                    p.CustoAquisicao = CustoAquisicaoSelecionado;

                // manter dados sempre verdadeiro
                if (p.CFOP != CFOPSelecionado)
                    p.CFOP = CFOPSelecionado;

                // manter dados sempre verdadeiro
                if (p.Tributacao != TributacaoSelecionada)
                    p.Tributacao = TributacaoSelecionada;

                // The price is formatted with two decimals and a dot so the SQL literal is valid
                // whatever the culture; for example 12.5 gives "12,50" under a comma culture and
                // becomes "12.50". Every produto_estabelecimento row of this product receives that
                // price.
                if (PrecoAlterado)
                {
                    preco = p.ValorVenda;
                    cPreco = preco.ToString("0.00").Replace(',', '.');
                    p.PrecoVendaAnterior = p.ValorVenda;

                    if (!Uteis.EmBranco(cPreco))
                        ProdutoDAO.DataSession.CreateSQLQuery(string.Format("UPDATE produto_estabelecimento SET preco_venda = {0} WHERE produto_id = {1}", cPreco, p.Id)).ExecuteUpdate();
                }

                // SetDadosFormOV runs before FormularioDAO.Save(this), so the form data is set
                // before it is saved.
                SetDadosFormOV(this, true);

                FormularioDAO.Save(this);

                // Supplier links are saved only when UsaProdutoFornecedor is on.
                if (AppInfo.Configuracao.UsaProdutoFornecedor)
                {
                    ProdutoFornecedorDAO.SaveProdutoFornecedor(
                            bsDados.Current as Produto,
                            true);
                }

                // atualizar as metas/datacentro, quando existirem vínculos.
                if (AppInfo.Configuracao.UsaDataCentro)
                    ProdutoDAO.DataSession.CreateSQLQuery(string.Format("UPDATE datacentro SET atualizar = 1 WHERE produto_id = {0}", p.Id)).ExecuteUpdate();

                // gravar imagem na pasta
                if (pictureImage.Image != null)
                {
                    // The image is written only when PathProduto is set; the folder is created if
                    // missing and the file is named by product Id, so Id 42 gives "42.png".
                    if (!Uteis.EmBranco(AppInfo.Configuracao.PathProduto))
                    {
                        if (!Directory.Exists(AppInfo.Configuracao.PathProduto)) // verificar se existe o diretório.
                            Directory.CreateDirectory(AppInfo.Configuracao.PathProduto);

                        iCodigo = p.Id;
                        pictureImage.Image.Save(Path.Combine(AppInfo.Configuracao.PathProduto, iCodigo.ToString() + ".png"));
                    }
                }
            }
            catch (Exception Ex)
            {
                // Local values are passed to Erro for the log and the exception is rethrown to the
                // caller.
                Erro(Ex, this, p, cPreco, preco, iCodigo);
                throw;
            }
        }

        /// <summary>
        /// Checks the rules in order; the first failure focuses its editor and throws with a
        /// message, which Erro logs before rethrowing to Salvar's inner catch.
        /// </summary>
        private void ValidateProduto(Produto p)
        {
            int valor = 0;
            int pacote = 0;
            string ncm = null;

            try
            {
                if (p.TipoProduto == null)
                {
                    categoryLookUp.Focus();
                    throw new Exception("Informe o campo tipo do produto!");
                }

                if (p.UnidadeProduto == null)
                {
                    lookUpTributo.Focus();
                    throw new Exception("Informe o campo unidade do produto!");
                }

                if (Uteis.EmBranco(p.Nome))
                {
                    descriptionEdit2.Focus();
                    throw new Exception("Você deve informar o nome do produto");
                }

                if (!Uteis.EmBranco(p.CodigoEAN))
                {
                    // A non-numeric EAN, or one beyond the int range, leaves valor at 0 and fails
                    // the check; accepted values run from 5 to 99999999, so "12345678" passes and
                    // "123456789" fails.
                    int.TryParse(p.CodigoEAN, out valor);

                    if (valor < 5 || valor > 99999999)
                    {
                        discountEdit2.Focus();
                        throw new Exception("Código EAN não foi definido corretamente. Deve ser compreendido entre 33.333.333 / 99.999.999 ");
                    }
                }

                if (!Uteis.EmBranco(p.CodigoDUN))
                {
                    // DUN follows the same parsing, with accepted values from 10 to 99999999.
                    int.TryParse(p.CodigoDUN, out pacote);

                    if (pacote < 10 || pacote > 99999999)
                    {
                        minimumEdit.Focus();
                        throw new Exception("Código DUN não foi definido corretamente. Deve ser compreendido entre 33.333.333 / 99.999.999");
                    }
                }

                if (!Uteis.EmBranco(p.NCM))
                {
                    ncm = p.NCM.Replace(".", "");
                    // With dots removed, the NCM must have exactly 8 or 2 digits.
                    if (ncm.Length != 8 && ncm.Length != 2)
                    {
                        codeEdit2.Focus();
                        throw new Exception(string.Format("Foi informado {0}! O NCM deve estar preenchido corretamente com 8 Digitos", p.NCM));
                    }
                }

                if (!Uteis.EmBranco(p.Codigo))
                {
                    // The code and the product's Id go to ContarCodigo; any count above zero
                    // rejects the save.
                    if (ProdutoDAO.ContarCodigo(p.Codigo, p.Id) > 0)
                    {
                        codeEdit.Focus();
                        throw new Exception("Já existe outro produto cadastrado com este código!");
                    }
                }
            }
            catch (Exception Ex)
            {
                Erro(Ex, this, p, valor, pacote, ncm);
                throw;
            }
        }

        private void HandleEditChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                Erro(Ex, this, sender, e);
                throw;
            }
        }

        private void HandleEditActivated(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                Erro(Ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Reads sale value and pmc from marginEdit and costEdit and reprices the current product
        /// with both values.
        /// </summary>
        private void UpdatePriceAndCost()
        {
            decimal valorVenda = 0, pmc = 0;
            Produto p = null;

            try
            {
                valorVenda = 0;
                pmc = 0;

                Uteis.ConverterDecimal(marginEdit.Text, out valorVenda);
                Uteis.ConverterDecimal(costEdit.Text, out pmc);
                p = (Produto)bsDados.Current;

                if (p != null)
                {
                    // Pricing is skipped when either value is zero.
                    if (valorVenda == 0 || pmc == 0)
                        return;

                    // isRecalculating stays true only while PrecificarProdutoPrecoContruido runs.
                    isRecalculating = true;

                    CalculadoraDAO.PrecificarProdutoPrecoContruido(p, valorVenda, pmc);

                    isRecalculating = false;
                }
            }
            catch (Exception Ex)
            {
                // The exception is logged with both values and the product, then rethrown.
                ExceptionLogger.LogExecuteException(Ex, this, valorVenda, pmc, p);
                throw;
            }
        }
    }
}
