/*
 * Validates a NotaFiscal and its configuration, builds a SuperNF.NFe from it, and acts on what
 * that object reports, all inside EnviarNFe. A chain of guard checks comes first, each throwing
 * with a StringTable message, along with the item, counter and driver enumerations. The nfe is
 * then built and numbered, and one outcome branch runs: ImportarNFe, a success branch that copies
 * reply data onto the note and may run an NHibernate update, a reply-query retry loop, or a branch
 * that creates a second NotaFiscal. Failures pass through two catch layers: the inner one clears
 * the note's text, and the outer one logs every local before rethrowing.
 */
using System;
using System.Collections.Generic;
using Singletons;

namespace Gestor.Modelos
{
    /// <summary>
    /// Representa uma Nota Fiscal Eletrônica (NF-e), contendo todas as informações necessárias para emissão, transmissão e controle fiscal.
    /// Implementa o padrão de registro de exclusão da aplicação.
    /// </summary>
    public partial class NotaFiscal : Modelo, Gestor.Interfaces.IRegistroExclusao
    {
        /// <summary>
        /// Envia o XML da NF-e para a SEFAZ para autorização.
        /// </summary>
        /// <param name="cNF">Código numérico da NF-e (uso opcional)</param>
        public virtual bool EnviarNFe(int cNF = 0)
        {
            // Every local is declared before the outer try so that the outer catch can put each
            // one into the logged context array, holding whatever value it had when the exception
            // was raised. Moving a declaration into an inner block would leave that catch unable
            // to reach it.
            string outrosErrosItens = string.Empty;
            string erroItens = string.Empty;
            SuperNF.NFe nfe = null;
            bool retorno = false;
            IEnumerator<NotaFiscalItem> eItens = null;
            NotaFiscalItem item = null;
            IEnumerator<Contador> eContadores = null;
            Contador contador = null;
            NotaFiscalContador notaContador = null;
            IEnumerator<NotaFiscalMotorista> eMotoristas = null;
            DateTime dataEmissao = default(DateTime);
            bool resultado = false;
            bool gerarNovaNota = false;
            bool consultarRetorno = false;
            int posicao = 0;
            SuperNF.Classes.NFeRetornoEvento retornoEvento = null;
            int tentativas = 0;
            int numero = 0;
            Exception erroConsulta = null;
            string mensagemErro = null;

            // Any exception from the whole method ends here: it is logged with its context and
            // rethrown, so EnviarNFe never swallows a failure and only returns normally through
            // the three return statements further down.
            try
            {
                // The inner layer's catch clears the note's text before rethrowing, and its
                // finally calls NotaFiscalStateChecker on every exit, including the three returns.
                try
                {
                    #region Validações básicas da configuração e nota
                    // This null check must run before the next one, because the next check passes
                    // the same Holder0822 result into SingletonHolder0634.
                    if (Holder0822.Invoke(AppInfo.Configuracao) == null)
                        throw ExceptionFactory.CreateException(StringTable.GetString(590290));

                    // The guards run in a fixed order and the first failing one throws, so a call
                    // reports only one configuration or header problem at a time.
                    if (StringEmptyChecker.Execute(SingletonHolder0634.Invoke(Holder0822.Invoke(AppInfo.Configuracao))))
                        throw ExceptionFactory.CreateException(StringTable.GetString(590371));

                    if (StringEmptyChecker.Execute(SingletonHolder0322.Invoke(AppInfo.Configuracao)))
                        throw ExceptionFactory.CreateException(StringTable.GetString(590482));

                    if (StringEmptyChecker.Execute(SingletonHolder121.Invoke(this)))
                        throw ExceptionFactory.CreateException(StringTable.GetString(590555));

                    if (StringEmptyChecker.Execute(Slot056.Invoke(AppInfo.Configuracao)))
                        throw ExceptionFactory.CreateException(StringTable.GetString(590618));

                    if (StringEmptyChecker.Execute(Holder1423.Invoke(AppInfo.Configuracao)))
                        throw ExceptionFactory.CreateException(StringTable.GetString(590713));

                    if (StringEmptyChecker.Execute(InstanceHolder0458.Invoke(AppInfo.Configuracao)))
                        throw ExceptionFactory.CreateException(StringTable.GetString(590812));

                    // A null StaticHolder0922 result stops the method here. The checks from the
                    // block at 120 onward pass this object into SingletonHolder11311, and the
                    // branch at 406 depends on it as well, so this guard must stay ahead of them.
                    if (StaticHolder0922.Invoke(this) == null)
                        throw ExceptionFactory.CreateException(StringTable.GetString(10557));

                    // The throw fires only when all four conditions hold: Holder92 is non-empty
                    // and matches table string 14415, SingletonHolder0905 is null, and
                    // SingletonHolder121 matches table string 317069. If any one fails, nothing is
                    // raised.
                    if (!StringEmptyChecker.Execute(Holder92.Invoke(this)) && SingletonHolder07120.Execute(Holder92.Invoke(this), StringTable.GetString(14415)))
                    {
                        if (SingletonHolder0905.Invoke(this) == null)
                        {
                            if (SingletonHolder07120.Execute(SingletonHolder121.Invoke(this), StringTable.GetString(317069)))
                            {
                                throw ExceptionFactory.CreateException(StringTable.GetString(230761));
                            }
                        }
                    }

                    if (StringEmptyChecker.Execute(SingletonHolder12516.Invoke(this)))
                        throw ExceptionFactory.CreateException(StringTable.GetString(590931));

                    // Valida itens da nota
                    outrosErrosItens = string.Empty;
                    // Both accumulators collect across all items rather than stopping at the first
                    // fault, so a single exception can name every item that has a problem.
                    erroItens = string.Empty;
                    // The enumerator is released in the finally below, so it is disposed even when
                    // a later step inside the loop throws.
                    eItens = InstanceHolder0436.Invoke(SingletonHolder09819.Invoke(this));
                    try
                    {
                        while (BeaconSentinel.Invoke(eItens))
                        {
                            item = SingletonHolder10911.Invoke(eItens);

                            // A missing SingletonHolder09717 value appends one entry to erroItens,
                            // formatted with table string 19924, SharedHolder127 of
                            // SingletonHolder0064(item), and InstanceHolder128(item). For example,
                            // two such items add two entries, and the message at 112 carries both.
                            if (StringEmptyChecker.Execute(SingletonHolder09717.Invoke(item)))
                            {
                                erroItens = ServiceHolder056.Execute(erroItens, SingletonHolder03911.Execute(StringTable.GetString(19924), (object)SharedHolder127.Invoke(SingletonHolder0064.Invoke(item)), InstanceHolder128.Invoke(item)));
                            }

                            // This check is independent of the one above, so one item can be
                            // listed in both accumulators.
                            if (StringEmptyChecker.Execute(SharedSingleton037.Invoke(item)))
                            {
                                outrosErrosItens = ServiceHolder056.Execute(outrosErrosItens, SingletonHolder03911.Execute(StringTable.GetString(19924), (object)SharedHolder127.Invoke(SingletonHolder0064.Invoke(item)), InstanceHolder128.Invoke(item)));
                            }
                        }
                    }
                    finally
                    {
                        if (eItens != null) InstanceHolder08610.Invoke(eItens);
                    }

                    // erroItens is tested before outrosErrosItens. When both hold entries, only
                    // the erroItens list reaches the caller.
                    if (!StringEmptyChecker.Execute(erroItens))
                    {
                        throw ExceptionFactory.CreateException(ServiceHolder056.Execute(StringTable.GetString(590996), erroItens));
                    }

                    if (!StringEmptyChecker.Execute(outrosErrosItens))
                    {
                        throw ExceptionFactory.CreateException(ServiceHolder056.Execute(StringTable.GetString(591049), outrosErrosItens));
                    }

                    // From here through the check at 171, each empty field throws only when
                    // SingletonHolder11311 of the StaticHolder0922 object matches table string
                    // 14415. When it does not match, these empty fields are accepted.
                    if (StringEmptyChecker.Execute(InstanceHolder0934.Invoke(this)))
                    {
                        if (SingletonHolder07120.Execute(SingletonHolder11311.Invoke(StaticHolder0922.Invoke(this)), StringTable.GetString(14415)))
                        {
                            throw ExceptionFactory.CreateException(StringTable.GetString(591100));
                        }
                    }

                    // If the 14415 match holds, this throws whenever SlotHolder007 is null. The
                    // nested test at 140 therefore only ever receives a non-null SlotHolder007
                    // value.
                    if (SlotHolder007.Invoke(this) == null)
                    {
                        if (SingletonHolder07120.Execute(SingletonHolder11311.Invoke(StaticHolder0922.Invoke(this)), StringTable.GetString(14415)))
                        {
                            throw ExceptionFactory.CreateException(StringTable.GetString(591187));
                        }
                    }

                    if (StringEmptyChecker.Execute(SharedHolder37.Invoke(this)))
                    {
                        if (SingletonHolder07120.Execute(SingletonHolder11311.Invoke(StaticHolder0922.Invoke(this)), StringTable.GetString(14415)))
                        {
                            if (SingletonHolder07120.Execute(SingletonHolder09122.Invoke(SlotHolder007.Invoke(this)), StringTable.GetString(303179)))
                            {
                                throw ExceptionFactory.CreateException(StringTable.GetString(591274));
                            }
                        }
                    }

                    if (StringEmptyChecker.Execute(InstanceHolder0178.Invoke(this)))
                    {
                        if (SingletonHolder07120.Execute(SingletonHolder11311.Invoke(StaticHolder0922.Invoke(this)), StringTable.GetString(14415)))
                        {
                            throw ExceptionFactory.CreateException(StringTable.GetString(591365));
                        }
                    }

                    if (StringEmptyChecker.Execute(SingletonHolder100.Invoke(this)))
                    {
                        if (SingletonHolder07120.Execute(SingletonHolder11311.Invoke(StaticHolder0922.Invoke(this)), StringTable.GetString(14415)))
                        {
                            throw ExceptionFactory.CreateException(StringTable.GetString(591456));
                        }
                    }

                    if (StringEmptyChecker.Execute(SelfHolder1162.Invoke(this)))
                    {
                        if (SingletonHolder07120.Execute(SingletonHolder11311.Invoke(StaticHolder0922.Invoke(this)), StringTable.GetString(14415)))
                        {
                            throw ExceptionFactory.CreateException(StringTable.GetString(591539));
                        }
                    }

                    if (StringEmptyChecker.Execute(InstanceHolder0457.Invoke(this)))
                    {
                        if (SingletonHolder07120.Execute(SingletonHolder11311.Invoke(StaticHolder0922.Invoke(this)), StringTable.GetString(14415)))
                        {
                            throw ExceptionFactory.CreateException(StringTable.GetString(591626));
                        }
                    }

                    // Unlike the checks above, an empty value here is not an error.
                    // SingletonHolder05210 is called with null instead.
                    if (StringEmptyChecker.Execute(StaticHolder23.Invoke(this)))
                    {
                        SingletonHolder05210.Invoke(this, null);
                    }

                    // This call runs on the same Holder1377 object that the loop below adds
                    // NotaFiscalContador entries to, so it has to come before the loop.
                    InstanceHolder0405.Invoke(Holder1377.Invoke(this));
                    // Only counters accepted by LumenBeacon produce a new NotaFiscalContador. When
                    // both SingletonHolder10110 and PinGrid give non-empty values,
                    // InstanceHolder0762 is called twice on the new object, PinGrid's value last.
                    // Whether the object is added depends only on the StaticHolder50 test made
                    // after both calls.
                    eContadores = SingletonHolder09914.Invoke(Holder1424.Execute());
                    try
                    {
                        while (BeaconSentinel.Invoke(eContadores))
                        {
                            contador = InstanceHolder085.Invoke(eContadores);
                            if (LumenBeacon.Invoke(contador))
                            {
                                notaContador = AmberBeacon.Execute();
                                if (!StringEmptyChecker.Execute(SingletonHolder10110.Invoke(contador)))
                                {
                                    InstanceHolder0762.Invoke(notaContador, SingletonHolder10110.Invoke(contador));
                                }
                                if (!StringEmptyChecker.Execute(PinGrid.Invoke(contador)))
                                {
                                    InstanceHolder0762.Invoke(notaContador, PinGrid.Invoke(contador));
                                }
                                if (!StringEmptyChecker.Execute(StaticHolder50.Execute(SelfHolder1072.Invoke(notaContador))))
                                {
                                    StaticHolder0552.Invoke(Holder1377.Invoke(this), notaContador);
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (eContadores != null) InstanceHolder08610.Invoke(eContadores);
                    }

                    // Valida motoristas
                    eMotoristas = SingletonHolder0083.Invoke(Holder0967.Invoke(this));
                    try
                    {
                        while (BeaconSentinel.Invoke(eMotoristas))
                        {
                            // The first driver whose InstanceHolder98 value is null aborts the
                            // whole send before the nfe is built.
                            if (InstanceHolder98.Invoke(SelfInstanceHolder098.Invoke(eMotoristas)) == null)
                            {
                                throw ExceptionFactory.CreateException(StringTable.GetString(591705));
                            }
                        }
                    }
                    finally
                    {
                        if (eMotoristas != null) InstanceHolder08610.Invoke(eMotoristas);
                    }
                    #endregion

                    #region Preparação do XML da NF-e
                    // Everything from here on works on this nfe object, and the outer catch logs
                    // it if a later step fails.
                    nfe = PlateList.Execute(this);

                    if (!StringEmptyChecker.Execute(Holder1423.Invoke(AppInfo.Configuracao)))
                    {
                        SingletonHolder03717.Invoke(nfe, SingletonHolder0994.Execute());
                    }
                    else
                    {
                        throw ExceptionFactory.CreateException(StringTable.GetString(591839));
                    }

                    // The optional cNF, which defaults to 0, is passed straight to CobaltHarbor.
                    // The success branch calls CobaltHarbor again at 291 with a value read back
                    // from the nfe ide.
                    CobaltHarbor.Invoke(this, cNF);

                    if (SingletonHolder1355.Invoke(this) <= IntConstants.GetIndex(281948))
                    {
                        IvySentinel.Invoke(this);
                    }

                    IdeNumberHolder.Invoke(StaticHolder1234.Invoke(nfe), SingletonHolder1355.Invoke(this));
                    SingletonHolder1054.Invoke(nfe);
                    // The text stored here is cleared again at 297 on success and at 444 on any
                    // failure.
                    NotaTextHolder.Invoke(this, NFeTextHolder.Invoke(nfe));
                    // NotaFiscalStateChecker is called with three constant flags here and again at
                    // 306, 381, 416, 432 and 449. Each call reads its own constant indices, so the
                    // flags can differ per stage.
                    NotaFiscalStateChecker.Invoke(this, IntConstants.GetIndex(281952) != 0, IntConstants.GetIndex(281956) != 0, IntConstants.GetIndex(281960) != 0);
                    retorno = IntConstants.GetIndex(281964) != 0;

                    // The import path needs InstanceHolder0675 on the configuration, a Holder0502
                    // value different from the constant, and Holder92 matching table string 14415.
                    // Inside that path the ide is adjusted, the emission date is derived from
                    // SingletonHolder0533 shifted by SingletonHolder1487 with a GetValue constant,
                    // and the note text is rebuilt.
                    if (InstanceHolder0675.Invoke(AppInfo.Configuracao))
                    {
                        if ((int)Holder0502.Invoke(this) != IntConstants.GetIndex(281968))
                        {
                            if (SingletonHolder10929.Execute(Holder92.Invoke(this), StringTable.GetString(14415)))
                            {
                                retorno = IntConstants.GetIndex(281972) != 0;
                                InstanceHolder1044.Invoke(StaticHolder1234.Invoke(nfe), IntConstants.GetIndex(281976));
                                SelfInstanceHolder0852.Invoke(StaticHolder1234.Invoke(nfe), StringTable.GetString(371313));
                                SuperNF.Interfaces.INFeIde ide = StaticHolder1234.Invoke(nfe);
                                dataEmissao = SingletonHolder0533.Invoke(this);
                                dataEmissao = SingletonHolder1487.Execute(ref dataEmissao, IntConstants.GetValue(281980));
                                SingletonHolder05610.Invoke(ide, DateTimeHolder.Execute(ref dataEmissao));
                                Holder0246.Invoke(nfe, SingletonHolder1476.Invoke(nfe));
                                InstanceHolder1148.Invoke(this, ServiceHolder056.Execute(StringTable.GetString(591983), SingletonHolder00522.Invoke(nfe)));
                            }
                        }
                    }
                    #endregion

                    // When retorno is set, ImportarNFe's result is returned at once and none of
                    // the reply handling below runs. The finally at 449 still runs.
                    if (retorno)
                    {
                        resultado = ImportarNFe(nfe);
                        return resultado;
                    }

                    // When StaticHolder0123 reports success for the nfe, the reply held in
                    // IrisKeel(nfe) is copied onto this note and the method returns, so none of
                    // the failure analysis below runs.
                    if (StaticHolder0123.Invoke(nfe))
                    {
                        CrestRoute.Invoke(this, SingletonHolder00421.Invoke(InstanceHolder07210.Invoke(nfe)));
                        SingletonHolder0106.Invoke(this, (Gestor.Enums.StatusNotaFiscalEnum)IntConstants.GetIndex(281988));
                        NotaMessageHolder.Invoke(this, SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe)));
                        InstanceHolder1309.Invoke(this, Holder0493.Invoke(IrisKeel.Invoke(nfe)));
                        Marker006.Invoke(this, CopperIsland.Invoke(IrisKeel.Invoke(nfe)));
                        SingletonHolder10115.Invoke(this, RetornoValueHolder.Invoke(IrisKeel.Invoke(nfe)));
                        CobaltHarbor.Invoke(this, InstanceHolder12014.Invoke(StaticHolder1234.Invoke(nfe)));
                        if (SingletonHolder10929.Execute(Holder92.Invoke(this), StringTable.GetString(14415)))
                        {
                            InstanceHolder1148.Invoke(this, ServiceHolder056.Execute(StringTable.GetString(591983), SingletonHolder00522.Invoke(nfe)));
                        }
                        InstanceHolder0229.Invoke(this, SingletonHolder10220.Invoke(nfe));
                        NotaTextHolder.Invoke(this, "");
                        // The update runs only when InstanceHolder0519 is non-null. Its statement
                        // is built from table format 592100 with StaticHolder127(this) and
                        // SharedHolder127 of that object. The session comes from InternalHolder010
                        // and is disposed by the using block.
                        if (InstanceHolder0519.Invoke(this) != null)
                        {
                            using (var sessao = InternalHolder010.OpenSession())
                            {
                                NHibernate.ISQLQuery query = Sentinel098.Invoke(sessao, SingletonHolder03911.Execute(StringTable.GetString(592100), StaticHolder127.Invoke(this), (object)SharedHolder127.Invoke(InstanceHolder0519.Invoke(this))));
                                query.ExecuteUpdate();
                            }
                        }
                        NotaFiscalStateChecker.Invoke(this, IntConstants.GetIndex(281992) != 0, IntConstants.GetIndex(281996) != 0, IntConstants.GetIndex(282000) != 0);
                        resultado = IntConstants.GetIndex(282004) != 0;
                        return resultado;
                    }

                    // condicao becomes 1 only when all seven comparisons hold and the 0/1 result
                    // of the eighth comparison equals the constant at 282040. If any of the seven
                    // fails, the constant at 282044 decides instead. The result becomes
                    // gerarNovaNota and is used at 404.
                    int condicao;
                    if (SingletonHolder11411.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe)), StringTable.GetString(303615)) < IntConstants.GetIndex(282008)
                        && SingletonHolder11411.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe)), StringTable.GetString(592236)) < IntConstants.GetIndex(282012)
                        && SingletonHolder11411.Invoke(Marker075.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe))), StringTable.GetString(592281)) < IntConstants.GetIndex(282016)
                        && SingletonHolder11411.Invoke(Marker075.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe))), StringTable.GetString(592308)) < IntConstants.GetIndex(282020)
                        && SingletonHolder11411.Invoke(Marker075.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe))), StringTable.GetString(592375)) < IntConstants.GetIndex(282024)
                        && SingletonHolder11411.Invoke(Marker075.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe))), StringTable.GetString(592418)) < IntConstants.GetIndex(282028)
                        && SingletonHolder11411.Invoke(Marker075.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe))), StringTable.GetString(592435)) < IntConstants.GetIndex(282032))
                    {
                        condicao = (SingletonHolder11411.Invoke(Marker075.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe))), StringTable.GetString(592482)) < IntConstants.GetIndex(282036) ? 1 : 0) == IntConstants.GetIndex(282040) ? 1 : 0;
                    }
                    else
                    {
                        condicao = IntConstants.GetIndex(282044);
                    }
                    gerarNovaNota = condicao != 0;
                    // consultarRetorno is decided by a separate comparison on the same reply text,
                    // independently of gerarNovaNota.
                    consultarRetorno = (SingletonHolder11411.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe)), StringTable.GetString(592525)) < IntConstants.GetIndex(282048) ? 1 : 0) == IntConstants.GetIndex(282052);

                    // This clears the value that SingletonHolder12623 holds. The same setter
                    // receives padded number strings at 380 and 427. The clearing is skipped
                    // whenever consultarRetorno is set.
                    if (SingletonHolder10929.Execute(AmbienteSelecionador.Invoke(SingletonHolder1217.Invoke(this), IntConstants.GetIndex(282056), IntConstants.GetIndex(282060)), StringTable.GetString(32100)) && !AmberBeacon2.Invoke(AppInfo.Configuracao) && !consultarRetorno)
                    {
                        SingletonHolder12623.Invoke(this, "");
                    }

                    if (consultarRetorno)
                    {
                        // If either comparison passes, the reply query is never attempted and the
                        // method throws with the reply text. InstanceHolder0236 is only an extra
                        // step when posicao also reaches its constant.
                        if (SingletonHolder11411.Invoke(Marker075.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe))), StringTable.GetString(592564)) >= IntConstants.GetIndex(282064)
                            || SingletonHolder11411.Invoke(Marker075.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe))), StringTable.GetString(592621)) >= IntConstants.GetIndex(282068))
                        {
                            posicao = SingletonHolder11411.Invoke(Marker075.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe))), StringTable.GetString(592678));
                            if (posicao >= IntConstants.GetIndex(282072))
                            {
                                // The text handed to InstanceHolder0236 starts at an offset from
                                // posicao and passes through InstanceHolder01311 twice, each time
                                // with a table string and an empty string.
                                InstanceHolder0236.Execute(InstanceHolder01311.Invoke(InstanceHolder01311.Invoke(AmbienteSelecionador.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe)), posicao + IntConstants.GetIndex(282076), IntConstants.GetIndex(282080)), StringTable.GetString(133160), ""), StringTable.GetString(592689), ""));
                            }
                            throw ExceptionFactory.CreateException(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe)));
                        }

                        // The catch below wraps every exception from this block, including the one
                        // thrown at 387. The message built there therefore ends up inside the
                        // 592907 message through SingletonHolder12615.
                        try
                        {
                            retornoEvento = null;
                            // The loop makes at most one call per counter value, from this start
                            // value up to the bound at 282092, stepping by the constant at 282088.
                            tentativas = IntConstants.GetIndex(282084);
                            // The reply query is retried while no event has come back. Both a
                            // thrown exception and a call that returns null advance the counter.
                            while (retornoEvento == null && tentativas <= IntConstants.GetIndex(282092))
                            {
                                try
                                {
                                    // An exception from any attempt is discarded. If no event
                                    // arrives, the caller only sees the message from 387, wrapped
                                    // by the catch at 389.
                                    retornoEvento = SingletonHolder0820.Invoke(nfe, RetornoValueHolder.Invoke(IrisKeel.Invoke(nfe)));
                                    if (retornoEvento == null)
                                        tentativas += IntConstants.GetIndex(282088);
                                }
                                catch (Exception)
                                {
                                    tentativas += IntConstants.GetIndex(282088);
                                }
                            }

                            if (retornoEvento != null)
                            {
                                // Only a SingletonHolder02916 code equal to this constant counts
                                // as success. Any other code, like a null event, falls through to
                                // the throw at 387.
                                if (SingletonHolder02916.Invoke(retornoEvento) == IntConstants.GetIndex(282096))
                                {
                                    NotaNumberHolder.Invoke(this, IntConstants.GetIndex(282100));
                                    SingletonHolder0106.Invoke(this, (Gestor.Enums.StatusNotaFiscalEnum)IntConstants.GetIndex(282104));
                                    InstanceHolder1309.Invoke(this, SingletonHolder1109.Invoke(retornoEvento));
                                    Marker006.Invoke(this, SingletonHolder08111.Invoke(retornoEvento));
                                    SelfHolder008.Invoke(this, new DateTime?(SingletonHolder0365.Execute()));
                                    InstanceHolder0229.Invoke(this, SingletonHolder05118.Invoke(this));
                                    NotaMessageHolder.Invoke(this, StringTable.GetString(592692));
                                    SingletonHolder10115.Invoke(this, RetornoValueHolder.Invoke(IrisKeel.Invoke(nfe)));
                                    numero = Marker045.Invoke(StaticHolder1234.Invoke(nfe));
                                    // The nfe ide number is converted by SingletonHolder12921,
                                    // passed by ref, and then padded by StringPadder to the
                                    // constant length with the constant fill character.
                                    SingletonHolder12623.Invoke(this, StringPadder.Invoke(SingletonHolder12921.Execute(ref numero), IntConstants.GetIndex(282108), (char)IntConstants.GetIndex(282112)));
                                    NotaFiscalStateChecker.Invoke(this, IntConstants.GetIndex(282116) != 0, IntConstants.GetIndex(282120) != 0, IntConstants.GetIndex(282124) != 0);
                                    resultado = IntConstants.GetIndex(282128) != 0;
                                    return resultado;
                                }
                            }

                            throw ExceptionFactory.CreateException(SingletonHolder09215.Execute(StringTable.GetString(592741), (object)InstanceHolder12014.Invoke(StaticHolder1234.Invoke(nfe))));
                        }
                        catch (Exception erro)
                        {
                            // Keeping the inner exception in erroConsulta lets the outer catch log
                            // it alongside the wrapped one.
                            erroConsulta = erro;
                            throw ExceptionFactory.CreateException(SingletonHolder03911.Execute(StringTable.GetString(592907), (object)InstanceHolder12014.Invoke(StaticHolder1234.Invoke(nfe)), SingletonHolder12615.Invoke(erroConsulta)));
                        }
                    }

                    if (SingletonHolder11411.Invoke(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe)), StringTable.GetString(593041)) > IntConstants.GetIndex(282132))
                    {
                        mensagemErro = Holder072.Invoke(this, SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe)));
                        if (!StringEmptyChecker.Execute(mensagemErro))
                        {
                            throw ExceptionFactory.CreateException(mensagemErro);
                        }
                    }
                    else if (gerarNovaNota)
                    {
                        // All three conditions must hold: StaticHolder0922 is non-null, its
                        // SingletonHolder11311 value matches table string 14415, and Holder0502
                        // differs from the constant. Otherwise the send fails with table message
                        // 593176.
                        if (StaticHolder0922.Invoke(this) != null
                            && SingletonHolder10929.Execute(SingletonHolder11311.Invoke(StaticHolder0922.Invoke(this)), StringTable.GetString(14415))
                            && (int)Holder0502.Invoke(this) != IntConstants.GetIndex(282136))
                        {
                            // The order of number reads matters here. If the ide number is N when
                            // read at 412, novaNota gets N padded, while this note gets the value
                            // read at 426, which is N plus the constant at 282164 written at 419.
                            NotaFiscal novaNota = IvoryKestrel2.Execute();
                            SingletonHolder10115.Invoke(novaNota, RetornoValueHolder.Invoke(IrisKeel.Invoke(nfe)));
                            numero = Marker045.Invoke(StaticHolder1234.Invoke(nfe));
                            SingletonHolder12623.Invoke(novaNota, StringPadder.Invoke(SingletonHolder12921.Execute(ref numero), IntConstants.GetIndex(282140), (char)IntConstants.GetIndex(282144)));
                            SingletonHolder0106.Invoke(novaNota, (Gestor.Enums.StatusNotaFiscalEnum)IntConstants.GetIndex(282148));
                            Sentinel030.Invoke(novaNota, StaticHolder0922.Invoke(this));
                            NotaFiscalStateChecker.Invoke(novaNota, IntConstants.GetIndex(282152) != 0, IntConstants.GetIndex(282156) != 0, IntConstants.GetIndex(282160) != 0);
                            SuperNF.Interfaces.INFeIde ideNova = StaticHolder1234.Invoke(nfe);
                            numero = Marker045.Invoke(ideNova);
                            SharedSingleton118.Invoke(ideNova, numero + IntConstants.GetIndex(282164));
                            InstanceHolder1044.Invoke(StaticHolder1234.Invoke(nfe), IntConstants.GetIndex(282168));
                            SelfInstanceHolder0852.Invoke(StaticHolder1234.Invoke(nfe), StringTable.GetString(593056));
                            SuperNF.Interfaces.INFeIde ideEmissao = StaticHolder1234.Invoke(nfe);
                            dataEmissao = SingletonHolder0365.Execute();
                            SingletonHolder05610.Invoke(ideEmissao, DateTimeHolder.Execute(ref dataEmissao));
                            // SingletonHolder1054 runs again after the ide number, fields and
                            // emission date change, just as it ran at 252 after the number was
                            // first set.
                            SingletonHolder1054.Invoke(nfe);
                            numero = Marker045.Invoke(StaticHolder1234.Invoke(nfe));
                            SingletonHolder12623.Invoke(this, StringPadder.Invoke(SingletonHolder12921.Execute(ref numero), IntConstants.GetIndex(282172), (char)IntConstants.GetIndex(282176)));
                            SingletonHolder0106.Invoke(this, (Gestor.Enums.StatusNotaFiscalEnum)IntConstants.GetIndex(282180));
                            SingletonHolder10115.Invoke(this, RetornoValueHolder.Invoke(IrisKeel.Invoke(nfe)));
                            SelfHolder38.Invoke(this, StringTable.GetString(543251));
                            NotaMessageHolder.Invoke(this, StringTable.GetString(593115));
                            NotaFiscalStateChecker.Invoke(this, IntConstants.GetIndex(282184) != 0, IntConstants.GetIndex(282188) != 0, IntConstants.GetIndex(282192) != 0);
                        }
                        else
                        {
                            throw ExceptionFactory.CreateException(StringTable.GetString(593176));
                        }
                    }

                    // This line is also reached after the gerarNovaNota branch finishes. Even
                    // after this note has been renumbered, the method ends by throwing with the
                    // reply text.
                    throw ExceptionFactory.CreateException(SelfTypedHolder029.Invoke(IrisKeel.Invoke(nfe)));
                }
                catch (Exception erroEnvio)
                {
                    // The text set at 253 or 271 is cleared before the exception leaves. The
                    // finally below then runs the last NotaFiscalStateChecker call.
                    NotaTextHolder.Invoke(this, "");
                    throw erroEnvio;
                }
                finally
                {
                    // Because this finally also runs on the return paths, its flags are applied
                    // after those set at 306 and 381.
                    NotaFiscalStateChecker.Invoke(this, IntConstants.GetIndex(282196) != 0, IntConstants.GetIndex(282200) != 0, IntConstants.GetIndex(282204) != 0);
                }
            }
            catch (Exception ex)
            {
                // The array size and every slot index come from constants, and each slot holds one
                // local declared at the top. Exceptions wrapped at 392 are logged in their wrapped
                // form.
                object[] contextArgs = new object[IntConstants.GetIndex(282208)];
                contextArgs[IntConstants.GetIndex(282212)] = this;
                contextArgs[IntConstants.GetIndex(282216)] = cNF;
                contextArgs[IntConstants.GetIndex(282220)] = outrosErrosItens;
                contextArgs[IntConstants.GetIndex(282224)] = erroItens;
                contextArgs[IntConstants.GetIndex(282228)] = nfe;
                contextArgs[IntConstants.GetIndex(282232)] = retorno;
                contextArgs[IntConstants.GetIndex(282236)] = eItens;
                contextArgs[IntConstants.GetIndex(282240)] = item;
                contextArgs[IntConstants.GetIndex(282244)] = eContadores;
                contextArgs[IntConstants.GetIndex(282248)] = contador;
                contextArgs[IntConstants.GetIndex(282252)] = notaContador;
                contextArgs[IntConstants.GetIndex(282256)] = eMotoristas;
                contextArgs[IntConstants.GetIndex(282260)] = dataEmissao;
                contextArgs[IntConstants.GetIndex(282264)] = resultado;
                contextArgs[IntConstants.GetIndex(282268)] = gerarNovaNota;
                contextArgs[IntConstants.GetIndex(282272)] = consultarRetorno;
                contextArgs[IntConstants.GetIndex(282276)] = posicao;
                contextArgs[IntConstants.GetIndex(282280)] = retornoEvento;
                contextArgs[IntConstants.GetIndex(282284)] = tentativas;
                contextArgs[IntConstants.GetIndex(282288)] = numero;
                contextArgs[IntConstants.GetIndex(282292)] = erroConsulta;
                contextArgs[IntConstants.GetIndex(282296)] = mensagemErro;
                ExceptionLogger.Log(ex, contextArgs);

                // The bare throw passes the logged exception on to the caller unchanged.
                throw;
            }
        }
    }
}
