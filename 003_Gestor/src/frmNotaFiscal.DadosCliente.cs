/*
 * Works on the NotaFiscal held by bsDados. SaveNotaFiscal reads the record and, depending on what
 * SingletonHolder0905 returns and on its completo flag, copies a group of values onto the record
 * or blanks them. It then calls LagoonSentinel on bsDados. SelecionarCliente gets a form from
 * SingletonHolder11813; when StaticHolder31 on that form equals a constant, it passes a value read
 * from the form to the record and calls SaveNotaFiscal. ConfirmNotaFiscal makes the same closing
 * calls as SaveNotaFiscal without its guards. LoadComboBoxes fills the UF and Pais sources, and
 * OnFormLoaded runs three setup methods in a fixed order.
 */
namespace Gestor
{
  using DevExpress.XtraEditors;
  using DevExpress.XtraGrid.Views.Grid;
  using Gestor.Controles;
  using Gestor.Modelos;
  using NHibernate.Criterion;
  using System;

  public partial class frmNotaFiscal : Gestor.Padrao.JanelaPadrao
  {
private void SaveNotaFiscal(bool completo)
{
    try
    {
        // If the cast record is null, the method ends before any setter or the LagoonSentinel call
        // runs, so bsDados is left untouched.
        var notaFiscal = (NotaFiscal)Singletons.SingletonHolder02725.c093289eb3e7cb49de9f810e3c8fb32ca(bsDados);
        if (notaFiscal == null)
        {
            return;
        }

        if ((int)Singletons.Holder0502.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal) != 0 || (int)SituacaoAtual == Singletons.IntConstants.GetIndex(200028))
        {
            return;
        }


        // SingletonHolder0905 is called again inside each later expression rather than stored in a
        // local. Every read therefore uses whatever it returns at that moment.
        if (Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal) != null)
        {
            if (completo)
            {
                Singletons.SingletonHolder01823.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.Sentinel133.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
                Singletons.PebbleCache.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.StaticHolder035.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
                Singletons.SingletonHolder0817.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.SingletonHolder1377.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
                Singletons.ce490d3a92b3ed7798b4154ed2e58ed91.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.SelfHolder142.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
                Singletons.SentinelHolder10.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.SingletonHolder1033.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
                // Uses SingletonHolder11515's value unless StringEmptyChecker reports it empty, in
                // which case SingletonHolder0753's value is used. For example, an empty 11515
                // value means the 0753 value is stored. A non-empty 11515 value is stored as is.
                Singletons.InstanceHolder11510.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.StringEmptyChecker.c579af201a053d118931ef6c56b60d873(Singletons.SingletonHolder11515.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal))) ? Singletons.SingletonHolder0753.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)) : Singletons.SingletonHolder11515.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
                Singletons.InstanceHolder1006.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.Holder092.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
                Singletons.JettySentinel.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.SingletonHolder1306.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
                Singletons.cdfc91acce741c5d70c0ff4cb7bd97be2.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.SingletonHolder08810.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
                Singletons.LexerContext.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.InstanceHolder0152.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
            }
            else
            {
                Singletons.InstanceHolder11510.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.SingletonHolder11515.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
                Singletons.Sentinel117.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal);

            }

            // Three-way choice for SingletonHolder10710. If Holder1357 equals the GetIndex(200032)
            // value, the SingletonHolder884 value is used. Otherwise a non-empty StaticHolder015
            // value is used. If neither applies, StringTable entry 94352 is used.
            if ((int)Singletons.Holder1357.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)) == Singletons.IntConstants.GetIndex(200032))
            {

                Singletons.SingletonHolder10710.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.SingletonHolder884.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
            }
            else if (!Singletons.StringEmptyChecker.c579af201a053d118931ef6c56b60d873(Singletons.StaticHolder015.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal))))
            {
                Singletons.SingletonHolder10710.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.StaticHolder015.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
            }
            else
            {
                Singletons.SingletonHolder10710.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.StringTable.GetString(94352));

            }

            if (Singletons.InvoiceQueue.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)))
            {
                Singletons.SingletonHolder10710.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.StringTable.GetString(303247));
            }
            // textEdit04 receives the same InvoiceQueue result whether or not completo is set.
            Singletons.SingletonHolder1188.c093289eb3e7cb49de9f810e3c8fb32ca(textEdit04, Singletons.InvoiceQueue.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder0905.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
            if (completo)
            {

                // The item step needs both completo and a non-empty InstanceHolder0457 value on
                // the record. Otherwise the items are not visited.
                if (!Singletons.StringEmptyChecker.c579af201a053d118931ef6c56b60d873(Singletons.InstanceHolder0457.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)))
                {
                    // The configuration value is compared with StringTable entry 288459. A match
                    // takes the SelfInstanceHolder0952 value. Any other value takes the
                    // SingletonHolder01120 result built from three inputs.
                    if (Singletons.SingletonHolder10929.c579af201a053d118931ef6c56b60d873(Singletons.InstanceHolder12313.c093289eb3e7cb49de9f810e3c8fb32ca(AppInfo.Configuracao), Singletons.StringTable.GetString(288459)))
                    {
                        Singletons.SingletonHolder09820.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.SelfInstanceHolder0952.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal));
                        // The loop advances with BeaconSentinel and reads each element through
                        // SingletonHolder10911. The finally block calls InstanceHolder08610 on
                        // itens even when a call inside the loop throws, but skips it when itens
                        // is null.
                        var itens = Singletons.InstanceHolder0436.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder09819.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal));
                        try
                        {
                            while (Singletons.BeaconSentinel.c093289eb3e7cb49de9f810e3c8fb32ca(itens))
                                Singletons.SingletonHolder0234.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder10911.c093289eb3e7cb49de9f810e3c8fb32ca(itens));
                        }
                        finally
                        {
                            if (itens != null)
                                Singletons.InstanceHolder08610.c093289eb3e7cb49de9f810e3c8fb32ca(itens);
                        }
                        // Holder67 runs only after every item has been visited. It is the same
                        // call ConfirmNotaFiscal makes.
                        Singletons.Holder67.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal);

                    }
                    else
                    {
                        Singletons.SingletonHolder09820.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, Singletons.SingletonHolder01120.c579af201a053d118931ef6c56b60d873(Singletons.SingletonHolder12516.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal), Singletons.SingletonHolder0322.c093289eb3e7cb49de9f810e3c8fb32ca(AppInfo.Configuracao), Singletons.InstanceHolder0457.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal)));
                        var itens = Singletons.InstanceHolder0436.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder09819.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal));
                        try
                        {
                            while (Singletons.BeaconSentinel.c093289eb3e7cb49de9f810e3c8fb32ca(itens))
                            {
                                // Each item is cast to NotaFiscalItem and given the record's
                                // InstanceHolder0457 value before Holder0812 is called on it. A
                                // non-NotaFiscalItem element would make the cast throw.
                                Gestor.Modelos.NotaFiscalItem item = (NotaFiscalItem)Singletons.SingletonHolder10911.c093289eb3e7cb49de9f810e3c8fb32ca(itens);
                                Singletons.SingletonHolder0947.c093289eb3e7cb49de9f810e3c8fb32ca(item, Singletons.InstanceHolder0457.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal));
                                Singletons.Holder0812.c093289eb3e7cb49de9f810e3c8fb32ca(item);
                            }
                        }
                        finally
                        {
                            if (itens != null)
                                Singletons.InstanceHolder08610.c093289eb3e7cb49de9f810e3c8fb32ca(itens);
                        }
                        Singletons.Holder67.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal);
                    }
                }
            }
        }
        else
        {
            // No related object: the same setters used on the full path are cleared.
            // SingletonHolder10710 is cleared too, so no value from the three-way choice is left
            // behind.
            Singletons.SingletonHolder01823.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, "");
            Singletons.PebbleCache.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, "");
            Singletons.SingletonHolder0817.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, null);
            Singletons.ce490d3a92b3ed7798b4154ed2e58ed91.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, "");
            Singletons.SentinelHolder10.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, "");
            Singletons.InstanceHolder11510.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, "");
            Singletons.InstanceHolder1006.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, "");
            Singletons.JettySentinel.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, "");
            Singletons.cdfc91acce741c5d70c0ff4cb7bd97be2.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, "");
            Singletons.LexerContext.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, "");
            Singletons.SingletonHolder10710.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal, "");
        }
        Singletons.LagoonSentinel.c093289eb3e7cb49de9f810e3c8fb32ca(bsDados);
    }
    catch (Exception)
    {
        throw;
    }
}
        private void SelecionarCliente() {
            try {
                filtroCliente.Habilitado = (Singletons.IntConstants.GetIndex(200036) != 0);
                var frm = Singletons.SingletonHolder11813.c579af201a053d118931ef6c56b60d873();
                // Nothing below runs unless StaticHolder31 on frm equals the GetIndex(200040)
                // value. In that case the record is not changed and SaveNotaFiscal is not called.
                if ((int)Singletons.StaticHolder31.c093289eb3e7cb49de9f810e3c8fb32ca(frm) == Singletons.IntConstants.GetIndex(200040)) {
                    Singletons.Holder0506.c093289eb3e7cb49de9f810e3c8fb32ca(this, Singletons.IntConstants.GetIndex(200044) != 0);
                    // A fresh session from OpenSession is passed together with the record from
                    // bsDados. This happens before the form's value is applied.
                    Singletons.InstanceHolder1033.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InternalHolder010.OpenSession(), Singletons.SingletonHolder02725.c093289eb3e7cb49de9f810e3c8fb32ca(bsDados));
                    var correntista = Singletons.MarkerSlot130.c093289eb3e7cb49de9f810e3c8fb32ca(frm);
                    // The record is re-read from bsDados and given the value from MarkerSlot130.
                    // SaveNotaFiscal then runs, with completo taken from whether GetIndex(200048)
                    // is nonzero.
                    Singletons.InstanceHolder0639.c093289eb3e7cb49de9f810e3c8fb32ca((Gestor.Modelos.NotaFiscal)Singletons.SingletonHolder02725.c093289eb3e7cb49de9f810e3c8fb32ca(bsDados), correntista);
                    SaveNotaFiscal(Singletons.IntConstants.GetIndex(200048) != 0);
                }
                filtroCliente.Habilitado = (Singletons.IntConstants.GetIndex(200052) != 0);
            } catch (Exception) {
                throw;
            }
        }
        /// <summary>
        /// Unlike SaveNotaFiscal, there is no check on Holder0502 or SituacaoAtual. Any non-null
        /// record gets Holder67 and then LagoonSentinel, in that order.
        /// </summary>
        private void ConfirmNotaFiscal() {
            try {
                var notaFiscal = (NotaFiscal)Singletons.SingletonHolder02725.c093289eb3e7cb49de9f810e3c8fb32ca(bsDados);
                if (notaFiscal == null) {
                    return;
                }
                Singletons.Holder67.c093289eb3e7cb49de9f810e3c8fb32ca(notaFiscal);
                Singletons.LagoonSentinel.c093289eb3e7cb49de9f810e3c8fb32ca(bsDados);
            } catch (Exception) {
                throw;
            }
        }
        /// <summary>
        /// The event handler first calls ce5c740e98164cfaead1bde488b001347. It then gives
        /// comboBoxEdit07's items, repositoryItemComboBox02 and comboBoxEdit08's items the same
        /// three-step sequence: SingletonHolder08518, then SingletonHolder05520 with an empty
        /// string, then SingletonHolder0854 with Cidade.ListaUF.
        /// </summary>
        private void LoadComboBoxes(object sender, EventArgs e) {
            try {
                ce5c740e98164cfaead1bde488b001347();
                Singletons.SingletonHolder08518.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder1428.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder07112.c093289eb3e7cb49de9f810e3c8fb32ca(comboBoxEdit07)));
                Singletons.SingletonHolder05520.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder1428.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder07112.c093289eb3e7cb49de9f810e3c8fb32ca(comboBoxEdit07)), "");
                Singletons.SingletonHolder0854.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder1428.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder07112.c093289eb3e7cb49de9f810e3c8fb32ca(comboBoxEdit07)), Cidade.ListaUF);
                Singletons.SingletonHolder08518.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder1428.c093289eb3e7cb49de9f810e3c8fb32ca(repositoryItemComboBox02));
                Singletons.SingletonHolder05520.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder1428.c093289eb3e7cb49de9f810e3c8fb32ca(repositoryItemComboBox02), "");
                Singletons.SingletonHolder0854.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder1428.c093289eb3e7cb49de9f810e3c8fb32ca(repositoryItemComboBox02), Cidade.ListaUF);
                // StaticHolder1282 is applied to all four grid views: items, taxes, duplicates and
                // drivers.
                Singletons.StaticHolder1282.c579af201a053d118931ef6c56b60d873(gridItems);
                Singletons.StaticHolder1282.c579af201a053d118931ef6c56b60d873(gridImpostos);
                Singletons.StaticHolder1282.c579af201a053d118931ef6c56b60d873(gridDuplicatas);
                Singletons.StaticHolder1282.c579af201a053d118931ef6c56b60d873(MotoristaGridView);
                // The Pais list comes from an NHibernate QueryOver on a newly opened session.
                // List<Pais>() runs the query at once and passes the results to bindingSource06.
                Singletons.SingletonHolder01117.c093289eb3e7cb49de9f810e3c8fb32ca(bindingSource06, Singletons.InternalHolder010.OpenSession().QueryOver<Pais>().List<Pais>());
                Singletons.SingletonHolder08518.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder1428.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder07112.c093289eb3e7cb49de9f810e3c8fb32ca(comboBoxEdit08)));
                Singletons.SingletonHolder05520.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder1428.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder07112.c093289eb3e7cb49de9f810e3c8fb32ca(comboBoxEdit08)), "");
                Singletons.SingletonHolder0854.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder1428.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.InstanceHolder07112.c093289eb3e7cb49de9f810e3c8fb32ca(comboBoxEdit08)), Cidade.ListaUF);
                // textEdit42 is set through ControlCheckedSetter from a value read off
                // AppInfo.Configuracao.
                Singletons.ControlCheckedSetter.c093289eb3e7cb49de9f810e3c8fb32ca(textEdit42, Singletons.AmberBeacon2.c093289eb3e7cb49de9f810e3c8fb32ca(AppInfo.Configuracao));
            } catch (Exception) {
                throw;
            }
        }
        /// <summary>
        /// Reads barEditItem01's value through two calls and compares it with two StringTable
        /// entries. The return after the first match means at most one SentinelHolder67 call is
        /// made. If the value matches entry 300984, entry 303280 is passed and the 220606 test is
        /// never reached.
        /// </summary>
        private void HandleBarAction() {
            try {
                var opcao = Singletons.Sentinel048.c093289eb3e7cb49de9f810e3c8fb32ca(Singletons.SingletonHolder163.c093289eb3e7cb49de9f810e3c8fb32ca(barEditItem01));
                if (Singletons.SingletonHolder10929.c579af201a053d118931ef6c56b60d873(opcao, Singletons.StringTable.GetString(300984))) {
                    Singletons.SentinelHolder67.c093289eb3e7cb49de9f810e3c8fb32ca(this, Singletons.StringTable.GetString(303280));
                    return;
                }
                // Reached only when the first comparison failed. If this one also fails, nothing
                // is called.
                if (Singletons.SingletonHolder10929.c579af201a053d118931ef6c56b60d873(opcao, Singletons.StringTable.GetString(220606))) {
                    Singletons.SentinelHolder67.c093289eb3e7cb49de9f810e3c8fb32ca(this, Singletons.StringTable.GetString(303341));
                }
            } catch (Exception) {
                throw;
            }
        }
        private void OnBarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
            } catch (Exception) {
                throw;
            }
        }
        /// <summary>
        /// On load the order is fixed: HandleBarAction, then ApplyTaxRules, then
        /// CarregarNaturezasOperacao, and finally GridRefresher on clienteSearch. An exception in
        /// an earlier step stops the later ones.
        /// </summary>
        private void OnFormLoaded(object sender, EventArgs e) {
            try {
                HandleBarAction();
                ApplyTaxRules();
                CarregarNaturezasOperacao();
                Singletons.GridRefresher.c093289eb3e7cb49de9f810e3c8fb32ca(clienteSearch);
            } catch (Exception) {
                throw;
            }
        }
    }
}
