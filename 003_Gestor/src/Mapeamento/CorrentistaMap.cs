/*
 * Maps the Correntista entity to its database table through FluentNHibernate. The constructor
 * declares the identifier, plain columns, many-to-one references to related entities and
 * one-to-many collections, then sets the table name. Two credit figures are computed in SQL from
 * the receber table rather than stored.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;

namespace Gestor.Mapeamento
{
 public class CorrentistaMap : ClassMap<Correntista>
 {
  public CorrentistaMap()
  {
   Id(x => x.Id);
   Map(x => x.TipoPessoa);
   Map(x => x.NomeFantasia);
   Map(x => x.RazaoSocial);
   Map(x => x.Contato);
   Map(x => x.DataNascimento);
   Map(x => x.CEP);
   Map(x => x.Logradouro);
   Map(x => x.Numero);
   References(x => x.Bairro);
   Map(x => x.NomeBairro);
   References(x => x.Cidade)
    .LazyLoad();
   Map(x => x.UF);
   Map(x => x.CPF_CNPJ);
   Map(x => x.RG_IE);
   Map(x => x.Telefone);
   Map(x => x.Celular);
   Map(x => x.FAX);
   Map(x => x.Email);
   Map(x => x.LimiteCredito);
   Map(x => x.DataCadastro);
   Map(x => x.Observacoes);
   Map(x => x.Cliente);
   Map(x => x.Funcionario);
   Map(x => x.Fornecedor);
   Map(x => x.EstadoCivil);
   Map(x => x.Inativo);
   Map(x => x.Usuario);
   Map(x => x.Senha);
   Map(x => x.Liberador);
   References(x => x.GrupoUsuario);
   References(x => x.Grupo);
   Map(x => x.SequenciaSincronizacao);
   Map(x => x.CodigoRetaguarda);
   Map(x => x.FUN_LimiteDesconto);
   HasMany(x => x.Contas);
   Map(x => x.Inadimplente);
   Map(x => x.DDD_Telefone);
   Map(x => x.DDD_Celular);
   // Credit in use is the sum of unpaid remainders (Total minus both received amounts) over this
   // correntista's receber rows whose status is not 'C'. isnull turns an empty set into 0. Because
   // the property is lazy, the subquery runs only when the value is read.
   Map(x => x.LimiteCreditoUtilizado)
    .Formula("isnull((select sum(Total-RecebidoAVista-RecebidoAPrazo) from receber where idCorrentista = id and status<>'C'),0)")
    .LazyLoad();
   // Repeats the same subquery and subtracts it from the limit, counting a null limit as 0. For
   // example, a limit of 1000 with one open row of Total 300, RecebidoAVista 50 and RecebidoAPrazo
   // 100 gives 150 used and 850 left.
   Map(x => x.LimiteCreditoSaldo)
    .Formula("isnull(LimiteCredito,0) - isnull((select sum(Total-RecebidoAVista-RecebidoAPrazo) from receber where idCorrentista = id and status<>'C'),0)")
    .LazyLoad();
   Map(x => x.Complemento);
   Map(x => x.InscricaoMunicipal);
   HasMany(x => x.Referencias);
   Map(x => x.FiliacaoMae);
   Map(x => x.FiliacaoPai);
   Map(x => x.ConjugeNome);
   Map(x => x.ConjugeTelefone);
   Map(x => x.ConjugeCelular);
   Map(x => x.ConjugeLocalTrabalho);
   Map(x => x.TrabalhoEmpresa);
   Map(x => x.TrabalhoCargo);
   Map(x => x.TrabalhoDataAdmissao);
   Map(x => x.TrabalhoRenda);
   Map(x => x.SenhaVenda);
   Map(x => x.NaoContribuinteICMS);
   Map(x => x.IEProdutorRural);
   Map(x => x.ValorAcrescimo);
   Map(x => x.PercentualAcrescimo);
   // Country is fetched together with the correntista instead of as a proxy.
   References(x => x.Pais).LazyLoad(Laziness.False);
   HasMany(x => x.Veiculos);
   Map(x => x.Imagem);
   Map(x => x.CodigoGeral);
   Map(x => x.IdMercosCliente);
   Map(x => x.IdMercosVendedor);
   Map(x => x.PercentualComissaoVista);
   Map(x => x.PercentualComissaoPrazo);
   Map(x => x.ReterIRRF);
   Map(x => x.CriadoEm);
   Map(x => x.CriadoPor);
   Map(x => x.AtualizadoEm);
   Map(x => x.AtualizadoPor);
   Map(x => x.Uuid)
    .Not.Nullable();
   ApplyAllPropertyConventions(this);
   Table(Correntista.NOME);
   }

  // O projeto não define convenções do FluentNHibernate: todas as propriedades já estão mapeadas acima.
  private static void ApplyAllPropertyConventions(CorrentistaMap map) { }
 }
}
