/*
 * These are the wizard page handlers for building and saving a ConhecimentoTransporte that is
 * bound through bindingConhecimento. Each validation handler checks its page's controls in a fixed
 * order. At the first failure it sets ErrorText, focuses the failing control, sets e.Valid from a
 * constant lookup and returns. UpdateFreightFields sets which freight editors are enabled, using
 * the automatic checkbox and the document-type combo, and both RefreshCteBinding and the freight
 * page's Shown handler call it. SaveCte runs the save inside one NHibernate session and
 * transaction. Every handler logs any exception through ExceptionLogger and rethrows it.
 */
using DevExpress.XtraWizard;
using Gestor.Modelos;
using NHibernate;
using Singletons;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmConhecimentoTransporteAssistente : DevExpress.XtraEditors.XtraForm
    {
        #region Pagina de Correntista

        /// <summary>
        /// Checks only run when moving forward, so going back never blocks. The first empty or
        /// wrong-typed control stops the checks, so later controls are not examined until it is
        /// filled.
        /// </summary>
        private void ValidateCorrentistaPage(object sender, WizardPageValidatingEventArgs e)
        {
            try
            {
                if (e.Direction == Direction.Forward)
                {
                    // The `is Correntista` test fails both when nothing is selected and when the
                    // lookup holds a value of any other type.
                    if (!(correntistaLookup.EditValue is Correntista))
                    {
                        e.ErrorText = StringTable.GetString(91972);
                        correntistaLookup.Focus();
                        e.Valid = IntConstants.GetIndex(44432) != 0;
                        return;
                    }
                    // This check also requires the lookup's value to be a Correntista instance, so
                    // a value of any other type is reported with this message.
                    if (!(lookupVehicle.EditValue is Correntista))
                    {
                        e.ErrorText = StringTable.GetString(92017);
                        lookupVehicle.Focus();
                        e.Valid = IntConstants.GetIndex(44436) != 0;
                        return;
                    }
                    // The sender and recipient states are checked through the combo text, while
                    // the city and contractor are checked only for a non-null EditValue.
                    if (string.IsNullOrEmpty(comboSenderState.Text))
                    {
                        comboSenderState.Focus();
                        e.ErrorText = StringTable.GetString(58295);
                        e.Valid = IntConstants.GetIndex(44440) != 0;
                        return;
                    }
                    if (lookupRecipientCity.EditValue == null)
                    {
                        lookupRecipientCity.Focus();
                        e.ErrorText = StringTable.GetString(58342);
                        e.Valid = IntConstants.GetIndex(44444) != 0;
                        return;
                    }
                    if (contractorLookup.EditValue == null)
                    {
                        contractorLookup.Focus();
                        e.ErrorText = StringTable.GetString(58440);
                        e.Valid = IntConstants.GetIndex(44448) != 0;
                        return;
                    }
                    if (string.IsNullOrEmpty(comboRecipientState.Text))
                    {
                        comboRecipientState.Focus();
                        e.ErrorText = StringTable.GetString(58397);
                        e.Valid = IntConstants.GetIndex(44452) != 0;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        #endregion

        private void RefreshCteBinding(object sender, EventArgs e)
        {
            try
            {
                // EndEdit pushes any pending control edits into the current ConhecimentoTransporte
                // before the freight fields are re-enabled from the controls.
                bindingConhecimento.EndEdit();
                UpdateFreightFields();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// The save only happens on a forward move and after the user confirms the dialog.
        /// Declining leaves the wizard page valid and saves nothing.
        /// </summary>
        void SaveCte(object sender, WizardPageValidatingEventArgs e)
        {
            // Both are declared outside the try blocks so the outer catch can pass them to
            // LogTransactionError. They are still null if the failure happens before the session
            // opens.
            ISession FactorySession = null;
            ITransaction factoryTransaction = null;

            try 
            {
                if (e.Direction == Direction.Forward)
                {
                    // The dialog result is compared as an int against a constant, and only a match
                    // proceeds to open the session.
                    if ((int)MessageBox.Show(StringTable.GetString(92068), StringTable.GetString(60027), (MessageBoxButtons)IntConstants.GetIndex(44456), (MessageBoxIcon)IntConstants.GetIndex(44460)) == IntConstants.GetIndex(44464))
                    {
                        FactorySession = InternalHolder010.OpenSession();
                        factoryTransaction = FactorySession.BeginTransaction();

                        try 
                        {
                            var cte = bindingConhecimento.Current as ConhecimentoTransporte;

                            (cte.Documentos as List<ConhecimentoTransporteDocumento>).AddRange(listaDoc);
                            // The Empresa and NotaFiscalSerie lookups each run on a newly opened
                            // session, separate from FactorySession and its transaction. Each
                            // query is capped by a constant row limit before UniqueResult.
                            cte.Empresa = InternalHolder010.OpenSession().CreateCriteria<Gestor.Modelos.Empresa>()
                                                                        .SetMaxResults(IntConstants.GetIndex(44468))
                                                                        .UniqueResult<Gestor.Modelos.Empresa>();
                            // The series is filtered by two equality restrictions whose property
                            // names and values come from the string table and a constant.
                            cte.NotaFiscalSerie = InternalHolder010.OpenSession().CreateCriteria<NotaFiscalSerie>()
                                                                        .Add(NHibernate.Criterion.Restrictions.Eq(StringTable.GetString(11664), StringTable.GetString(20189)))
                                                                        .Add(NHibernate.Criterion.Restrictions.Eq(StringTable.GetString(58023), IntConstants.GetIndex(44472) != 0))
                                                                        .SetMaxResults(IntConstants.GetIndex(44476))
                                                                        .UniqueResult<NotaFiscalSerie>();
                            FactorySession.Save(bindingConhecimento.Current);

                            // CTe is assigned only after Commit succeeds, so a failed save never
                            // exposes a half-saved entity through CTe.
                            factoryTransaction.Commit();
                            this.CTe = bindingConhecimento.Current as ConhecimentoTransporte;

                            // The dialog result is set only after a successful commit.
                            DialogResult = (DialogResult)IntConstants.GetIndex(44480);
                        }
                        catch (Exception)
                        {
                            // An exception from the save rolls back the active transaction and is
                            // rethrown, so the outer catch logs it and passes it on.
                            if (factoryTransaction.IsActive)
                                factoryTransaction.Rollback();
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex) 
            {
                ExceptionLogger.LogTransactionError(ex, this, sender, e, FactorySession, factoryTransaction);
                throw;
            }
        }

        void UpdateFreightFields()
        {
            // The value is initialised before the try so the catch can log it. If the failure
            // happens before the combo is read, the logged value is 0.
            int tipoDocumento = 0;
            try
            {
                // Each editor is enabled when the checkbox state, taken as 1 or 0, equals its own
                // constant.
                freightEdit.Enabled = (checkAutomatic.Checked ? 1 : 0) == IntConstants.GetIndex(44484);
                freightValueEdit.Enabled = (checkAutomatic.Checked ? 1 : 0) == IntConstants.GetIndex(44488);
                freightTaxEdit.Enabled = (checkAutomatic.Checked ? 1 : 0) == IntConstants.GetIndex(44492);
                freightAmountEdit.Enabled = (checkAutomatic.Checked ? 1 : 0) == IntConstants.GetIndex(44496);

                tipoDocumento = comboDocumentType.SelectedIndex;

                bool habilitarFrete;
                // Index 0 and two other constant indexes take their result from a fixed constant.
                // Any other index enables freight only when it equals one more constant.
                if (tipoDocumento == 0 || tipoDocumento == IntConstants.GetIndex(44500) || tipoDocumento == IntConstants.GetIndex(44504))
                    habilitarFrete = IntConstants.GetIndex(44512) != 0;
                else
                    habilitarFrete = tipoDocumento == IntConstants.GetIndex(44508);

                freightEdit.Enabled = habilitarFrete;
                // The value and amount editors always follow the freight editor, while the tax
                // editor is tied to its own document-type index.
                freightValueEdit.Enabled = freightEdit.Enabled;
                freightAmountEdit.Enabled = freightEdit.Enabled;
                freightTaxEdit.Enabled = tipoDocumento == IntConstants.GetIndex(44516);
            }
            catch (Exception ex) 
            {
                ExceptionLogger.LogSetterError(ex, this, tipoDocumento);
                throw;
            }
        }

        private void OnFreightPageShown(object sender, EventArgs e)
        {
            try
            {
                UpdateFreightFields();
                // The editors are enabled first and the taxes are recalculated second, each time
                // the freight page is shown.
                CalculateTaxValues();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Unlike the other validators, this one does not check e.Direction, so a missing carrier
        /// or document number also blocks moving backward.
        /// </summary>
        private void ValidateCarrierPage(object sender, WizardPageValidatingEventArgs e)
        {
            try
            {
                if (carrierLookup.EditValue == null)
                {
                    e.ErrorText = StringTable.GetString(58114);
                    carrierLookup.Focus();
                    e.Valid = IntConstants.GetIndex(44520) != 0;
                    return;
                }
                if (string.IsNullOrEmpty(documentNumberEdit.Text))
                {
                    e.ErrorText = StringTable.GetString(92167);
                    documentNumberEdit.Focus();
                    e.Valid = IntConstants.GetIndex(44524) != 0;
                    return;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void ValidateCteSelected(object sender, WizardPageValidatingEventArgs e)
        {
            try
            {
                if (e.Direction == Direction.Forward)
                {
                    // The count covers only documents already on the entity, because listaDoc is
                    // added in SaveCte.
                    if ((bindingConhecimento.Current as ConhecimentoTransporte).Documentos.Count == 0)
                    {
                        e.ErrorText = StringTable.GetString(92230);
                        e.Valid = IntConstants.GetIndex(44528) != 0;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void ValidateInsurancePage(object sender, WizardPageValidatingEventArgs e)
        {
            try
            {
                if (e.Direction == Direction.Forward)
                {
                    // The insurance number is required only when the vehicle-type text exactly
                    // matches one string-table entry. Every other vehicle type skips this check.
                    if (comboVehicleType.Text == StringTable.GetString(66290))
                    {
                        if (string.IsNullOrEmpty(insuranceNumberEdit.Text))
                        {
                            insuranceNumberEdit.Focus();
                            e.ErrorText = StringTable.GetString(92321);
                            e.Valid = IntConstants.GetIndex(44532) != 0;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogHandlerError(ex, this, sender, e);
                throw;
            }
        }
    }
}
