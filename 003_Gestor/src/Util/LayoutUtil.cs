/*
 * Saves and restores DevExpress grid layouts as files in a Layouts folder under the working
 * directory, named origem-modelo.bin and written with SaveLayoutToXml. Plain grids and the grid
 * view inside a SearchLookUpEdit use the same naming, so a save and a later load with the same
 * origem and modelo pair use the same file. Two more helpers set how grid editors behave.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System;
using System.IO;

namespace Gestor.Ferramentas {
    public static class LayoutUtil {
        public static String RetornarDiretorioLayouts() {
            String caminho = String.Empty;

            try {
                // The folder is created here if it is absent, so the save helpers can write
                // without checking for it first.
                caminho = Directory.GetCurrentDirectory() + @"\" + "Layouts";

                if (!Directory.Exists(caminho)) 
                    Directory.CreateDirectory(caminho);

                return caminho;
            } catch (Exception ex) {
                Functions.ReportError(ex, caminho);
                throw;
            }
        }

        public static void SalvarLayoutGrid(GridView grid, String origem, String modelo) {
            String caminho = String.Empty;

            try{
                // Example: origem A and modelo B give Layouts\A-B.bin. The extension is .bin even
                // though the content is XML.
                caminho = Path.Combine(RetornarDiretorioLayouts(), origem + @"-" + modelo + ".bin");
                grid.SaveLayoutToXml(caminho);
            } catch (Exception ex) {
                Functions.ReportError(ex, grid, origem, modelo, caminho);
                throw;
            }
        }

        public static void CarregarLayoutGrid(GridView grid, String origem, String modelo) {
            String caminho = String.Empty;

            try{
                caminho = Path.Combine(RetornarDiretorioLayouts(), origem + @"-" + modelo + ".bin");
                // Without a saved file the grid keeps its current layout and no error is raised.
                if (File.Exists(caminho)) { 
                    grid.RestoreLayoutFromXml(caminho); 
                }
            } catch (Exception ex) {
                Functions.ReportError(ex, grid, origem, modelo, caminho);
                throw;
            }
        }
        
        public static void CarregarLayoutSearchLookUp(SearchLookUpEdit searchLookUp, String origem, String modelo) {
            String caminho = String.Empty;
            GridView view  = null;

            try{
                caminho = Path.Combine(RetornarDiretorioLayouts(), origem + @"-" + modelo + ".bin");
                // The layout belongs to the lookup's popup grid view, not to the editor itself.
                view = searchLookUp.Properties.View as GridView;

                if (File.Exists(caminho)) { 
                    view.RestoreLayoutFromXml(caminho); 
                }
            } catch (Exception ex) {
                Functions.ReportError(ex, searchLookUp, origem, modelo, caminho, view);
                throw;
            }
        }

        public static void SalvarLayoutSearchLookUp(SearchLookUpEdit searchLookUp, String origem, String modelo) {
            String caminho = String.Empty;

            try{
                caminho = Path.Combine(RetornarDiretorioLayouts(), origem + @"-" + modelo + ".bin");
                (searchLookUp.Properties.View as GridView).SaveLayoutToXml(caminho);
            } catch (Exception ex) {
                Functions.ReportError(ex, searchLookUp, origem, modelo, caminho);
                throw;
            }
        }

        /// <summary>
        /// Combo de valores fixos de uma grade (frmTributo): com somenteSelecao o valor só se escolhe da lista.
        /// </summary>
        public static void ConfigurarCombo(DevExpress.XtraEditors.Repository.RepositoryItemComboBox combo, bool somenteSelecao) {
            // DisableTextEditor blocks typing, so only list values can be chosen. Standard allows
            // free text.
            combo.TextEditStyle = somenteSelecao ? DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor : DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        }

        /// <summary>
        /// Formato dos editores do formulário de edição da grade (frmTributo). Nada no código diz como se escolhe percentual ou moeda.
        /// </summary>
        public static void AplicarFormatoPercentOuMoeda(System.Windows.Forms.Control controle) {
            throw new NotSupportedException("LayoutUtil.AplicarFormatoPercentOuMoeda não está oculto, mas nada no código diz o que faz.");
        }
    }
}
