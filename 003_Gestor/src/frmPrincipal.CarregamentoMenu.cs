/*
 * Builds the favourites group of the navigation bar from the database and holds the click handlers
 * for the main form's menu entries. LoadFavoriteMenus runs a count query for the current
 * AppInfo.Funcionario. Only when that count is above a threshold from IntConstants does it load
 * the full list, turning each MenuFavorito into a NavBarItem whose click goes to its own
 * FavoriteLinkClickHandler. RefreshMenuState reads AppInfo.Configuracao to set captions and text
 * on menu items, and ConfirmAndRefresh calls it after its dialog closes. The remaining handlers
 * open screens through AbrirFormulario or AbrirPesquisa, or pass the form to helpers, and every
 * method logs a failure through ExceptionLogger before rethrowing it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Singletons;

namespace Gestor
{
	public partial class frmPrincipal
    {
        /// <summary>
        /// Loads favourites in two queries: a projected count first, then the list only when the
        /// count is above the IntConstants threshold. At or below it, the method makes one query,
        /// skips the navBarControl call and adds no items. The locals are declared outside the try
        /// so the catch can hand favoritos and navItem to ExceptionLogger; either is still null if
        /// the failure came before it was assigned.
        /// </summary>
        void LoadFavoriteMenus()
        {
            System.Collections.Generic.IEnumerator<Modelos.MenuFavorito> favoritos = null;
            FavoriteMenuFilter filter;
            FavoriteLinkClickHandler clickHandler;
            DevExpress.XtraNavBar.NavBarItem navItem = null;
		    #region Carregar Menu
            try
            {
                // Favoritos
                var criteria = SingletonHolder09525.Invoke(InternalHolder010.OpenSession().CreateCriteria<Modelos.MenuFavorito>(),
                    SelfHolder004.Run(StringTable.GetString(116183), AppInfo.Funcionario)
                );

                // The projection array length and the slot written both come from IntConstants.
                // The projection built from a StringTable entry is passed with criteria to
                // SingletonHolder083, whose result is read as FutureValue<int> and compared with
                // another IntConstants value.
                var projections = new NHibernate.Criterion.IProjection[IntConstants.GetIndex(224544)];
                projections[IntConstants.GetIndex(224548)] = SingletonHolder1504.Run(StringTable.GetString(11224));

                // SE TEM FAVORITOS
                if (SlotHolder123.Invoke(SingletonHolder083.Invoke(criteria, projections).FutureValue<int>()) > IntConstants.GetIndex(224552))
                {
                    // The Funcionario criterion is rebuilt on a new session rather than reusing
                    // criteria, which already went through the count call together with the
                    // projections.
                    var listaFavoritos = Holder078.Invoke(SingletonHolder09525.Invoke(InternalHolder010.OpenSession().CreateCriteria<Modelos.MenuFavorito>(),
                        SelfHolder004.Run(StringTable.GetString(116183), AppInfo.Funcionario)),
                        Sentinel028.Run(StringTable.GetString(341285))
                    ).List<Modelos.MenuFavorito>();

                    // Runs on navBarControl only once favourites are known to exist, and before
                    // any item is created in the loop below.
                    SingletonHolder08518.Invoke(InstanceHolder692.Invoke(navBarControl));

                    // The enumerator is taken before the inner try so the finally below can pass
                    // it to InstanceHolder08610 whether the loop ends normally or throws.
                    favoritos = InstanceHolder1468.Invoke(listaFavoritos);
                    try
                    {
                        // Adicionar os Favoritos no menu
                        while (BeaconSentinel.Invoke(favoritos))
                        {
                            // A new filter and handler are made for each favourite, so each link's
                            // click handler keeps its own FavoriteMenu. One shared pair would
                            // leave every link pointing at whatever the last iteration stored.
                            // Owner ties the filter back to this form.
                            filter = new FavoriteMenuFilter();
                            filter.Owner = this;
                            filter.FavoriteMenu = TagMenu.Invoke(favoritos);
                            clickHandler = new FavoriteLinkClickHandler();
                            // FavoriteItem is looked up in AppInfo.ListaMenuFavorito with the
                            // filter's MatchesFavoriteMenu and SingleOrDefault. Two or more
                            // matches throw InvalidOperationException, which the outer catch logs
                            // and rethrows. No match leaves FavoriteItem null for the caption and
                            // appearance calls that follow.
                            clickHandler.Filter = filter;

                            // Pegar Configurações do Menu
                            clickHandler.FavoriteItem = AppInfo.ListaMenuFavorito.Where(clickHandler.Filter.MatchesFavoriteMenu).SingleOrDefault();

                            // Adiciona o Item no Menu
                            navItem = MenuCache.Run(CaptionReader.Invoke(clickHandler.FavoriteItem));
                            // Caption comes from CaptionReader and appearance from Onyx. Both read
                            // the settings entry in FavoriteItem, not the row held in
                            // FavoriteMenu.
                            ItemAppearanceSetter.Invoke(navItem, Onyx.Invoke(clickHandler.FavoriteItem));

                            // Atribui o Menu que vai executar quando clicar
                            SingletonHolder0323.Invoke(navItem, new DevExpress.XtraNavBar.NavBarLinkEventHandler(clickHandler.OpenFavoriteMenuLink));

                            // The item gets its caption, appearance and click handler first, and
                            // only then is linked into navBarGroup through InstanceHolder0055.
                            DevExpress.XtraNavBar.NavBarItemLink itemLink = MarkerSlot069.Invoke(InstanceHolder0055.Invoke(navBarGroup), navItem);
                        }
                    }
                    finally
                    {
                        // Checked because InstanceHolder1468 could yield null; only a non-null
                        // enumerator is handed to InstanceHolder08610.
                        if (favoritos != null)
                        {
                            InstanceHolder08610.Invoke(favoritos);
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // navItem holds the last item created, which helps locate the favourite being
                // processed when the failure happened. throw; rethrows with the original stack
                // trace intact.
                ExceptionLogger.LogError(ex, this, favoritos, navItem);
                throw;
            }
        }
		void HandleReservedAction(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		/// <summary>
		/// Sets menu captions and text from AppInfo.Configuracao and AppInfo.Funcionario. Each call
		/// overwrites the same properties, so the repeated call from ConfirmAndRefresh leaves
		/// nothing behind from the previous run.
		/// </summary>
		void RefreshMenuState()
        {
            try
            {
                // employeeItem gets the result of SingletonHolder10929, here given a value read
                // from AppInfo.Funcionario and a StringTable entry; OpenTaxForm uses the same
                // helper as a condition.
                SingletonHolder06711.Invoke(employeeItem, SingletonHolder10929.Run(SingletonHolder07414.Invoke(AppInfo.Funcionario), StringTable.GetString(169401)));

                var item = navBarItem;
                string caption;

                // The cast to int lets the JaggedFalcon value be compared with an IntConstants
                // entry; any value other than that entry selects the first caption.
                if ((int)JaggedFalcon.Invoke(AppInfo.Configuracao) != IntConstants.GetIndex(224680))
                {
                    caption = StringTable.GetString(48470);
                }
                else
                {
                    caption = StringTable.GetString(187950);
                }

                // item is navBarItem itself, so both branches of the PineHolder test below set
                // this caption again. Only the string chosen there stays visible.
                Holder54.Invoke(item, caption);
                MenuTextSetter.Invoke(configMenuItem, FjordKeel.Invoke(AppInfo.Configuracao));
                // checkedMenuItem receives a bool that is true only when the Holder044 value
                // equals the IntConstants entry. OpenMovementSearch tests the same Holder044 value
                // against 0.
                MenuTextSetter.Invoke(checkedMenuItem, (int)Holder044.Invoke(AppInfo.Configuracao) == IntConstants.GetIndex(224684));

                if (PineHolder.Invoke(AppInfo.Configuracao))
                {
                    Holder54.Invoke(navBarItem, StringTable.GetString(341439));
                }
                else
                {
                    Holder54.Invoke(navBarItem, StringTable.GetString(48470));
                }
            }
            catch (Exception ex)
            {
                // Uses LogGetterError with just the form, as this method has no sender or event
                // arguments to record.
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
		void HandleSpareAction(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void OpenTaxForm(object sender, System.EventArgs e)
        {
            try
            {
                // Picks frmTributoAvancado when SingletonHolder10929 returns true for the
                // configuration value and the StringTable entry, and frmTributo otherwise. The
                // title strings are the same in both calls; only the form type and the
                // IntConstants indices for the three flags differ.
                if (SingletonHolder10929.Run(InstanceHolder12313.Invoke(AppInfo.Configuracao), StringTable.GetString(288459)))
                {
                    this.AbrirFormulario(typeof(frmTributoAvancado), 
                        StringTable.GetString(39467), 
                        StringTable.GetString(336913), 
                        IntConstants.GetIndex(224688) != 0, 
                        IntConstants.GetIndex(224692) != 0,
                        IntConstants.GetIndex(224696) != 0);
                }
                else
                {
                    this.AbrirFormulario(typeof(frmTributo), 
                        StringTable.GetString(39467), 
                        StringTable.GetString(336913),
                        IntConstants.GetIndex(224700) != 0, 
                        IntConstants.GetIndex(224704) != 0,
                        IntConstants.GetIndex(224708) != 0
                    );
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void RunLinkAction(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // Hands this form to SingletonHolder05219; any exception from it is logged
                // together with the link event arguments.
                SingletonHolder05219.Run(this);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		/// <summary>
		/// Opens frmNaturezaOperacao through the same AbrirFormulario path as the tax and
		/// invoice series screens. The three flags come from IntConstants converted with != 0.
		/// </summary>
		void OpenOperationNatureForm(object sender, System.EventArgs e)
        {
            try
            {
                this.AbrirFormulario(
                        typeof(frmNaturezaOperacao), //
                        StringTable.GetString(63879), 
                        StringTable.GetString(303131),
                        IntConstants.GetIndex(224712) != 0, 
                        IntConstants.GetIndex(224716) != 0,
                        IntConstants.GetIndex(224720) != 0
                        );
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void ConfirmAndRefresh(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // RefreshMenuState runs after the dialog returns, whatever DialogResult it gives,
                // so the captions are read again from AppInfo.Configuracao once it has closed.
                System.Windows.Forms.DialogResult x = StaticHolder31.Invoke(DefaultHolder138.Run());
                RefreshMenuState();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void OpenInvoiceSeriesForm(object sender, System.EventArgs e)
        {
            try
            {
                // Same call shape as OpenTaxForm: form type, two StringTable entries, then three
                // flags.
                this.AbrirFormulario(typeof(frmNotaFiscalSerie), 
                    StringTable.GetString(228236),
                    StringTable.GetString(228207),
                    IntConstants.GetIndex(224724) != 0,
                    IntConstants.GetIndex(224728) != 0,
                    IntConstants.GetIndex(224732) != 0);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		/// <summary>
		/// Uses AbrirPesquisa with a search form type and an edit form type, like
		/// OpenMovementSearch. The two null arguments are passed the same way in both.
		/// </summary>
		void OpenBudgetSearch(object sender, System.EventArgs e)
        {
            try
            {
                // The last argument is a StringTable entry here, whereas OpenMovementSearch passes
                // an empty string in the same position.
                this.AbrirPesquisa(
                    typeof(Pesquisas.frmPesquisarOrcamento), 
                    typeof(frmOrcamento), 
                    StringTable.GetString(176675), 
                    null,
                    null,
                    StringTable.GetString(187950)
                );
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void HandlePendingAction(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void ShowStartupDialog2(object sender, System.EventArgs e)
        {
            try
            {
                // Shows the dialog from SingletonHolder10412 through StaticHolder31; nothing
                // afterwards depends on how it was closed.
                StaticHolder31.Invoke(SingletonHolder10412.Run());
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void HandleIdleAction(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void OpenMovementSearch(object sender, System.EventArgs e)
        {
		    try
			{			   
                // A Holder044 value of 0 opens the movement search with frmMovimento as the edit
                // form. Any other value shows the DialogHolder dialog instead, so under that
                // setting this entry never reaches the search.
                if ((int)Holder044.Invoke(AppInfo.Configuracao) == 0)
                {
                    this.AbrirPesquisa(
                        typeof(frmPesquisarMovimento), 
                        typeof(frmMovimento), 
                        StringTable.GetString(256065),
                        null, 
                        null,
                        "");
                }
                else
                {
                    StaticHolder31.Run(DialogHolder.Run());
                }                
		    }
		    catch (Exception ex)
		    {
				ExceptionLogger.LogError(ex, this, sender, e);
                throw;
		    }
        }
		void HandleVacantAction(object sender, System.EventArgs e)
        {
            try
            {   
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void RunSecondaryAction(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // Passes this form to ModuleOpenerFive. Like RunLinkAction it takes
                // NavBarLinkEventArgs, so it has the signature of a nav bar link handler rather
                // than a plain event handler.
                ModuleOpenerFive.Run(this);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		/// <summary>
		/// AbrirFormulario takes a form type and a model type from Modelos.Estoque. The
		/// product group and family screens use the same shape, so keep the argument order in step
		/// across the three.
		/// </summary>
		void OpenAdditionalDescriptionForm(object sender, System.EventArgs e)
        {
		    try
		    {
                this.AbrirFormulario(
                    typeof(frmDescricaoAdicional), 
                    typeof(Modelos.Estoque.DescricaoAdicional),
                    StringTable.GetString(188123), 
                    IntConstants.GetIndex(224736) != 0, 
                    IntConstants.GetIndex(224740) != 0,
                    IntConstants.GetIndex(224744) != 0);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void HandleEmptyAction(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void RunTertiaryAction(object sender, System.EventArgs e)
        {
		    try
		    {                
                // Passes this form to Slot073; unlike RunSecondaryAction it takes plain EventArgs.
                Slot073.Run(this);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void ShowSelectionDialog(object sender, System.EventArgs e)
        {
		    try
		    {
                // Shows the Holder1368 dialog through StaticHolder31, the same helper
                // ConfirmAndRefresh and ShowStartupDialog2 use to show theirs.
                DialogResult backup =
                    StaticHolder31.Invoke(Holder1368.Run());
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void HandleBlankAction(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		/// <summary>
		/// Same AbrirFormulario call shape as OpenTaxForm: form type, two strings, then three
		/// flags from IntConstants converted with != 0.
		/// </summary>
		void OpenTaxRuleForm(object sender, System.EventArgs e)
        {
            try
            {
                this.AbrirFormulario(typeof(frmRegraFiscal), 
                    StringTable.GetString(341460), 
                    StringTable.GetString(163733),
                    IntConstants.GetIndex(224748) != 0, 
                    IntConstants.GetIndex(224752) != 0,
                    IntConstants.GetIndex(224756) != 0);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void OpenProductGroupForm(object sender, System.EventArgs e)
        {
            try
            {
                // The second argument is the model type Modelos.Estoque.GrupoProduto, where
                // OpenTaxRuleForm passes a StringTable entry.
                this.AbrirFormulario(
                    typeof(frmGrupoProduto), 
                    typeof(Modelos.Estoque.GrupoProduto), 
                    StringTable.GetString(201631), 
                    IntConstants.GetIndex(224760) != 0, 
                    IntConstants.GetIndex(224764) != 0,
                    IntConstants.GetIndex(224768) != 0);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
		void OpenFamilyForm(object sender, System.EventArgs e)
        {
            try
            {
                // Passes Modelos.Estoque.Familia as the model type; the three flags again come
                // from IntConstants converted with != 0.
                this.AbrirFormulario(
                    typeof(frmFamilia), 
                    typeof(Modelos.Estoque.Familia), 
                    StringTable.GetString(192980), 
                    IntConstants.GetIndex(224772) != 0, 
                    IntConstants.GetIndex(224776) != 0,
                    IntConstants.GetIndex(224780) != 0);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogError(ex, this, sender, e);
                throw;
            }
        }
    }
}
