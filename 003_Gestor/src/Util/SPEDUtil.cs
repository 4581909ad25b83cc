/*
 * Fills the opening records of a SPED Fiscal file held in the class's shared arquivoSped: record
 * 0000, records 0005 and 0100, and the lists of 0150, 0190 and 0200 records. The method reads
 * sessao, arquivoSped, periodoInicial and periodoFinal as static state of SPEDUtil rather than as
 * parameters, so these must be set before it is called. Settings and the client fill the single
 * records. SQL queries bounded by the period, run through sessao and mapped with NHibernate's
 * AliasToBean, supply the list records. When an inventory is given, its items add any 0190 and
 * 0200 records the queries did not return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cybevia.SINPED.Interop.Classes.SPED;
using Cybevia.SINPED.Interop.Enums;
using Cybevia.SINPED.Interop.Interfaces.SpedFiscal;
using NHibernate.Transform;
using Singletons;

namespace Gestor.Ferramentas
{
    public static partial class SPEDUtil
    {
        private static void BuildSpedRecords(Gestor.Modelos.Contador cliente, Gestor.Modelos.Inventario inventario, bool blocoK = true)
        {
			// Every local is declared before the try so the catch block can log how far the build
			// got; values never reached stay null or zero.
			Gestor.Modelos.Configuracao configuracao = null;
			string sql = null;
			IList<Registro0150> registros0150 = null;
			string sqlBancos = null;
			string sqlBancosPagamento = null;
			IList<Gestor.Modelos.InstituicaoFinanceira> bancosCorrentistas = null;
			IList<Gestor.Modelos.InstituicaoFinanceira> bancosCorrentistasPagamento = null;
			string sqlUnidades = null;
			IList<Registro0190> registros0190 = null;
			string sqlProdutos = null;
			IList<Registro0200> registro0200 = null;
			List<Registro0150>.Enumerator enumeradorBancos = default(List<Registro0150>.Enumerator);
			IEnumerator<Gestor.Modelos.InventarioItem> itensInventario = null;
			Registro0190 novoRegistro0190 = null;
			Registro0200 novoRegistro0200 = null;
			int codigoItem = 0;
			try
			{
				// Recupera as configurações da conta
				configuracao = InstanceHolder872.Invoke(InstanceHolder0284.Invoke(sessao.QueryOver<Gestor.Modelos.Configuracao>(), IntConstants.GetIndex(236320)));

				// Each record section opens with this call on a table string; the sections then
				// fill record 0000 field by field from configuracao and the period.
				InstanceHolder00610.Call(StringTable.GetString(451862));
				Cybevia.SINPED.Interop.Interfaces.IRegistro0000 registro0000 = SingletonHolder05515.Invoke(BirchJetty.Invoke(arquivoSped));
				SingletonHolder03720.Invoke(registro0000, (CodFinEnum)IntConstants.GetIndex(236324));
				Holder0757.Invoke(registro0000, StaticHolder50.Call(SingletonHolder01321.Invoke(configuracao)));
				// Empty text is written when the configuration value is null, so the setter never
				// receives null.
				SingletonHolder0453.Invoke(registro0000, Holder0822.Invoke(configuracao) == null ? "" : SingletonHolder0634.Invoke(Holder0822.Invoke(configuracao)));
				Sentinel0912.Invoke(registro0000, (CodVerEnum)IntConstants.GetIndex(236328));
				Holder1314.Invoke(registro0000, InstanceHolder0458.Invoke(configuracao));
				SingletonHolder00713.Invoke(registro0000, DuneBeacon.Invoke(configuracao));
				InstanceHolder04510.Invoke(registro0000, (IndAtivEnum)IntConstants.GetIndex(236332));
				SingletonHolder1039.Invoke(registro0000, (IndPerfilEnum)IntConstants.GetIndex(236336));
				ProxyHolder01.Invoke(registro0000, Holder77.Invoke(configuracao));
				SingletonHolder03319.Invoke(registro0000, "");
				SingletonHolder12119.Invoke(registro0000, SingletonHolder0322.Invoke(configuracao));
				Holder1042.Invoke(registro0000, periodoInicial);
				InstanceHolder37.Invoke(registro0000, periodoFinal);

				InstanceHolder00610.Call(StringTable.GetString(451911));
				// Only an IndMovEnum indicator is set here, on a record reached from arquivoSped,
				// with a fixed enum value.
				ProxyHolder02.Invoke(Pine.Invoke(BirchJetty.Invoke(arquivoSped)), (IndMovEnum)IntConstants.GetIndex(236340));

				InstanceHolder00610.Call(StringTable.GetString(451960));
				IRegistro0005 registro0005 = SingletonHolder0017.Invoke(BirchJetty.Invoke(arquivoSped));
				SingletonHolder14225.Invoke(registro0005, InstanceHolder05810.Invoke(configuracao));
				SingletonHolder06515.Invoke(registro0005, StaticHolder50.Call(SharedHolder035.Invoke(configuracao)));
				SingletonHolder01414.Invoke(registro0005, "");
				InstanceHolder0464.Invoke(registro0005, SingletonHolder12219.Invoke(configuracao));
				BriskHarbor2.Invoke(registro0005, SingletonHolder05516.Invoke(configuracao));
				IvoryGrove.Invoke(registro0005, "");
				ProxyHolder03.Invoke(registro0005, StaticHolder50.Call(Holder1145.Invoke(configuracao)));
				SingletonHolder14.Invoke(registro0005, Holder1014.Invoke(configuracao));

				InstanceHolder00610.Call(StringTable.GetString(452009));
				IRegistro0100 registro0100 = SharedSingleton059.Invoke(BirchJetty.Invoke(arquivoSped));
				SelfTypedHolder028.Invoke(registro0100, SingletonHolder05114.Invoke(cliente));
				// Two replacements of table strings with "" are applied to the client value when
				// it is not empty; an empty value passes on as "".
				SingletonHolder0588.Invoke(registro0100, !StringEmptyChecker.Call(SingletonHolder10110.Invoke(cliente)) ? InstanceHolder01311.Invoke(InstanceHolder01311.Invoke(SingletonHolder10110.Invoke(cliente), StringTable.GetString(14485), ""), StringTable.GetString(115931), "") : "");
				SingletonHolder08814.Invoke(registro0100, InstanceHolder0847.Invoke(cliente));
				InstanceHolder71.Invoke(registro0100, InstanceHolder08711.Invoke(cliente) != null ? SingletonHolder0634.Invoke(InstanceHolder08711.Invoke(cliente)) : "");
				SelfTypedHolder001.Invoke(registro0100, Holder133.Invoke(cliente));
				Holder0922.Invoke(registro0100, SlotHolder057.Invoke(cliente));
				InstanceHolder0733.Invoke(registro0100, SingletonHolder04724.Invoke(cliente));
				Holder1432.Invoke(registro0100, StaticHolder50.Call(JungleSentinel.Invoke(cliente)));
				SingletonHolder14811.Invoke(registro0100, StaticHolder50.Call(SingletonHolder0939.Invoke(cliente)));
				SingletonHolder714.Invoke(registro0100, StaticHolder110.Invoke(cliente));

				InstanceHolder00610.Call(StringTable.GetString(452058));
				// Busca os correntistas que precisam ser exportados, transformando em objetos do SPED
				sql = SingletonHolder03911.Call(StringTable.GetString(452113), periodoInicial, periodoFinal);
				// With blocoK, a second period-bounded fragment is combined into the same query
				// text, so the result covers both sources in one run.
				if (blocoK)
				{
					sql = ServiceHolder056.Call(sql, SingletonHolder03911.Call(StringTable.GetString(453963), periodoInicial, periodoFinal));
				}
				// AliasToBean fills Correntista properties by column alias, so every alias in the
				// query must match a property name on that type.
				IList<Gestor.Modelos.Correntista> correntistas = SingletonHolder0534.Invoke(Sentinel098.Invoke(sessao, sql), Transformers.AliasToBean<Gestor.Modelos.Correntista>()).List<Gestor.Modelos.Correntista>();
				registros0150 = Enumerable.ToList(Enumerable.Select<Gestor.Modelos.Correntista, Registro0150>(correntistas, DelegateCache.Handlers.CorrentistaToRegistro0150));
				// These 0150 records enter the file before the banks are processed, so the
				// duplicate test below also covers them.
				Marker131.Invoke(SingletonHolder06525.Invoke(BirchJetty.Invoke(arquivoSped)) as List<IRegistro0150>, registros0150);

				// Busca os correntistas bancários que também precisam ser exportados
				sqlBancos = SingletonHolder03911.Call(StringTable.GetString(454813), periodoInicial, periodoFinal);
				sqlBancosPagamento = SingletonHolder03911.Call(StringTable.GetString(457005), periodoInicial, periodoFinal);
				if (blocoK)
				{
					sqlBancos = ServiceHolder056.Call(sqlBancos, SingletonHolder03911.Call(StringTable.GetString(459209), periodoInicial, periodoFinal));
					// Both bank queries take the same blocoK fragment, formatted with the same
					// period.
					sqlBancosPagamento = ServiceHolder056.Call(sqlBancosPagamento, SingletonHolder03911.Call(StringTable.GetString(459209), periodoInicial, periodoFinal));
				}

				bancosCorrentistas = SingletonHolder0534.Invoke(Sentinel098.Invoke(sessao, sqlBancos), Transformers.AliasToBean<Gestor.Modelos.InstituicaoFinanceira>()).List<Gestor.Modelos.InstituicaoFinanceira>();
				bancosCorrentistasPagamento = SingletonHolder0534.Invoke(Sentinel098.Invoke(sessao, sqlBancosPagamento), Transformers.AliasToBean<Gestor.Modelos.InstituicaoFinanceira>()).List<Gestor.Modelos.InstituicaoFinanceira>();

				// Faz um join para recuperar todos os codigos dos participantes
				List<Gestor.Modelos.InstituicaoFinanceira> listaFinalBancoCorrentistas = SingletonHolder13820.Call();
				// The two bank result lists are merged into one list, so a bank that appears in
				// both queries yields two candidate 0150 records; the filter below keeps only the
				// first.
				SelfInstanceHolder0412.Invoke(listaFinalBancoCorrentistas, bancosCorrentistas);
				SelfInstanceHolder0412.Invoke(listaFinalBancoCorrentistas, bancosCorrentistasPagamento);
				enumeradorBancos = ProxyHolder04.Invoke(Enumerable.ToList(Enumerable.Select<Gestor.Modelos.InstituicaoFinanceira, Registro0150>(listaFinalBancoCorrentistas, DelegateCache.Handlers.InstituicaoToRegistro0150)));
				try
				{
					// The enumerator is a struct passed by ref so each step advances the same
					// instance; a copy would restart or stall the loop.
					while (SelfInstanceHolder0132.Call(ref enumeradorBancos))
					{
						Registro0150Filter filtro0150 = new Registro0150Filter();
						filtro0150.registro = SingletonHolder963.Call(ref enumeradorBancos);
						// The filter's Matches predicate is tested against the 0150 records
						// already in the file, and the bank record is added only when that test is
						// false. Because each added record lands in that same list, later
						// candidates are tested against it too.
						if (!Holder1182.Invoke(SingletonHolder06525.Invoke(BirchJetty.Invoke(arquivoSped)) as List<IRegistro0150>, filtro0150.Matches))
						{
							ProxyHolder05.Invoke(SingletonHolder06525.Invoke(BirchJetty.Invoke(arquivoSped)) as List<IRegistro0150>, filtro0150.registro);
						}
					}
				}
				finally
				{
					// The finally block disposes the enumerator even when adding a record throws.
					enumeradorBancos.Dispose();
				}

				InstanceHolder00610.Call(StringTable.GetString(460491));
				// Salva as informações que serão gravadas no SPED
				sqlUnidades = SingletonHolder03911.Call(StringTable.GetString(460548), periodoInicial, periodoFinal);
				// Units come from a period-bounded query and become the base 0190 list that
				// inventory items are checked against.
				IList<Gestor.Modelos.Estoque.Unidade> produtosUnidades = SingletonHolder0534.Invoke(Sentinel098.Invoke(sessao, sqlUnidades), Transformers.AliasToBean<Gestor.Modelos.Estoque.Unidade>()).List<Gestor.Modelos.Estoque.Unidade>();
				registros0190 = Enumerable.ToList(Enumerable.Select<Gestor.Modelos.Estoque.Unidade, Registro0190>(produtosUnidades, DelegateCache.Handlers.UnidadeToRegistro0190));

				// Gerar os itens de inventario
				if (inventario != null)
				{
					// A fresh enumerator is taken over the inventory items; the 0200 pass below
					// takes another, because this one is spent and disposed.
					itensInventario = SharedSingleton139.Invoke(SingletonHolder13425.Invoke(inventario));
					try
					{
						while (BeaconSentinel.Invoke(itensInventario))
						{
							Registro0190Filter filtro0190 = new Registro0190Filter();
							filtro0190.item = Holder1012.Invoke(itensInventario);
							// A 0190 record is built only when no record in the local list matches
							// the item. New records go into that same list, so a second item with
							// a matching unit finds the first one and is skipped.
							if (registros0190.Where(filtro0190.Matches).Count() == 0)
							{
								novoRegistro0190 = InstanceHolder1464.Call();
								SingletonHolder01012.Invoke(novoRegistro0190, InstanceHolder322.Invoke(SingletonHolder0808.Invoke(InstanceHolder12414.Invoke(filtro0190.item))));
								InstanceHolder05910.Invoke(novoRegistro0190, ServiceHolder099.Invoke(SingletonHolder0808.Invoke(InstanceHolder12414.Invoke(filtro0190.item))));
								SingletonHolder129.Invoke(registros0190, novoRegistro0190);
							}
						}
					}
					finally
					{
						// Disposal runs whether the loop finishes or throws.
						if (itensInventario != null)
						{
							InstanceHolder08610.Invoke(itensInventario);
						}
					}
				}
				// The local 0190 list goes to the file only after the inventory pass, so the file
				// gets query units and inventory units together.
				ProxyHolder06.Invoke(SharedHolder029.Invoke(BirchJetty.Invoke(arquivoSped)) as List<IRegistro0190>, registros0190);

				InstanceHolder00610.Call(StringTable.GetString(462124));
				sqlProdutos = SingletonHolder03911.Call(StringTable.GetString(462181), periodoInicial, periodoFinal);
				IList<Gestor.Modelos.Produto> produtos = SingletonHolder0534.Invoke(Sentinel098.Invoke(sessao, sqlProdutos), Transformers.AliasToBean<Gestor.Modelos.Produto>()).List<Gestor.Modelos.Produto>();
				registro0200 = Enumerable.ToList(Enumerable.Select<Gestor.Modelos.Produto, Registro0200>(produtos, DelegateCache.Handlers.ProdutoToRegistro0200));

				if (inventario != null)
				{
					itensInventario = SharedSingleton139.Invoke(SingletonHolder13425.Invoke(inventario));
					try
					{
						while (BeaconSentinel.Invoke(itensInventario))
						{
							Registro0200Filter filtro0200 = new Registro0200Filter();
							filtro0200.item = Holder1012.Invoke(itensInventario);
							// Same rule as for 0190: the item is skipped when a 0200 record in the
							// local list matches it, and each new record joins that list before
							// the next item is tested.
							if (registro0200.Where(filtro0200.Matches).Count() == 0)
							{
								Registro0200 registro02002 = DefaultHolder104.Call();
								// codigoItem lives in the outer scope and is passed by ref, so its
								// last value is the one the catch block logs.
								codigoItem = SharedHolder127.Invoke(InstanceHolder12414.Invoke(filtro0200.item));
								ProxyHolder07.Invoke(registro02002, SingletonHolder12921.Call(ref codigoItem));
								StaticHolder1302.Invoke(registro02002, StaticHolder059.Invoke(InstanceHolder12414.Invoke(filtro0200.item)));
								InstanceHolder056.Invoke(registro02002, SingletonHolder11014.Invoke(InstanceHolder12414.Invoke(filtro0200.item)));
								ProxyHolder08.Invoke(registro02002, ServiceHolder099.Invoke(SingletonHolder0808.Invoke(InstanceHolder12414.Invoke(filtro0200.item))));
								// When the item's text value is empty, "" is written; otherwise a
								// numeric comparison against a constant chooses between a value
								// derived from the text with two constants and the text itself.
								SingletonHolder0546.Invoke(registro02002, !StringEmptyChecker.Call(SingletonHolder066.Invoke(InstanceHolder12414.Invoke(filtro0200.item)))
									? (SingletonHolder04510.Invoke(SingletonHolder066.Invoke(InstanceHolder12414.Invoke(filtro0200.item))) > IntConstants.GetIndex(236344)
										? AmbienteSelecionador.Invoke(SingletonHolder066.Invoke(InstanceHolder12414.Invoke(filtro0200.item)), IntConstants.GetIndex(236348), IntConstants.GetIndex(236352))
										: SingletonHolder066.Invoke(InstanceHolder12414.Invoke(filtro0200.item)))
									: "");
								InstanceHolder1146.Invoke(registro02002, (TipoItemEnum)IntConstants.GetIndex(236356));
								string valorTexto;
								// The second field gets "" when the text is empty or fails its
								// threshold comparison; otherwise it gets a value derived from the
								// text with two other constants.
								if (StringEmptyChecker.Call(SingletonHolder066.Invoke(InstanceHolder12414.Invoke(filtro0200.item))) || SingletonHolder04510.Invoke(SingletonHolder066.Invoke(InstanceHolder12414.Invoke(filtro0200.item))) < IntConstants.GetIndex(236360))
								{
									valorTexto = "";
								}
								else
								{
									valorTexto = AmbienteSelecionador.Invoke(SingletonHolder066.Invoke(InstanceHolder12414.Invoke(filtro0200.item)), IntConstants.GetIndex(236364), IntConstants.GetIndex(236368));
								}
								SingletonHolder0845.Invoke(registro02002, valorTexto);
								// A null item value becomes decimal.Zero, so the field always
								// receives a number.
								InstanceHolder135.Invoke(registro02002, SingletonHolder02310.Invoke(InstanceHolder12414.Invoke(filtro0200.item)) != null ? SingletonHolder872.Invoke(SingletonHolder02310.Invoke(InstanceHolder12414.Invoke(filtro0200.item))) : decimal.Zero);
								novoRegistro0200 = registro02002;
								Slot107.Invoke(registro0200, novoRegistro0200);
							}
						}
					}
					finally
					{
						if (itensInventario != null)
						{
							InstanceHolder08610.Invoke(itensInventario);
						}
					}
				}
				// The local 0200 list, holding query products and the inventory additions, is
				// handed to the file in one call, just as the 0190 list was.
				ServiceHolder065.Invoke(Holder1107.Invoke(BirchJetty.Invoke(arquivoSped)) as List<IRegistro0200>, registro0200);
			}
			catch (Exception e)
			{
				// The array is sized and indexed with table constants. It collects the inputs and
				// every intermediate so the logger receives the state at the point of failure.
				object[] parametros = new object[IntConstants.GetIndex(236372)];
				parametros[IntConstants.GetIndex(236376)] = cliente;
				parametros[IntConstants.GetIndex(236380)] = inventario;
				parametros[IntConstants.GetIndex(236384)] = blocoK;
				parametros[IntConstants.GetIndex(236388)] = configuracao;
				parametros[IntConstants.GetIndex(236392)] = sql;
				parametros[IntConstants.GetIndex(236396)] = registros0150;
				parametros[IntConstants.GetIndex(236400)] = sqlBancos;
				parametros[IntConstants.GetIndex(236404)] = sqlBancosPagamento;
				parametros[IntConstants.GetIndex(236408)] = bancosCorrentistas;
				parametros[IntConstants.GetIndex(236412)] = bancosCorrentistasPagamento;
				parametros[IntConstants.GetIndex(236416)] = sqlUnidades;
				parametros[IntConstants.GetIndex(236420)] = registros0190;
				parametros[IntConstants.GetIndex(236424)] = sqlProdutos;
				parametros[IntConstants.GetIndex(236428)] = registro0200;
				parametros[IntConstants.GetIndex(236432)] = enumeradorBancos;
				parametros[IntConstants.GetIndex(236436)] = itensInventario;
				parametros[IntConstants.GetIndex(236440)] = novoRegistro0190;
				parametros[IntConstants.GetIndex(236444)] = novoRegistro0200;
				parametros[IntConstants.GetIndex(236448)] = codigoItem;
				ExceptionLogger.Log(e, parametros);
				// The bare throw rethrows the same exception with its stack trace intact, so
				// callers still see the failure after it is logged.
				throw;
			}
        }
    }
}
