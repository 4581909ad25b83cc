/*
 * Shows a dialog where the user picks one print setup from a list, edits its copy count,
 * destination and printer, and confirms. The constructor loads the setups and preselects the first
 * one. Selecting an item or loading the form copies that item's values into the editors. Clicking
 * Imprimir or double-clicking the list validates the editors, writes them back into the chosen
 * item, exposes it through ConfiguracaoRelatorioItem and closes with OK.
 */
using System;
using System.Collections.Generic;
using Gestor.Models;
using Gestor.Models.Relatorios;
using Gestor.Enums;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Gestor.Views.Core
{
    public partial class frmImpressaoRegistro : JanelaSemDados
    {

        #region Atributos Privados 
        /// <summary>
        /// Stays null until a confirmation succeeds, so callers should read it only after an OK
        /// result.
        /// </summary>
        private ConfiguracaoRelatorioItem _configuracaoRelatorioItem;
        #endregion
        
        #region Atributos Públicos
        
        /// <summary>
        /// Retorna a combinação selecionada
        /// </summary>
        public ConfiguracaoRelatorioItem ConfiguracaoRelatorioItem
        {
            get { return _configuracaoRelatorioItem; }
            set { _configuracaoRelatorioItem = value; }
        }

        #endregion
        
        #region Construtores
        
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public frmImpressaoRegistro()
        {
            InitializeComponent();
        }

        public frmImpressaoRegistro(ConfiguracaoRelatorio configRel): this()
        {
            lstLines.Items.Clear();
            lstLines.Items.AddRange(configRel.ListaItens.ToArray());

            if (configRel.ListaItens.Count > 0)
            {
                // The first setup is preselected, so its fields are filled when the dialog opens.
                lstLines.SelectedIndex = 0;
            }
        }

        #endregion


        #region Métodos de Eventos

        /// <summary>
        /// Setting SelectedIndex in the constructor already fired SelectedIndexChanged, so this
        /// refills the editors a second time.
        /// </summary>
        private void frmImpressaoRegistro_Load(object sender, EventArgs e)
        {
            PreencherListinhaCheckbox();
        }

        private void lstLines_SelectedIndexChanged(object sender, EventArgs e)
        {
            PreencherListinhaCheckbox();
        }

        private void scbOk_Click(object sender, EventArgs e)
        {
            ConfirmarImpressao();
        }

        private void lstLines_DoubleClick(object sender, EventArgs e)
        {
            ConfirmarImpressao();
        }

        /// <summary>
        /// Preenche o listinha do tipo checkbox
        /// </summary>
        private void PreencherListinhaCheckbox()
        {
            // The as cast gives null when nothing is selected, which leaves the editors unchanged.
            var item = lstLines.SelectedItem as ConfiguracaoRelatorioItem;

            if (item != null)
            {
                // A count of zero or less keeps the previous text, which starts as the designer's
                // "1".
                if (item.Copias >= 1)
                {
                    int qtd = item.Copias;
                    txtCodigoNomeRelatorio.Text = qtd.ToString();
                }

                // Each destination checks one entry: ImpressoraPadraoWindows checks index 0,
                // VisualizarEmTela index 1, and any other value index 2.
                if (item.DestinoImpressao == DestinoImpressaoEnum.ImpressoraPadraoWindows)
                {
                    ckeAparcerNaLista.SetItemChecked(0, true);
                }
                else if (item.DestinoImpressao == DestinoImpressaoEnum.VisualizarEmTela)
                {
                    ckeAparcerNaLista.SetItemChecked(1, true);
                }
                else
                {
                    ckeAparcerNaLista.SetItemChecked(2, true);
                }

                cbImpressora.Text = item.ImpressoraPadrao;
            }
        }

        /// <summary>
        /// Valida e grava a configuração escolhida para a impressão
        /// </summary>
        private void ConfirmarImpressao()
        {
            try
            {
                // Any failed check or conversion jumps to the catch, shows the message, and keeps
                // the dialog open.
                if (lstLines.SelectedIndex < 0) { throw new Exception("Selecione uma configuração de relatório"); }

                if (ckeAparcerNaLista.CheckedItemsCount == 0) { throw new Exception("Informe uma quantidade"); }

                // Non-numeric text throws here and is reported through the same alert.
                var qtd = Convert.ToInt32(txtCodigoNomeRelatorio.Text);

                this.ConfiguracaoRelatorioItem = (lstLines.SelectedItem as ConfiguracaoRelatorioItem);

                // The count is clamped to at least one, so "0" or "-3" becomes 1 and "4" stays 4.
                this.ConfiguracaoRelatorioItem.Copias = qtd >= 1 ? qtd : 1;

                if (ckeAparcerNaLista.CheckedItems.Count > 0)
                {
                    DestinoImpressaoEnum destino;
                    // When parsing the first checked entry's text fails, destino holds the enum's
                    // zero value.
                    Enum.TryParse(ckeAparcerNaLista.CheckedItems[0].ToString(), out destino);
                    this.ConfiguracaoRelatorioItem.DestinoImpressao = destino;
                }

                this.ConfiguracaoRelatorioItem.ImpressoraPadrao = cbImpressora.Text;

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Alerta.Erro("Erro ao carregar impressões", ex.Message);
            }
        }

        #endregion

    }
}
