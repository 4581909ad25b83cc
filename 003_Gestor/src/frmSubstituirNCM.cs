/*
 * Replaces the NCM code on products: the button handler reads the search and replacement codes
 * from two numeric text fields and loads candidate products through a new NHibernate session. It
 * narrows them in memory to those whose NCM, with dots removed, equals the search text. After a
 * Yes confirmation it assigns the replacement to each of them inside a transaction on that same
 * session. Every failure, including the input checks, ends in a message box.
 */
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmSubstituirNCM : Gestor.Padrao.JanelaSemDados
    {
        public frmSubstituirNCM()
        {
            InitializeComponent();
        }

        private void btnLocalizarSubstituir_Click(object sender, EventArgs e)
        {
            ISession Session = null;

            Disjunction disjunction = null;

            System.Collections.Generic.List<Produto> listaProdutos = null;

            string msgConfirmarSalvar = string.Empty;

            try
            {
                // Both values are compared as plain strings, so the search text must match the
                // stored digits exactly.
                var ncmParaPesquisar = ncmBuscarSubstituir.Text;
                var ncmParaSubstituir = ncmSubstituir.Text;

                // Verificação se os campos ncm foram preenchidos
                if(string.IsNullOrEmpty(ncmParaPesquisar))
                {
                    // Caso ambos estejam vazios trava o código aqui
                    if (string.IsNullOrEmpty(ncmParaPesquisar) && string.IsNullOrEmpty(ncmParaSubstituir)) throw new Exception("Você não preencheu o NCM para buscar ou substituir! Para executar essa substituição preencha ambos os campos.");
                }

                // The products are loaded and later changed through this one session, and no Save
                // or Update call is made, so the assignments rely on the session tracking these
                // loaded entities until Commit.
                Session = SessionManager.ObterNovaSession();


                var criteria = Session.CreateCriteria<Produto>();

                disjunction = Restrictions.Disjunction();

                criteria.Add(disjunction);

                disjunction.Add(Expression.Eq("this.NCM", ncmParaPesquisar));
                // Like with MatchMode.Anywhere becomes '%.%', which fetches every product whose
                // NCM contains a dot, because a dotted value such as 1234.56.78 can never equal
                // the digits-only search text in SQL.
                disjunction.Add(Expression.Like("this.NCM", ".", MatchMode.Anywhere));

                // Neither restriction matches a NULL column, so every product kept here has a
                // non-null NCM and the Replace in the filter below is safe to call.
                listaProdutos = criteria.List<Produto>().ToList();


                // Filtra a lista pelo ncm que o usuário quer pesquisar.
                listaProdutos = listaProdutos.Where(
                    produto =>
                    {
                        // The stored NCM, without its dots, must equal the search field's text as
                        // typed.
                        return produto.NCM.Replace(".", "") == ncmParaPesquisar;
                    }

                ).ToList();

                if (listaProdutos != null && listaProdutos.Count > 0)
                {
                    msgConfirmarSalvar = string.Empty;

                    // Exactly one message is chosen: both fields filled asks to swap old for new,
                    // and an empty replacement asks to set matching NCMs to null.
                    if (!string.IsNullOrEmpty(ncmParaPesquisar) && !string.IsNullOrEmpty(ncmParaSubstituir))
                    {
                        msgConfirmarSalvar = "Tem certeza que você deseja substituir o ncm " + ncmParaPesquisar + " para o " + ncmParaSubstituir + "?";
                    }

                    if (!string.IsNullOrEmpty(ncmParaSubstituir) && string.IsNullOrEmpty(ncmParaPesquisar))
                    {
                        msgConfirmarSalvar = "Tem certeza que você deseja substituir o ncm " + ncmParaSubstituir +".";
                    }

                    if (string.IsNullOrEmpty(ncmParaSubstituir) && !string.IsNullOrEmpty(ncmParaPesquisar))
                    {
                        msgConfirmarSalvar = "Tem certeza que você deseja substituir os ncms com o valor " + ncmParaPesquisar + " por NULO?";
                    }

                    // Answering No changes nothing and leaves both fields filled.
                    if (MessageBox.Show(msgConfirmarSalvar, "Gestor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        var tran = Session.BeginTransaction();

                        // Aqui atualiza os produtos lá.
                        listaProdutos.ForEach(produto => produto.NCM = ncmParaSubstituir);

                        tran.Commit();

                        // Caso o usuário substitua um ncm muito genérico, mostra a quantidade de produtos modificados.
                        if (listaProdutos.Count > 4010)
                        {
                            // The returned answer is not used.
                            var result = MessageBox.Show("A quantidade de produtos que será modificada é de: " + listaProdutos.Count, "Gestor", MessageBoxButtons.YesNo);
                        }
                        else
                        {
                            // The list is non-empty here, so FirstOrDefault returns a product, and
                            // its NCM already holds the replacement value.
                            var result = MessageBox.Show("Os produtos tiveram o ncm substituido por " + listaProdutos?.FirstOrDefault().NCM + ".", "Gestor", MessageBoxButtons.YesNo);
                        }

                        // Limpa os campos agora.
                        this.ncmBuscarSubstituir.Text = string.Empty;
                        this.ncmSubstituir.Text = string.Empty;
                    }

                }
                else
                {
                    // Thrown so that the catch below shows it, like the empty-fields check.
                    throw new Exception("Não existe nenhum produto no sistema com esse NCM. Por favor favor tente novamente com outro NCM!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Gestor", MessageBoxButtons.OK);
            }
        }
    }
}
