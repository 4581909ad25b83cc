namespace Gestor
{
    using System.Collections.Generic;
    using Gestor.Modelos;
    using Gestor.Padrao;
    using NHibernate.Criterion;

    /// <summary>
    /// Membros que as partes de frmProduto chamam, escritos a partir
    /// de quem os chama, sobre o Produto do programa (src/Modelos, ProdutoMap).
    /// </summary>
    public partial class frmProduto : JanelaPadrao
    {
        /// <summary>Os cadastros escolhidos do produto em edição (Editar os guarda).</summary>
        public string TipoID { get; set; }
        public int? UnidadeID { get; set; }
        public int? GrupoID { get; set; }
        public int? SubGrupoID { get; set; }

        /// <summary>
        /// InicializarForm lê a origem logo depois: o combo fica no primeiro item (vazio quando não
        /// tem itens).
        /// </summary>
        private void ConfigurarCamposIniciais()
        {
            comboBoxOrigem.EditValue = comboBoxOrigem.Properties.Items.Count > 0 ? comboBoxOrigem.Properties.Items[0] : string.Empty;
        }

        /// <summary>As balanças ativas, para o produto pesado.</summary>
        public void CarregarBalanca()
        {
            balancasBindingSource.DataSource = Sessao.CreateCriteria<Balanca>().Add(Restrictions.Eq("Inativo", false)).List<Balanca>();
        }

        /// <summary>O imposto aproximado (Tributo) do produto é escolhido na lista de tributos.</summary>
        private void CarregarImpostos(Produto produto)
        {
            CarregarTributos();
        }

        // O Produto do programa não tem listas de regras de PIS/COFINS ST, IPI nem ICMS: os códigos
        // (CST, CFOP, modalidades) são campos do próprio produto, ligados aos seus campos na janela.
        private void CarregarPisCofinsST(Produto produto) { }
        private void CarregarIpiRegras(Produto produto) { }
        private void CarregarIcmsRegras(Produto produto) { }

        /// <summary>
        /// As regras de frmProduto.Gravacao (fora: outra versão da gravação) que o Produto do programa tem
        /// onde aplicar: unidade, nome e NCM de 2 ou 8 dígitos; a primeira que falha foca o campo e
        /// lança a mensagem.
        /// </summary>
        private void ValidateProduto(Produto p)
        {
            if (p.Unidade == null)
            {
                categoryLookUp.Focus();
                throw new System.Exception("Informe o campo unidade do produto!");
            }

            if (string.IsNullOrWhiteSpace(p.Nome))
            {
                descriptionEdit2.Focus();
                throw new System.Exception("Você deve informar o nome do produto");
            }

            if (!string.IsNullOrWhiteSpace(p.NCM))
            {
                string ncm = p.NCM.Replace(".", "");
                if (ncm.Length != 8 && ncm.Length != 2)
                {
                    codeEdit2.Focus();
                    throw new System.Exception(string.Format("Foi informado {0}! O NCM deve estar preenchido corretamente com 8 Digitos", p.NCM));
                }
            }
        }
    }
}
