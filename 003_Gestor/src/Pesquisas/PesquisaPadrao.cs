/*
 * Three search configurations for fiscal notes, people and products, each a ConfigPesquisa
 * subclass whose constructor sets its title, the model type searched, single selection and an
 * AumentativoTela of 4; only the product search adds an extra filter.
 */
using DevExpress.XtraEditors;
using Gestor.Models;
using Gestor.Forms;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using Gestor.Models.Fiscal;
using Gestor.Models.Pessoas;
using System.Linq.Expressions;

namespace Gestor.Pesquisas
{
    public class PesquisaPadraoNFeNFce : ConfigPesquisa
    {
        public PesquisaPadraoNFeNFce()
        {
            Titulo = "Pesquisa de NFe | NFCe";
            Model = typeof(NotaFiscal);
            PesquisaMultipla = false;
            AumentativoTela = 4;
        }
    }
    public class PesquisaPadraoPessoa : ConfigPesquisa
    {
        public PesquisaPadraoPessoa()
        {
            Titulo = "Pesquisa de Pessoas";
            Model = typeof(Pessoa);
            PesquisaMultipla = false;
            AumentativoTela = 4;
        }
    }

    public class PesquisaPadraoProduto : ConfigPesquisa
    {
        public PesquisaPadraoProduto()
        {
            Titulo = "Pesquisa de Produtos";
            Model = typeof(Produto);
            PesquisaMultipla = false;
            // Because the fragment starts with "and", it can only follow an existing condition; it
            // keeps rows where substituicao is 0.
            ParameterPesquisa = " and substituicao = 0 ";
            AumentativoTela = 4;
        }

    }
}
