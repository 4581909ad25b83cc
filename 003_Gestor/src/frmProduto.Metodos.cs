/*
 * Loads the lookup lists that the product form's editors bind to, and runs the form's load
 * sequence. Each Carregar method queries the shared NHibernate Sessao, keeps the result in a form
 * field where one exists, and assigns it to a binding source. On failure it passes the exception,
 * the form and any context to Singletons.ExceptionLogger.MensagemErro and rethrows. LoadFormData
 * checks the user's Produto and ProdutoPreco permissions first and closes the form when access is
 * refused; only then does it call the loaders in a fixed order. Subgroups depend on the group
 * selected in grupoLookUp, and the FCP rates and tax loaders depend on the product current in
 * bsDados.
 */
using DevExpress.XtraEditors;
using Gestor;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Gestor.Padrao;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor {
    public partial class frmProduto : JanelaPadrao {
        /// <summary>
        /// Binds every Produto, with no filter, as the candidates for a product's composition;
        /// unlike the other loaders it keeps no field copy of the list.
        /// </summary>
        public void CarregarComposicoes() {
            try {
                composicoesBindingSource.DataSource =
                    Sessao.CreateCriteria<Produto>().List<Produto>();
            } catch (Exception e) {
                // The error is logged with this form as context and then rethrown with a bare
                // throw, which keeps the original stack trace for the caller.
                Singletons.ExceptionLogger.MensagemErro(e, this);
                throw;
            }
        }

        public void CarregarGrupos() {
            try {
                grupos = Sessao.CreateCriteria<GrupoProduto>()
                  .List();

                gruposBindingSource.DataSource = grupos;
            } catch (Exception e) {
                Singletons.ExceptionLogger.MensagemErro(e, this);
                throw;
            }
        }

        public void CarregarFabricantes() {
            try {
                fabricantes = Sessao.CreateCriteria<Fabricante>().List();
                fabricantesBindingSource.DataSource = fabricantes;
            } catch (Exception e) {
                Singletons.ExceptionLogger.MensagemErro(e, this);
                throw;
            }
        }

        public void CarregarFornecedores() {
            try {
                // Suppliers are the Correntista rows whose Fornecedor flag is true; other account
                // holders are left out of the list.
                fornecedores = Sessao.CreateCriteria<Correntista>()
                    .Add(Restrictions.Eq("Fornecedor", true))
                    .List();

                fornecedoresBindingSource.DataSource = fornecedores;
            } catch (Exception e) {
                Singletons.ExceptionLogger.MensagemErro(e, this);
                throw;
            }
        }

        public void CarregarUnidades() {
            try {
                unidades = Sessao.CreateCriteria<Unidade>().List();
                unidadesBindingSource.DataSource = unidades;
            } catch (Exception e) {
                Singletons.ExceptionLogger.MensagemErro(e, this);
                throw;
            }
        }

        /// <summary>
        /// Reads the selected group each time it runs, so it must follow CarregarGrupos and be
        /// called again whenever the group selection changes to refresh the subgroup list.
        /// </summary>
        public void CarregarSubgrupos() {
            GrupoProduto grupo = null;
            try {
                grupo = grupoLookUp.GetSelectedDataRow() as GrupoProduto;
                // With no group selected the binding source gets null, which empties the subgroup
                // editor; with a group selected, only the active subgroups of that group are
                // listed.
                if (grupo != null) {
                    grupos = Sessao
                        .CreateCriteria<SubgrupoProduto>()
                        .Add(Restrictions.Eq("Inativo", false))
                        .Add(Restrictions.Eq("Grupo", grupo))
                        .List();

                } else
                    grupos = null;

                subgruposBindingSource.DataSource = grupos;
            } catch (Exception e) {
                // The selected group, possibly null, is passed to the logger as extra context.
                Singletons.ExceptionLogger.MensagemErro(e, this, grupo);
                throw;
            }
        }

        public void CarregarFamilias() {
            try {
                // Only families not marked Inativo are offered.
                familias = Sessao.CreateCriteria<Familia>()
                    .Add(Restrictions.Eq("Inativo", false))
                    .List();

                familiasBindingSource.DataSource = familias;
            } catch (Exception e) {
                Singletons.ExceptionLogger.MensagemErro(e, this);
                throw;
            }
        }

        public void CarregarDescricoesAdicionais() {
            try {
                descricoesAdicionais = Sessao.CreateCriteria<DescricaoAdicional>().List();
                descricoesAdicionaisBindingSource.DataSource = descricoesAdicionais;
            } catch (Exception e) {
                Singletons.ExceptionLogger.MensagemErro(e, this);
                throw;
            }
        }

        #region Eventos
        private void LoadFormData(object sender, EventArgs e) {
            try {
                // Full access needs Alterar on both Produto and ProdutoPreco; when either is
                // missing, the checks below fall back to Inserir permission or a release request.
                bool acessoCompleto = Ferramentas.PermissaoUtil.VerificarPermissao("Produto", TipoPermissaoEnum.Alterar, null, false, false) &&
                                      Ferramentas.PermissaoUtil.VerificarPermissao("ProdutoPreco", TipoPermissaoEnum.Alterar, null, false, false);

                if (!acessoCompleto) {
                    // Inserir permission is checked first, and a release is requested only when it
                    // is missing; if both fail, the message is shown and the form closes before
                    // any data is loaded.
                    if (!Ferramentas.PermissaoUtil.VerificarPermissao("Produto", TipoPermissaoEnum.Inserir, null, false, false) &&
                        !Ferramentas.PermissaoUtil.SolicitarLiberacao("Produto", null, TipoPermissaoEnum.Inserir, "", false).Liberado) {
                        MessageBox.Show(@"O usuário deste login não possui permissão. 
Adicionar/Alterar a permissão: Tela >> Produto. 
Deseja continuar no modo padrão?", @"Permissão de Aceslo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        Close();
                        return;
                    }

                    // The same check for the price screen, reached only after the Produto check
                    // has passed.
                    if (!Ferramentas.PermissaoUtil.VerificarPermissao("ProdutoPreco", TipoPermissaoEnum.Inserir, null, false, false) &&
                        !Ferramentas.PermissaoUtil.SolicitarLiberacao("ProdutoPreco", null, TipoPermissaoEnum.Inserir, "", false).Liberado) {
                        MessageBox.Show(@"O usuário deste login não possui permissão. 
Adicionar/Alterar a permissão: Tela >> Produto. 
Deseja continuar no modo padrão?", @"Permissão de Aceslo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        Close();
                        return;
                    }
                }

                // Groups are loaded before subgroups because CarregarSubgrupos reads the group
                // selected in grupoLookUp.
                CarregarComposicoes();
                CarregarGrupos();
                CarregarFabricantes();
                CarregarFornecedores();
                CarregarUnidades();
                LoadUnits();
                CarregarSubgrupos();
                CarregarFamilias();
                CarregarDescricoesAdicionais();
                CarregarBalanca();
                LoadAliquotaFcp();

                repositoryComboUf.Items.AddRange(Cidade.ListaUF);

                // Only scales not marked Inativo are bound.
                balancasBindingSource.DataSource =
                    Sessao.QueryOver<Balanca>().Where(b => !b.Inativo).List<Balanca>();

                // The scale box and the auxiliary tab were shown only under the Talvero
                // configuration; the built Configuracao holds no configuration type, so both stay
                // hidden.
                grupoBalanca.Visible = false;
                tabPageAuxiliar.PageVisible = false;

                gridViewPrincipal.BestFitColumns();

                // Without a current product in bsDados the four tax loaders are skipped, and the
                // form keeps only the lookup lists loaded above.
                if (!(bsDados.Current is Produto produto)) return;

                CarregarImpostos(produto);
                CarregarPisCofinsST(produto);
                CarregarIpiRegras(produto);
                CarregarIcmsRegras(produto);
            } catch (Exception ex) {
                Singletons.ExceptionLogger.MensagemErro(ex, this, sender, e);
                throw;
            }
        }

        private void LoadAliquotaFcp() {
            Produto produto = null;
            IList<ProdutoAliquotaFCP> rep = null;
            try {
                produto = bsDados.Current as Produto;
                // A saved product (Id above zero) gets its stored FCP rates; a new product or no
                // product gets an empty list, so the grid does not keep an earlier product's rows.
                if (produto != null && produto.Id > 0) {
                    rep = Sessao.CreateCriteria<ProdutoAliquotaFCP>().Add(Restrictions.Eq("Produto", produto)).List<ProdutoAliquotaFCP>();

                    if (rep != null)
                        aliquotaFcpBindingSource.DataSource = rep;

                    fcpGridView.RefreshData();
                } else
                    aliquotaFcpBindingSource.DataSource = new List<ProdutoAliquotaFCP>();

            } catch (Exception exception) {
                // Both the product and the fetched list, either possibly null, go to the logger as
                // context.
                Singletons.ExceptionLogger.MensagemErro(exception, this, produto, rep);
                throw;
            }
        }
        #endregion
    }
}
