using System;
using System.Collections.Generic;
using System.Threading;

using Gestor.Modelos;
using Gestor.Enums;
using NHibernate;
using NHibernate.Criterion;

namespace CentralGestor.Workers
{
    public class SincronizacaoWorker : Workers.Worker
    {
        private Timer timer = null;
        private List<string> log = new List<string>();
        private ISession sessao = Gestor.SessionFactory.GetSession();

        bool sincronizandoDados = false;

        public override void IniciarWorker()
        {
            if (!Util.CarregarParamBool("habilitar", "sincronizacao_pdv"))
                return;

            int intervalo = 0;

            string intervaloStr = Util.CarregarParamStr("intervalo", "sincronizacao_pdv");

            if (!string.IsNullOrEmpty(intervaloStr))
                int.TryParse(intervaloStr, out intervalo);

            if (!(intervalo > 0))
                intervalo = 30;

            AddLog(string.Format("SincronizacaoWorker: Inicializado com intervalo de {0} segundos", intervalo));

            timer = new Timer(SincronizarDados, null, intervalo * 1000, intervalo * 1000);
        }

        public void SincronizarDados(object state)
        {
            if (sincronizandoDados)
                return;

            try
            {

                sincronizandoDados = true;

                IList<PDVMovimento> listaMovimentos =
                    sessao.CreateCriteria<PDVMovimento>()
                    .Add(
                        Restrictions.Or(
                            Restrictions.And(
                                Restrictions.Eq("Status", StatusMovimentoEnum.Aberto),
                                Restrictions.Eq("SincronizadoAbertura", false)
                            ),
                            Restrictions.And(
                                Restrictions.Eq("Status", StatusMovimentoEnum.Fechado),
                                Restrictions.Eq("SincronizadoFechamento", false)
                            )
                        )
                    ).List<PDVMovimento>();

                IList<PDVVenda> listaVendas =
                    sessao.CreateCriteria<PDVVenda>()
                    .Add(
                        Restrictions.Or(
                            Restrictions.And(
                                Restrictions.Eq("Sincronizado", false),
                                Restrictions.Eq("Status", StatusPDVVendaEnum.Aberta)
                            ),
                            Restrictions.And(
                                Restrictions.Eq("SincronizadoCancelamento", false),
                                Restrictions.Eq("Status", StatusPDVVendaEnum.Cancelada)
                            )
                        )
                    ).List<PDVVenda>();

                IList<PDVSuprimento> listaSuprimentos =
                    sessao.CreateCriteria<PDVSuprimento>()
                    .Add(
                        Restrictions.Eq("Sincronizado", false)
                    ).List<PDVSuprimento>();

                IList<PDVSangria> listaSangrias =
                    sessao.CreateCriteria<PDVSangria>()
                    .Add(
                        Restrictions.Eq("Sincronizado", false)
                    ).List<PDVSangria>();

                if (listaMovimentos.Count == 0 &&
                    listaVendas.Count == 0 &&
                    listaSuprimentos.Count == 0 &&
                    listaSangrias.Count == 0)
                {
                    return;
                }

                AddLog(string.Format("SincronizacaoWorker: Movimentos: {0} - Vendas: {1} - Suprimentos: {2} - Sangrias: {3}", listaMovimentos.Count, listaVendas.Count, listaSuprimentos.Count, listaSangrias.Count));

                int cont = 0;

                foreach (PDVMovimento mov in listaMovimentos)
                {
                    try
                    {
                        sessao.Refresh(mov);

                        cont++;

                        AddLog(string.Format("SincronizacaoWorker: Sincronizando movimento {0} de {1} - ID Movimento: {2}", cont, listaMovimentos.Count, mov.Id));

                        mov.SincronizarMovimento();
                    }
                    catch (Exception ex)
                    {
                        AddLog(string.Format("SincronizacaoWorker: Erro ao sincronizar movimento '{0}': {1}", mov.Id, ex.Message));
                    }
                    finally
                    {
                        sessao.Clear();
                    }
                }

                cont = 0;

                foreach (PDVSuprimento suprimento in listaSuprimentos)
                {
                    try
                    {
                        sessao.Refresh(suprimento);

                        cont++;

                        AddLog(string.Format("SincronizacaoWorker: Sincronizando suprimento {0} de {1} - ID Suprimento: {2}", cont, listaSuprimentos.Count, suprimento.Id));

                        suprimento.ConfirmarSuprimento();
                    }
                    catch (Exception ex)
                    {
                        AddLog(string.Format("SincronizacaoWorker: Erro ao sincronizar suprimento '{0}': {1}", suprimento.Id, ex.Message));
                    }
                    finally
                    {
                        sessao.Clear();
                    }
                }

                cont = 0;

                foreach (PDVSangria sangria in listaSangrias)
                {
                    try
                    {
                        sessao.Refresh(sangria);

                        cont++;

                        AddLog(string.Format("SincronizacaoWorker: Sincronizando sangria {0} de {1} - ID Sangria: {2}", cont, listaSangrias.Count, sangria.Id));

                        sangria.ConfirmarSangria();
                    }
                    catch (Exception ex)
                    {
                        AddLog(string.Format("SincronizacaoWorker: Erro ao sincronizar sangria '{0}': {1}", sangria.Id, ex.Message));
                    }
                    finally
                    {
                        sessao.Clear();
                    }
                }

                cont = 0;

                foreach (PDVVenda venda in listaVendas)
                {
                    try
                    {
                        sessao.Refresh(venda);

                        cont++;

                        AddLog(string.Format("SincronizacaoWorker: Sincronizando venda {0} de {1} - ID Venda: {2}", cont, listaVendas.Count, venda.Id));

                        venda.FaturarVenda();
                    }
                    catch (Exception ex)
                    {
                        AddLog(string.Format("SincronizacaoWorker: Erro ao sincronizar venda '{0}': {1}", venda.Id, ex.Message));
                    }

                    finally
                    {
                        sessao.Clear();
                    }
                }

                cont = 0;

                listaMovimentos =
                    sessao.QueryOver<PDVMovimento>()
                    .Where(mov => (mov.Status == StatusMovimentoEnum.Aberto && !mov.SincronizadoAbertura)
                        || (mov.Status == StatusMovimentoEnum.Fechado && !mov.SincronizadoFechamento)).List();

                foreach (PDVMovimento mov in listaMovimentos)
                {
                    try
                    {
                        sessao.Refresh(mov);

                        cont++;

                        AddLog(string.Format("SincronizacaoWorker: Sincronizando movimento {0} de {1} - ID Movimento: {2}", cont, listaMovimentos.Count, mov.Id));

                        mov.SincronizarMovimento();
                    }
                    catch (Exception ex)
                    {
                        AddLog(string.Format("SincronizacaoWorker: Erro ao sincronizar movimento '{0}': {1}", mov.Id, ex.Message));
                    }
                    finally
                    {
                        sessao.Clear();
                    }
                }

                listaVendas = null;
                listaSuprimentos = null;
                listaSangrias = null;
                listaMovimentos = null;

                AddLog("SincronizacaoWorker: Sincronizacação concluida");
            }
            catch (Exception ex)
            {
                AddLog("SincronizacaoWorker: Erro ao sincronizar. " + ex.Message);
            }
            finally
            {
                sincronizandoDados = false;
            }
        }
    }
}
