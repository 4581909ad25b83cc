/*
 * Fills the shared AppInfo.ListaMenuFavorito with a fixed set of favorite-menu entries.
 * InicializarListaMenu calls CriarItemMenuFavorito once per entry, passing a numeric code, texts
 * looked up in StringTable, an optional search form type, an optional record form type and a
 * location text, then appends each result. Entries go in by call order, and that order is the list
 * order. Both methods log failures through ExceptionLogger and rethrow them.
 */
using Gestor.Menus;
using Gestor.Pesquisas;
using Singletons;
using System;
using System.Text;

namespace Gestor.Ferramentas
{
    public static class MenuFavoritoUtil
    {
        #region METODOS
        /// <summary>
        /// Copies each argument into a new item with no checks, so null types or texts are stored
        /// as given. Note the mapping: textoTela becomes Descricao and localTela becomes
        /// NomeTabela.
        /// </summary>
        private static ItemMenuFavorito CriarItemMenuFavorito(int codigo, string textoTela, string textoMenu, Type pesquisa, Type tela, string localTela)
        {
            try
            {
                ItemMenuFavorito objItemMenu = new ItemMenuFavorito();
                objItemMenu.Codigo = codigo;
                objItemMenu.Descricao = textoTela;
                objItemMenu.FormPesquisa = pesquisa;
                objItemMenu.FormCadastro = tela;
                objItemMenu.TextoMenu = textoMenu;
                objItemMenu.NomeTabela = localTela;
                return objItemMenu;
            }
            catch (Exception ex)
            {
                // Passes every argument to the logger so the failing entry can be identified, and
                // the bare throw keeps the original stack trace for the caller.
                ExceptionLogger.HandleException(ex, codigo, textoTela, textoMenu, pesquisa, tela, localTela);
                throw;
            }
        }

        /// <summary>
        /// Appends eleven entries to whatever the list already holds. It does not clear the list
        /// first, so each call adds another copy of every entry.
        /// </summary>
        public static void InicializarListaMenu()
        {
            try
            {
                AppInfo.ListaMenuFavorito.Add(CriarItemMenuFavorito(
                    IntConstants.GetIndex(230488),
                    StringTable.GetString(48470),
                    StringTable.GetString(366345),
                    typeof(frmPesquisarOrcamento),
                    typeof(frmOrcamento),
                    StringTable.GetString(176675)));

                AppInfo.ListaMenuFavorito.Add(CriarItemMenuFavorito(
                  IntConstants.GetIndex(230492),
                  StringTable.GetString(280119),
                  StringTable.GetString(366376),
                  typeof(frmPesquisarCorrentistas),
                  typeof(frmCorrentista),
                  StringTable.GetString(109032)));

                AppInfo.ListaMenuFavorito.Add(CriarItemMenuFavorito(
                    IntConstants.GetIndex(230496),
                    StringTable.GetString(12420),
                    StringTable.GetString(366403),
                    typeof(frmPesquisarProduto),
                    typeof(frmProduto),
                    StringTable.GetString(12023)));

                AppInfo.ListaMenuFavorito.Add(CriarItemMenuFavorito(
                    IntConstants.GetIndex(230500),
                    StringTable.GetString(344837),
                    StringTable.GetString(366430),
                    typeof(frmPesquisarNFe),
                    typeof(frmNotaFiscal),
                    StringTable.GetString(41254)));

                // This entry and the next share the same search and record form types and differ
                // only in their codes and texts. Each reuses its description string id as its
                // location text: 261324 here, 36019 in the next.
                AppInfo.ListaMenuFavorito.Add(CriarItemMenuFavorito(
                    IntConstants.GetIndex(230504),
                    StringTable.GetString(261324),
                    StringTable.GetString(366451),
                    typeof(frmPesquisarPagarReceber),
                    typeof(frmReceberPagar),
                    StringTable.GetString(261324)));

                AppInfo.ListaMenuFavorito.Add(CriarItemMenuFavorito(
                    IntConstants.GetIndex(230508),
                    StringTable.GetString(36019),
                    StringTable.GetString(366474),
                    typeof(frmPesquisarPagarReceber),
                    typeof(frmReceberPagar),
                    StringTable.GetString(36019)));

                AppInfo.ListaMenuFavorito.Add(CriarItemMenuFavorito(
                    IntConstants.GetIndex(230512),
                    StringTable.GetString(348990),
                    StringTable.GetString(366501),
                    typeof(frmPesquisarOrdemServico),
                    typeof(frmOrdemServico),
                    StringTable.GetString(343499)));


                // This entry and the next have no search form, record form or location text. Any
                // code that opens forms from an item must handle these nulls.
                AppInfo.ListaMenuFavorito.Add(CriarItemMenuFavorito(
                    IntConstants.GetIndex(230516),
                    StringTable.GetString(15657),
                    StringTable.GetString(366538),
                    null,
                    null,
                    null));

                AppInfo.ListaMenuFavorito.Add(CriarItemMenuFavorito(
                   IntConstants.GetIndex(230520),
                   StringTable.GetString(15633),
                   StringTable.GetString(366557),
                   null,
                   null,
                   null));

                // This entry and the next have a record form but no search form, and both use menu
                // text 366597.
                AppInfo.ListaMenuFavorito.Add(CriarItemMenuFavorito(
                   IntConstants.GetIndex(230524),
                   StringTable.GetString(366578),
                   StringTable.GetString(366597),
                   null,
                   typeof(frmNotaFiscalCorrecao),
                   StringTable.GetString(341483)));

                AppInfo.ListaMenuFavorito.Add(CriarItemMenuFavorito(
                   IntConstants.GetIndex(230528),
                   StringTable.GetString(366646),
                   StringTable.GetString(366597),
                   null,
                   typeof(frmConhecimentoTransporteCCe),
                   StringTable.GetString(343375)));
            }
            catch (Exception ex)
            {
                // An exception from any lookup or Add stops the sequence. Entries already appended
                // stay in the list, and the exception is rethrown after logging.
                ExceptionLogger.Handle(ex);
                throw;
            }
        }
        #endregion METODOS


    }
}
