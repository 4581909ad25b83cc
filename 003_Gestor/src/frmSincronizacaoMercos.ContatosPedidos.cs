/*
 * Turns Mercos data into local records through dialogs. EditMercosContact builds a pre-filled
 * Correntista from a Mercos client or seller and opens the registration form for it.
 * SyncOrdersClick works on the selected grid row: an order already under Mercos control opens its
 * linked Orcamento, and any other order first goes through frmSincronizacaoMercosProdutos. If that
 * dialog returns OK, SincronizarPedidos runs on the shared DBExpress session inside one
 * transaction, which is committed only after the grid is reloaded. Both methods show errors in
 * XtraMessageBox dialogs.
 */
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Modelos.Mercos;
using Gestor.Padrao;
using DevExpress.XtraEditors;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmSincronizacaoMercos : JanelaSemDados
    {

        /// <summary>
        /// Accepts a ClienteMercos or a VendedorMercos. Any other object leaves the record null,
        /// and the form opens empty. Returns the form, or null when the edited record still has Id
        /// 0 after the dialog closes.
        /// </summary>
        private frmCorrentista EditMercosContact(object obj)
        {
            Correntista o = null;
            IList<Gestor.Modelos.Cidade> cidades = null;

            VendedorMercos v = null;

            Correntista f = null;



            try
            {
                var c = obj as ClienteMercos;
                if (c != null)
                {


                    var cliente = new Correntista();
                    cliente.Nome = c.RazaoSocial;
                    cliente.Fantasia = c.NomeFantasia;
                    cliente.CpfCnpj = c.Cnpj;
                    cliente.InscricaoEstadual = c.InscricaoEstadual;
                    cliente.Endereco = c.Rua;
                    cliente.Numero = c.Numero;
                    cliente.IdMercos = c.Id;
                    cliente.Emails = c.Emails;
                    cliente.Telefones = c.Telefones;
                    cliente.Bairro = c.Bairro;
                    cliente.Cep = c.Cep;
                    cliente.VendaConsumidorFinal = false;
                    // A Tributacao of exactly "Normal" maps to Jurídica. Any other text maps to
                    // Física.
                    cliente.TipoPessoa = c.Tributacao.Equals("Normal") ? TipoPessoaEnum.Jurídica : TipoPessoaEnum.Física;
                    o = cliente;

                    // Checks the enum's underlying value. When it is 0, the trade name is replaced
                    // by the legal name.
                    if ((int)o.TipoPessoa == 0)
                    {
                        o.Fantasia = c.RazaoSocial;
                    }

                    // Looks up the city by exact name. Estado and Cidade are filled only when
                    // exactly one city matches. With no match, or with several cities of the same
                    // name, both stay unset for the user to pick.
                    if (!string.IsNullOrEmpty(c.Cidade))
                    {
                        var query = DBExpress.Instance.Sessao.QueryOver<Gestor.Modelos.Cidade>();

                        cidades = query.Where(cidade => cidade.Nome == c.Cidade).List<Gestor.Modelos.Cidade>();

                        if (cidades.Count() == 1)
                        {
                            o.Estado = cidades.FirstOrDefault().Estado;
                            o.Cidade = cidades.FirstOrDefault();
                        }
                    };
                }
                else
                {
                    // A seller record carries only name, contact data, the Mercos seller id and
                    // the Vendedor flag.
                    v = obj as VendedorMercos;
                    if (v != null)
                    {
                        var vendedor = new Correntista();
                        vendedor.Nome = v.Nome;
                        vendedor.IdVendedorMercos = v.Id;
                        vendedor.Email = v.Email;
                        vendedor.Telefone = v.Telefone;
                        vendedor.Vendedor = true;
                        vendedor.VendaConsumidorFinal = false;
                        o = vendedor;

                    }
                }

                var _ft = new frmCorrentista();

                _ft.Registro = o;

                // The result of the dialog is not checked. Success is judged from the Registro the
                // form exposes afterwards.
                var resultado = _ft.ShowDialog();

                if (_ft.Registro != null)
                {
                    f = _ft.Registro as Correntista;
                    // An Id of 0 means the record was never saved. The user is warned, and the
                    // caller gets null instead of the form.
                    if (f.Id == 0 || f == null)
                    {
                        XtraMessageBox.Show("O cadastro não foi concluído.", "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return null;
                    }
                }

                return _ft;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Handles only the first selected row. With no selection, the handler does nothing.
        /// </summary>
        private void SyncOrdersClick(object sender, EventArgs e)
        {
            int indice = -1;
            Gestor.Modelos.Mercos.IntegracaoPedidosMercos integracao = null;
            ISession sessao = null;
            ITransaction transaction = null;
            try
            {

                if (formasGridView.SelectedRowsCount > 0)
                {
                    indice = formasGridView.GetSelectedRows()[0];
                    integracao = (IntegracaoPedidosMercos)formasGridView.GetRow(indice);

                    // verifica se trata de modificação no pedido já integrado, ou se é integracao em pedido novo
                    if (integracao.ControleMercos)
                    {
                        // An order already under control must have its Orcamento loaded. Otherwise
                        // the exception is reported by the outer catch.
                        if (integracao.Orcamento == null)
                        {
                            throw new Exception("Ocorreu um erro tentar localizar o orçamento referente ao pedido selecionado.");
                        }

                        var frm = new frmOrcamento();

                        frm.Registro = integracao.Orcamento;
                        frm.ShowDialog();
                    }
                    else
                    {
                        var cadastrarCliente = new frmSincronizacaoMercosProdutos();
                        cadastrarCliente.Cliente = integracao;

                        // The order is synchronized only when the product dialog returns OK.
                        // Cancelling leaves the data untouched.
                        if (cadastrarCliente.ShowDialog() == DialogResult.OK)
                        {
                            sessao = DBExpress.Instance.Sessao;
                            transaction = sessao.BeginTransaction();
                            try
                            {
                                LogExpress.Instance.Escreve("Sincronização Mercos concluída com sucesso, sincronizando cadastro primário...");

                                // SincronizarPedidos takes a list, so the single order is wrapped
                                // in one.
                                var _lp = new List<Gestor.Modelos.Mercos.IntegracaoPedidosMercos>();
                                _lp.Add(integracao);

                                // Realiza a sincronizacao do pedido online depois pelo processo normal
                                this.SincronizarPedidos(_lp, sessao, transaction);
                                var _ltd = this.LoadOrcamentos();

                                this.formasGrid.Enabled = true;

                                this.formasGridView.PopulateColumns();

                                // The commit comes after the sync, the reload and the grid
                                // refresh. A failure in any of these steps reaches the rollback
                                // below instead.
                                transaction.Commit();

                                DBExpress.Instance.FecharSessao();

                                XtraMessageBox.Show("Sincronização Mercos concluída com sucesso.", "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }
                            catch (System.Exception ex)
                            {
                                // Closes the shared session and rolls back unless a rollback
                                // already happened. The error is shown here and does not reach the
                                // outer catch.
                                DBExpress.Instance.FecharSessao();
                                if (!transaction.WasRolledBack)
                                {
                                    transaction.Rollback();
                                }
                                var r = XtraMessageBox.Show(ex.Message);
                            }

                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                // Shows errors raised outside the transaction, such as a missing Orcamento, with
                // an error icon.
                DialogResult resultado = XtraMessageBox.Show(ex.Message, "Gestor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
