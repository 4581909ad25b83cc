/*
 * Saves a promotion and optionally applies its price adjustment to products. Salvar calls
 * AcaoBdFactory.Transacao, fills cost fields when the configuration flag is on, then loads the
 * current promotion's items and asks the user before applying the adjustment if any are selected.
 * Closing the form stores the item grid layout. Each handler logs exceptions with the form as
 * context and rethrows them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Gestor.Base;
using Gestor.Modelos;
using Gestor.Padrao;
using Gestor.Properties;
using NHibernate.Criterion;

namespace Gestor
{
    public partial class frmPromocao : JanelaPadrao
    {
        public override void Salvar()
        {
            try
            {
                // Runs before the cost recovery and item query, so those steps follow it.
                AcaoBdFactory.Transacao(this);

                #region Regras adicionais de salvamento

                if (AppInfo.Configuracao.VendaPrecificacaoRecuperacaoCustoGrade)
                {
                    //preenche os campos custo
                    PromocaoDao.Instancia.RecuperaCusto(bsDados.Current as Promocao);
                }

                #endregion

                Promocao promocao = bsDados.Current as Promocao;

                // The database query filters only by promotion, so every item of the promotion is
                // loaded and the Selecionado filter runs in memory on that list.
                var itensSelecionados = Sessao.
                    QueryOver<PromocaoItem>().
                    Where(Restrictions.Eq(Projections.Property<PromocaoItem>(f => f.Promocao), promocao)).
                    List<PromocaoItem>().
                    Where(f => f.Selecionado).
                    ToList();

                // With no selected items, the save completes without showing the prompt.
                if (itensSelecionados.Count > 0)
                {
                    if (MessageBox.Show("Deseja Aplicar o ajuste de preço para os produtos selecionados?",
                        "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Takes no arguments, so neither the selected list nor the promotion is
                        // passed to it here.
                        PromocaoDao.Instancia.AplicaPromocaoProduto();
                    }
                }
            }
            catch (Exception e)
            {
                Singletons.ExceptionLogger.LogError(e, this);
                // A bare throw rethrows the same exception with its original stack trace after
                // logging.
                throw;
            }
        }

        private void HandleLayout(object sender, LayoutEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The two keys name where the layout is stored, and closing the form saves the
                // grid's current layout under them.
                Ferramentas.LayoutUtil.SalvarLayoutGrid(gridItems, "PromocaoProduto", "PromocaoItemProduto");
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                // Runs whether or not disposing is true, so the base form always gets its own
                // cleanup.
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.LogError(ex, this, disposing);
                throw;
            }
        }
    }
}
