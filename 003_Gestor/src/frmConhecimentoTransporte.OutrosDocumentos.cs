/*
 * Drives the other-documents part of the frmConhecimentoTransporte form. RefreshButtonStates sets
 * the checked state of five buttons from three inputs: the current ConhecimentoTransporte in
 * bsDados, its document counts by kind, and SituacaoAtual. OnAddDocumentClick and
 * EditSelectedDocument both get a window from Holder0606 and act only when StaticHolder31 returns
 * the expected constant. After acting, both call DocumentOwnerSetter, then Holder0506 on the form,
 * then LagoonSentinel on bsDados, and finally refresh DocumentsGrid through InstanceHolder1407.
 * Only the add path rebinds DocumentsBindingSource.
 */
namespace Gestor
{
    using DevExpress.XtraEditors.Controls;
    using Gestor.Modelos;
    using Gestor.Padrao;
    using Singletons;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmConhecimentoTransporte : JanelaPadrao
    {
        /// <summary>
        /// Writes all five buttons through ControlCheckedSetter in exactly one of seven branches,
        /// because every branch returns. The branch depends on three things: whether bsDados holds
        /// a ConhecimentoTransporte, whether SingletonHolder13122 of it is zero, and then either
        /// the document total or SituacaoAtual.
        /// </summary>
        private void RefreshButtonStates()
        {
            // Runs on bsDados before the current item is read, the same order the add and edit
            // paths use before refreshing the grid.
            LagoonSentinel.Invoke(bsDados);
            ConhecimentoTransporte conhecimento = SingletonHolder02725.Invoke(bsDados) as ConhecimentoTransporte;
            if (conhecimento != null)
            {
                // The collection from CopperFalcon is enumerated once per kind, so a document
                // matched by more than one predicate is counted more than once. For example, 2
                // first-kind, 1 second-kind and 0 third-kind documents give total 3.
                int firstKindCount = ((IEnumerable<ConhecimentoTransporteDocumento>)CopperFalcon.Invoke(conhecimento)).Where(PredicateCache.DocumentPredicates.IsFirstKind).Count();
                int secondKindCount = ((IEnumerable<ConhecimentoTransporteDocumento>)CopperFalcon.Invoke(conhecimento)).Where(PredicateCache.DocumentPredicates.IsSecondKind).Count();
                int thirdKindCount = ((IEnumerable<ConhecimentoTransporteDocumento>)CopperFalcon.Invoke(conhecimento)).Where(PredicateCache.DocumentPredicates.IsThirdKind).Count();
                int total = firstKindCount + secondKindCount + thirdKindCount;

                // Only a record whose SingletonHolder13122 value is zero reaches the count-based
                // rules; any other value goes to the two SituacaoAtual branches further down.
                if ((int)SingletonHolder13122.Invoke(conhecimento) == 0)
                {
                    // Above the threshold, each button uses its own pair of constants. If the
                    // governing kind is present, the button takes a fixed value; otherwise it is
                    // checked only when a count equals a constant. For example, with
                    // firstKindCount 0, ViewButton depends solely on thirdKindCount.
                    if (total > IntConstants.GetIndex(30588))
                    {
                        ControlCheckedSetter.Invoke(ViewButton, firstKindCount != 0 ? IntConstants.GetIndex(30596) != 0 : thirdKindCount == IntConstants.GetIndex(30592));
                        // EditButton, RemoveButton and AddButton are all keyed on second-kind
                        // documents, with third-kind as the fallback.
                        ControlCheckedSetter.Invoke(EditButton, secondKindCount != 0 ? IntConstants.GetIndex(30604) != 0 : thirdKindCount == IntConstants.GetIndex(30600));
                        ControlCheckedSetter.Invoke(RemoveButton, secondKindCount != 0 ? IntConstants.GetIndex(30612) != 0 : thirdKindCount == IntConstants.GetIndex(30608));
                        ControlCheckedSetter.Invoke(AddButton, secondKindCount != 0 ? IntConstants.GetIndex(30620) != 0 : thirdKindCount == IntConstants.GetIndex(30616));
                        // PrintButton's fallback compares secondKindCount, not thirdKindCount as
                        // the View fallback does.
                        ControlCheckedSetter.Invoke(PrintButton, firstKindCount != 0 ? IntConstants.GetIndex(30628) != 0 : secondKindCount == IntConstants.GetIndex(30624));
                        return;
                    }

                    // At or below the threshold, the document counts no longer matter and only
                    // SituacaoAtual picks between two fixed sets.
                    if ((int)SituacaoAtual == IntConstants.GetIndex(30632))
                    {
                        ControlCheckedSetter.Invoke(ViewButton, IntConstants.GetIndex(30636) != 0);
                        ControlCheckedSetter.Invoke(EditButton, IntConstants.GetIndex(30640) != 0);
                        ControlCheckedSetter.Invoke(RemoveButton, IntConstants.GetIndex(30644) != 0);
                        ControlCheckedSetter.Invoke(AddButton, IntConstants.GetIndex(30648) != 0);
                        ControlCheckedSetter.Invoke(PrintButton, IntConstants.GetIndex(30652) != 0);
                        return;
                    }

                    ControlCheckedSetter.Invoke(ViewButton, IntConstants.GetIndex(30656) != 0);
                    ControlCheckedSetter.Invoke(EditButton, IntConstants.GetIndex(30660) != 0);
                    ControlCheckedSetter.Invoke(RemoveButton, IntConstants.GetIndex(30664) != 0);
                    ControlCheckedSetter.Invoke(AddButton, IntConstants.GetIndex(30668) != 0);
                    ControlCheckedSetter.Invoke(PrintButton, IntConstants.GetIndex(30672) != 0);
                    return;
                }

                // Reached when SingletonHolder13122 is nonzero; the states come only from
                // SituacaoAtual and their own constants.
                if ((int)SituacaoAtual == IntConstants.GetIndex(30676))
                {
                    ControlCheckedSetter.Invoke(ViewButton, IntConstants.GetIndex(30680) != 0);
                    ControlCheckedSetter.Invoke(EditButton, IntConstants.GetIndex(30684) != 0);
                    ControlCheckedSetter.Invoke(RemoveButton, IntConstants.GetIndex(30688) != 0);
                    ControlCheckedSetter.Invoke(AddButton, IntConstants.GetIndex(30692) != 0);
                    ControlCheckedSetter.Invoke(PrintButton, IntConstants.GetIndex(30696) != 0);
                    return;
                }

                ControlCheckedSetter.Invoke(ViewButton, IntConstants.GetIndex(30700) != 0);
                ControlCheckedSetter.Invoke(EditButton, IntConstants.GetIndex(30704) != 0);
                ControlCheckedSetter.Invoke(RemoveButton, IntConstants.GetIndex(30708) != 0);
                ControlCheckedSetter.Invoke(AddButton, IntConstants.GetIndex(30712) != 0);
                ControlCheckedSetter.Invoke(PrintButton, IntConstants.GetIndex(30716) != 0);
                return;
            }

            // No ConhecimentoTransporte is current here, so there are no counts to consult.
            if ((int)SituacaoAtual == IntConstants.GetIndex(30720))
            {
                ControlCheckedSetter.Invoke(ViewButton, IntConstants.GetIndex(30724) != 0);
                ControlCheckedSetter.Invoke(EditButton, IntConstants.GetIndex(30728) != 0);
                ControlCheckedSetter.Invoke(RemoveButton, IntConstants.GetIndex(30732) != 0);
                ControlCheckedSetter.Invoke(AddButton, IntConstants.GetIndex(30736) != 0);
                ControlCheckedSetter.Invoke(PrintButton, IntConstants.GetIndex(30740) != 0);
                return;
            }

            ControlCheckedSetter.Invoke(ViewButton, IntConstants.GetIndex(30744) != 0);
            ControlCheckedSetter.Invoke(EditButton, IntConstants.GetIndex(30748) != 0);
            ControlCheckedSetter.Invoke(RemoveButton, IntConstants.GetIndex(30752) != 0);
            ControlCheckedSetter.Invoke(AddButton, IntConstants.GetIndex(30756) != 0);
            ControlCheckedSetter.Invoke(PrintButton, IntConstants.GetIndex(30760) != 0);
        }

        private void OnDocumentSelectionChanging(object sender, ChangingEventArgs e)
        {
        }

        private void OnDocumentRowChanging(object sender, ChangingEventArgs e)
        {
        }

        private void OnDocumentGridChanging(object sender, ChangingEventArgs e)
        {
        }

        private void OnDocumentListChanging(object sender, ChangingEventArgs e)
        {
        }

        /// <summary>
        /// Adds the document from a new window to the current record, unless a matching document
        /// already exists.
        /// </summary>
        private void OnAddDocumentClick(object sender, EventArgs e)
        {
            DocumentSelection selection = new DocumentSelection();
            selection.DocumentId = Holder0606.InvokeStatic();
            // Nothing happens, not even a refresh, unless StaticHolder31 on the window's value
            // returns the expected constant.
            if ((int)StaticHolder31.Invoke(selection.DocumentId) == IntConstants.GetIndex(30764))
            {
                ConhecimentoTransporte conhecimento = SingletonHolder02725.Invoke(bsDados) as ConhecimentoTransporte;
                // Duplicate guard: existing documents are matched through
                // selection.MatchesDocumentId. Above the threshold, a message is built from a
                // string-table entry plus two values of the window's document and shown via
                // SingletonHolder14520; the method then returns without adding.
                if (((IEnumerable<ConhecimentoTransporteDocumento>)CopperFalcon.Invoke(conhecimento)).Where(selection.MatchesDocumentId).Count() > IntConstants.GetIndex(30768))
                {
                    SingletonHolder14520.InvokeStatic(
                        SingletonHolder03911.InvokeStatic(
                            StringTable.GetString(61371),
                            InstanceHolder1099.Invoke(ServiceHolder044.Invoke(selection.DocumentId)),
                            Sentinel127.Invoke(ServiceHolder044.Invoke(selection.DocumentId))),
                        StringTable.GetString(60476),
                        (MessageBoxButtons)IntConstants.GetIndex(30772),
                        (MessageBoxIcon)IntConstants.GetIndex(30776));
                    return;
                }

                // The owner is set to conhecimento before the collection and document are passed
                // to SingletonHolder0887.
                DocumentOwnerSetter.Invoke(ServiceHolder044.Invoke(selection.DocumentId), conhecimento);
                SingletonHolder0887.Invoke(CopperFalcon.Invoke(conhecimento), ServiceHolder044.Invoke(selection.DocumentId));
                Holder0506.Invoke(this, IntConstants.GetIndex(30780) != 0);
                LagoonSentinel.Invoke(bsDados);
                // DocumentsBindingSource receives a fresh list holding only the IsListed
                // documents. ToList copies at this moment, so the binding does not follow later
                // collection changes until this step runs again.
                SingletonHolder01117.Invoke(DocumentsBindingSource, ((IEnumerable<ConhecimentoTransporteDocumento>)CopperFalcon.Invoke(conhecimento)).Where(PredicateCache.DocumentPredicates.IsListed).ToList());
                InstanceHolder1407.Invoke(DocumentsGrid);
            }
        }

        /// <summary>
        /// Proceeds only when all of these hold: the focused row is a
        /// ConhecimentoTransporteDocumento, SituacaoAtual differs from a constant, and
        /// SingletonHolder13122 of the current record is zero.
        /// </summary>
        private void EditSelectedDocument()
        {
            ConhecimentoTransporteDocumento documento = MoorHolder.Invoke(DocumentsGridView) as ConhecimentoTransporteDocumento;
            if (documento != null)
            {
                if ((int)SituacaoAtual != IntConstants.GetIndex(30784))
                {
                    ConhecimentoTransporte conhecimento = SingletonHolder02725.Invoke(bsDados) as ConhecimentoTransporte;
                    if ((int)SingletonHolder13122.Invoke(conhecimento) == 0)
                    {
                        frmConhecimentoTransporteOutrosDocumentos janela = Holder0606.InvokeStatic();
                        // Hands the selected document to the new window before its result is read
                        // by StaticHolder31.
                        InstanceHolder0624.Invoke(janela, documento);
                        if ((int)StaticHolder31.Invoke(janela) == IntConstants.GetIndex(30788))
                        {
                            // Unlike the add path, there is no duplicate check and no rebinding of
                            // DocumentsBindingSource here; only the owner, form, bsDados and grid
                            // steps run.
                            DocumentOwnerSetter.Invoke(ServiceHolder044.Invoke(janela), conhecimento);
                            Holder0506.Invoke(this, IntConstants.GetIndex(30792) != 0);
                            LagoonSentinel.Invoke(bsDados);
                            InstanceHolder1407.Invoke(DocumentsGrid);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to EditSelectedDocument so the button click goes through the same row,
        /// situation and record guards.
        /// </summary>
        private void OnEditDocumentClick(object sender, EventArgs e)
        {
            EditSelectedDocument();
        }
    }
}
