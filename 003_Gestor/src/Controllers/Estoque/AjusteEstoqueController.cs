using Gestor.Enums.Situacao;
using Gestor.Models;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;

namespace Gestor.Controllers.Estoque
{
    public class AjusteEstoqueController : EstoqueController
    {
        public AjusteEstoqueController() { }

        public IEnumerable<AjusteEstoqueItem> ListaItens(int idAjuste)
        {
            var sAjusteEstoqueItem = "," + Views.Core.GlobalUtilidades.ObterColunasTabela(typeof(AjusteEstoqueItem), new[] { "Id" }, "");

            var sQuery = $@"
                select 0 as Id{sAjusteEstoqueItem}
                from ajusteestoqueitem
                where idajusteestoque = @IDAJUSTE";

            return conexao.Query<AjusteEstoqueItem>(sQuery, new { IDAJUSTE = idAjuste });
        }

        public void CarregarListaItens(AjusteEstoque ajuste)
        {
            if (ajuste.Id > 0)
            {
                ajuste.ListaItens.Clear();
                ajuste.ListaItens.AddRange(ListaItens(ajuste.Id));
            }
        }

        public void Estornar(AjusteEstoque ajuste)
        {
            var transacao = conexao.BeginTransaction();

            try
            {
                if (ajuste.Situacao != SituacaoAjusteEstoqueEnum.Confirmado)
                    throw new Exception("Ajuste não possui situação \"Confirmado\". Não é possível estornar. ");

                foreach (var item in ListaItens(ajuste.Id))
                    MovimentaEstoque(item, item.QuantidadeMovimentado * -1, transacao);

                //Altera a situação do ajuste e salva
                ajuste.Situacao = SituacaoAjusteEstoqueEnum.Pendente;
                Salvar(ajuste, transacao);

                //Grava o log
                Log(ajuste, false, transacao);

                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw ex;
            }
        }

        public void Confirmar(AjusteEstoque ajuste, IDbTransaction transacao = null)
        {
            var conn = conexao;
            var abri = false;

            if (transacao == null)
            {
                transacao = conn.BeginTransaction();
                abri = true;
            }

            try
            {
                if ((int)ajuste.Situacao != (int)SituacaoAjusteEstoqueEnum.Pendente)
                    throw new Exception("Ajuste de estoque não está pendente. Não é possível confirmar. ");

                foreach (var item in ListaItens(ajuste.Id))
                {
                    if ((int)ajuste.TipoAjuste == (int)Enums.TipoAjusteEnum.Saida)
                    {
                        item.ValorEstoqueAnterior = item.Valor;
                        item.SaldoEstoqueAnterior = item.QuantidadeEstoque;

                        Salvar(item, transacao);
                    }

                    MovimentaEstoque(item, item.QuantidadeMovimentado, transacao);
                }

                //Altera a situação do ajuste e salva
                ajuste.Situacao = SituacaoAjusteEstoqueEnum.Confirmado;
                Salvar(ajuste, transacao);

                //Grava o log
                Log(ajuste, true, transacao);

                if (abri) transacao.Commit();
            }
            catch (Exception ex)
            {
                if (abri) transacao.Rollback();
                throw ex;
            }
        }

        public void ZerarEstoque()
        {
            var produtos = GetAll<Produto>("status = 1", null);
            var contProdutos = produtos.Count();

            if (Models.Sistema.Params.Settings.PadraoEmpresaId == null)
                throw new Exception("A identificação deste computador para o sistema não está configurada. Entre em contato com o administrador do sistema. ");

            if (contProdutos == 0)
                throw new Exception("Não existem produtos para zerar o estoque. ");

            var transacao = conexao.BeginTransaction();

            try
            {
                var ajuste = new AjusteEstoque();
                ajuste.DataAjuste = DateTime.Today;
                ajuste.DataLancamento = ajuste.DataAjuste;
                ajuste.UsuarioId = AppInfo.Funcionario.Id;
                ajuste.Situacao = SituacaoAjusteEstoqueEnum.Pendente;
                ajuste.Observacoes = $"AJUSTE DE ESTOQUE ZERADO EM {DateTime.Now.ToString("dd/MM/yyyy HH:mm")}";

                Salvar(ajuste, transacao);

                foreach (var produto in produtos)
                {
                    var valorEstoque = (produto.Estoque * 
                        (produto.CstPisSai == "08.Outras Operações" ? 0 : produto.ValorCompra));

                    var ajusteItem = new AjusteEstoqueItem();
                    ajusteItem.AjusteEstoqueId = ajuste.Id;
                    ajusteItem.ProdutoId = produto.Id;
                    ajusteItem.ValorEstoqueAnterior = valorEstoque;
                    ajusteItem.SaldoEstoqueAnterior = produto.Estoque;
                    ajusteItem.ProdutoCodigo = produto.Id;
                    ajusteItem.ProdutoDesc = produto.Descricao;
                    ajusteItem.QuantidadeMovimentado = produto.Estoque * -1;

                    Salvar(ajusteItem, transacao, true);
                }

                MovimentaEstoque(ajuste, transacao);
                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw ex;
            }
        }

        public IEnumerable<Unidade> ListaUnidades(int idProduto, int? idUnidade)
        {
            string sQuery = @" 

            select * from unidade u
               left join produtounidade p on p.UnidadeId = u.Id
            where  p.ProdutoId = @pIdProduto
                #WHERE-UNIDADE#";

            if (idUnidade == null)
                sQuery = sQuery.Replace($"#WHERE-UNIDADE#", "and p.Padrao = 1; ");
            else
                sQuery = sQuery.Replace($"#WHERE-UNIDADE#", "and p.UnidadeId = @pIdUnidade");

            return conexao.Query<Unidade>(sQuery, new { pIdProduto = idProduto, pIdUnidade = idUnidade });
        }

        /// <summary>
        /// Aplica a quantidade (com sinal) ao estoque do produto do item.
        /// </summary>
        private void MovimentaEstoque(AjusteEstoqueItem item, decimal quantidade, IDbTransaction transacao)
        {
            MovimentarEstoque(item.ProdutoId, quantidade, transacao);
        }

        /// <summary>
        /// Aplica ao estoque a quantidade de cada item do ajuste.
        /// </summary>
        private void MovimentaEstoque(AjusteEstoque ajuste, IDbTransaction transacao)
        {
            foreach (var item in ListaItens(ajuste.Id))
                MovimentaEstoque(item, item.QuantidadeMovimentado, transacao);
        }

        /// <summary>
        /// Grava no log do sistema a confirmação (ou o estorno) do ajuste.
        /// </summary>
        private void Log(AjusteEstoque ajuste, bool confirmado, IDbTransaction transacao)
        {
            LogController.RegistrarLog(ajuste.ObterNomeTabela(), confirmado ? nameof(Confirmar) : nameof(Estornar), ajuste.Id.ToString(), ajuste.ToString());
        }
    }
}
