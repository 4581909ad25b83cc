using System;
using System.Linq;
using System.Runtime.Serialization;
using Gestor;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Xunit;

namespace Tests
{
    public class ModelosTests
    {
        // With the till sync on, each record saved takes the next sync sequence: one above the highest id stored.
        [Fact]
        public void A_promotion_saved_with_till_sync_on_takes_the_sequence_above_the_highest_id()
        {
            BancoGestor.Criar();
            var configuracao = AppInfo.Configuracao;
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            AppInfo.Configuracao.HabilitarSincronizacaoOfflinePDV = true;
            try
            {
                var primeira = new Promocao { Descricao = "Verão", DataInicial = DateTime.Today, DataFinal = DateTime.Today };
                primeira.Salvar();
                var segunda = new Promocao { Descricao = "Inverno", DataInicial = DateTime.Today, DataFinal = DateTime.Today };
                segunda.Salvar();
                var terceira = new Promocao { Descricao = "Natal", DataInicial = DateTime.Today, DataFinal = DateTime.Today };
                terceira.Salvar();

                Assert.Equal(segunda.Id + 1, terceira.SequenciaSincronizacao);
            }
            finally
            {
                AppInfo.Configuracao = configuracao;
            }
        }

        [Fact]
        public void SessionFactory_creates_the_schema_from_the_maps_and_saves_and_reloads_a_Produto_with_its_Unidade_and_Grupo()
        {
            // The schema is the one SessionFactory.GetConfig makes from every map (BancoGestor).
            BancoGestor.Criar();

            object id;
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var unidade = new Unidade { Sigla = "UN", Descricao = "Unidade" };
                var grupo = new GrupoProduto { Descricao = "Ferragens" };
                sessao.Save(unidade);
                sessao.Save(grupo);
                id = sessao.Save(new Produto { Descricao = "Parafuso", Unidade = unidade, Grupo = grupo });
                sessao.Flush();
            }
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var produto = sessao.Get<Produto>(id);
                Assert.Equal("Parafuso", produto.Descricao);
                Assert.Equal("UN", produto.Unidade.Sigla);
                Assert.Equal("Ferragens", produto.Grupo.Descricao);
            }
        }

        // A tax that no product or invoice item uses is deleted, whatever other products there are.
        [Fact]
        public void A_tax_no_product_uses_is_deleted_while_other_products_exist()
        {
            BancoGestor.Criar();
            var tributo = new Tributo { Descricao = "ISENTO" };
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                sessao.Save(new Produto { Descricao = "Porca" });
                sessao.Save(tributo);
                sessao.Flush();
            }
            Gestor.SessionFactory.GetSession().Clear();

            Assert.True(tributo.ExcluirRegistro());
            using (var sessao = Gestor.SessionFactory.OpenSession())
                Assert.Null(sessao.Get<Tributo>(tributo.Id));
        }

        // Cadastro > Correntista, vehicle descriptions: a description saved with its vehicle set is among that vehicle's
        // descriptions when the vehicle is read again.
        [Fact]
        public void A_vehicle_description_saved_with_its_vehicle_is_read_back_among_the_vehicle_descriptions()
        {
            BancoGestor.Criar();

            object id;
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var veiculo = new CorrentistaVeiculo { NomeVeiculo = "Caminhão" };
                id = sessao.Save(veiculo);
                sessao.Save(new CorrentistaVeiculoDescricao { Descricao = "Baú", Veiculo = veiculo });
                sessao.Flush();
            }
            using (var sessao = Gestor.SessionFactory.OpenSession())
                Assert.Equal(new[] { "Baú" }, sessao.Get<CorrentistaVeiculo>(id).DescricoesVeiculos.Select(d => d.Descricao));
        }

        // A new store-credit voucher holds no credit until it is given its amount.
        [Fact]
        public void A_new_store_credit_voucher_holds_no_credit()
        {
            Assert.Equal(0m, new ValeCredito().Valor);
        }

        // Cadastro > Produtos, Excluir: a product with an FCP rate is deleted together with the rate.
        [Fact]
        public void Deleting_a_product_deletes_it_with_its_FCP_rate()
        {
            BancoGestor.Criar();
            var funcionario = AppInfo.Funcionario;
            var configuracao = AppInfo.Configuracao;
            AppInfo.Funcionario = new Correntista();
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            try
            {
                object id;
                using (var sessao = Gestor.SessionFactory.OpenSession())
                {
                    var novo = new Produto { Descricao = "Botijão" };
                    id = sessao.Save(novo);
                    sessao.Save(new ProdutoAliquotaFCP { UF = "RJ", Aliquota = 2m, Produto = novo });
                    sessao.Flush();
                    // The stock columns read as 0 when empty, and the delete matches every column (dirty optimistic lock).
                    sessao.CreateQuery("update Produto set Estoque = 0, EstoqueMinimo = 0 where Id = :id").SetParameter("id", id).ExecuteUpdate();
                }
                Gestor.SessionFactory.GetSession().Clear();

                Assert.True(Gestor.SessionFactory.GetSession().Get<Produto>(id).ExcluirRegistro());
                using (var sessao = Gestor.SessionFactory.OpenSession())
                    Assert.Null(sessao.Get<Produto>(id));
            }
            finally
            {
                AppInfo.Funcionario = funcionario;
                AppInfo.Configuracao = configuracao;
            }
        }

        // With kit commissions on, deleting a product runs the kit procedure in the delete's transaction, once the
        // product's rows are gone (the stand-in procedure fails while the product is still there).
        [Fact]
        public void Deleting_a_product_with_kit_commission_runs_the_kit_procedure_after_its_deletes()
        {
            BancoGestor.Criar();
            var funcionario = AppInfo.Funcionario;
            var configuracao = AppInfo.Configuracao;
            AppInfo.Funcionario = new Correntista();
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            AppInfo.Configuracao.ComissaoKitProduto = true;
            object id;
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                sessao.CreateSQLQuery("create table if not exists comissatribproduto (_produto_fk_id int)").ExecuteUpdate();
                sessao.CreateSQLQuery("create or replace procedure sp_atualizar_combo_kit(prm_produto_fk int) begin if exists (select 1 from PRODUTOS where Id = prm_produto_fk) then signal sqlstate '45000'; end if; end").ExecuteUpdate();
                id = sessao.Save(new Produto { Descricao = "Kit" });
                sessao.Flush();
                sessao.CreateQuery("update Produto set Estoque = 0, EstoqueMinimo = 0 where Id = :id").SetParameter("id", id).ExecuteUpdate();
            }
            Gestor.SessionFactory.GetSession().Clear();
            try
            {
                Assert.True(Gestor.SessionFactory.GetSession().Get<Produto>(id).ExcluirRegistro());
            }
            finally
            {
                AppInfo.Funcionario = funcionario;
                AppInfo.Configuracao = configuracao;
                Gestor.SessionFactory.GetSession().Clear();
            }
        }

        // Fiscal rules by movement: a margin-based substitution item (MVA 40%, no base reduction) sold to another state
        // takes the product's substitution rate (18%) on its ST base, less its own ICMS at the interstate rate (12%).
        [Fact]
        public void A_margin_based_substitution_item_sold_to_another_state_takes_the_product_substitution_rate()
        {
            BancoGestor.Criar();
            var configuracao = AppInfo.Configuracao;
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            AppInfo.Configuracao.UF = "SP";
            AppInfo.Configuracao.TipoRegraFiscal = "MOVIMENTACAO";
            try
            {
                var tributo = new Tributo { Descricao = "Substituição" };
                var tipo = new TributoTipoMovimentacao { Tributo = tributo };
                tipo.RegrasSaida.Add(new TributoTipoMovimentacaoSai { UF = "RJ", CST_ICMS = "10", AliquotaInterestadual = 12m, TributoTipoMov = tipo });
                using (var sessao = Gestor.SessionFactory.OpenSession())
                {
                    sessao.Save(tributo);
                    sessao.Save(tipo);
                    sessao.Save(new RegraFiscal { CST_CSOSN = "10", GerarICMSST = true });
                    sessao.Flush();
                }
                var item = new NotaFiscalItem { NotaFiscal = new NotaFiscal { Tipo = "S", DestinatarioUf = "RJ" }, Tributo = tributo, ValorLiquido = 100m,
                    Produto = new Produto { NCM = "22030000", ModalidadeBCST = "4", PercentualMVA = 40m, PercentualICMSST = 18m } };
                item.RecalcularImpostos();
                Assert.Equal(13.20m, item.ValorICMSST);
            }
            finally
            {
                AppInfo.Configuracao = configuracao;
            }
        }

        // A new payment method is cash: paid upfront (indicator 0), payment type 01 (Dinheiro).
        [Fact]
        public void A_cash_payment_method_is_an_upfront_cash_payment()
        {
            var titulo = new Titulo();
            Assert.Equal(new[] { 0, 1 }, new[] { titulo.GetIndPag(), titulo.GetTpag() });
        }

        // Fiscal > Tributos, advanced rules: removing one entry rule of a movement type deletes that rule only; the
        // movement type and its other rules stay.
        [Fact]
        public void Removing_an_entry_rule_keeps_the_movement_type_and_its_other_rules()
        {
            BancoGestor.Criar();

            object id;
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var tipo = new TributoTipoMovimentacao();
                tipo.RegrasEntrada.Add(new TributoTipoMovimentacaoEnt { UF = "SP", TributoTipoMov = tipo });
                tipo.RegrasEntrada.Add(new TributoTipoMovimentacaoEnt { UF = "RJ", TributoTipoMov = tipo });
                id = sessao.Save(tipo);
                sessao.Flush();
            }
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var tipo = sessao.Get<TributoTipoMovimentacao>(id);
                tipo.RegrasEntrada.Remove(tipo.RegrasEntrada.Single(r => r.UF == "SP"));
                sessao.Flush();
            }
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                var tipo = sessao.Get<TributoTipoMovimentacao>(id);
                Assert.NotNull(tipo);
                Assert.Equal(new[] { "RJ" }, tipo.RegrasEntrada.Select(r => r.UF));
            }
        }

        // An open till session is copied into the back office (a back-office session with its code, the opening flag
        // stored); the sync that opened a session and a transaction for it leaves neither open.
        [Fact]
        public void Syncing_an_open_till_session_into_the_back_office_leaves_no_session_open()
        {
            BancoGestor.Criar();
            var configuracao = AppInfo.Configuracao;
            AppInfo.Configuracao = (Configuracao)FormatterServices.GetUninitializedObject(typeof(Configuracao));
            var funcionario = new Correntista { Nome = "Caixa", Usuario = "caixa", Funcionario = true };
            funcionario.Salvar();
            var movimento = new PDVMovimento { DataAbertura = DateTime.Today, ValorAbertura = 100m, Status = Gestor.Enums.StatusMovimentoEnum.Aberto, Funcionario = funcionario, CodigoRetaguarda = "PDV01-ABERTO" };
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                sessao.Save(movimento);
                sessao.Flush();
            }
            var estatisticas = Gestor.SessionFactory.GetFactory().Statistics;
            estatisticas.IsStatisticsEnabled = true;
            try
            {
                long antes = estatisticas.SessionOpenCount - estatisticas.SessionCloseCount;
                movimento.SincronizarMovimento();
                Assert.Equal(antes, estatisticas.SessionOpenCount - estatisticas.SessionCloseCount);
            }
            finally
            {
                AppInfo.Configuracao = configuracao;
            }
            using (var sessao = Gestor.SessionFactory.OpenSession())
            {
                Assert.True(sessao.Get<PDVMovimento>(movimento.Id).SincronizadoAbertura);
                Assert.Equal(100m, sessao.QueryOver<Movimento>().Where(m => m.CodigoRetaguarda == movimento.Id.ToString()).SingleOrDefault().ValorAbertura);
            }
        }

        // Serviço > Contratos (the NHibernate contract): reopening a contract that another user deleted meanwhile fails,
        // and the caller is told instead of taking it as reopened.
        [Fact]
        public void Reopening_a_contract_deleted_meanwhile_raises_the_failure()
        {
            BancoGestor.Criar();
            var contrato = new Contrato { InicioVigencia = DateTime.Today, FimVigencia = DateTime.Today.AddYears(1) };
            contrato.Confirmar();
            try
            {
                using (var sessao = Gestor.SessionFactory.OpenSession())
                {
                    sessao.Delete(sessao.Get<Contrato>(contrato.Id));
                    sessao.Flush();
                }
                Assert.ThrowsAny<Exception>(() => contrato.Estornar());
            }
            finally
            {
                Gestor.SessionFactory.GetSession().Clear();
            }
        }
    }
}
