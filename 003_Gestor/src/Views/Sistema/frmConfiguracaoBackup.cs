/*
 * Edits the backup configurations listed in lstBackups. On load the list is filled from the
 * controller and the position of the day panel is stored. Selecting an item points the binding
 * source at that same object, so the bound editors write into it as the user types. The frequency
 * value picks which of the day or week panels is shown in one shared slot. Both save buttons run
 * the same validation and merge through the controller, and removal deletes the item and resets
 * the editors.
 */
using DevExpress.XtraEditors;
using Gestor.Controllers.Core;
using Gestor.Models.Sistema;
using Gestor.Views.Core;
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Sistema
{
    public partial class frmConfiguracaoBackup : JanelaSemDados
    {
        #region | PROPRIEDADES |

        /// <summary>
        /// Shared slot for the day and week panels, read by ExibirGrupo; it is set in the Load
        /// handler.
        /// </summary>
        private Point posicaoGrupo;
        private CRUDController controller = new CRUDController();

        #endregion

        #region | CONSTRUTOR |

        public frmConfiguracaoBackup()
        {
            InitializeComponent();
        }

        #endregion

        #region | LISTA - para postar na lista todas as ConfiguracaoBackup disponiveis |

        /// <summary>
        /// Rebuilds the list from storage, so any new items not yet saved are dropped;
        /// OfType&lt;object&gt; turns the typed result into the object array that AddRange takes.
        /// </summary>
        private void PocularComboBox()
        {
            lstBackups.Items.Clear();
            lstBackups.Items.AddRange(controller.GetAll<ConfiguracaoBackup>().OfType<object>().ToArray());
        }

        #endregion

        #region | BOTÃO - adiciona uma nova ConfiguracaoBackup |
        private void btnNovaConfiguracao_Click(object sender, EventArgs e)
        {
            // The blank item lives only in the list and is not selected; it reaches storage only
            // when saved.
            lstBackups.Items.Add(new ConfiguracaoBackup());
        }

        #endregion

        #region | LISTA - ao selecionar uma ConfiguracaoBackup, exibe os seus dados |

        /// <summary>
        /// Without a selection, the editors are bound to a fresh object, so they show defaults
        /// instead of the previous item's values.
        /// </summary>
        private void CarregarSelecionado()
        {
            var selecionado = lstBackups.SelectedItem as ConfiguracaoBackup;

            if (selecionado != null)
            {
                // Edits change this list instance at once, and Salvar later persists this same
                // object.
                configuracaoBackupBindingSource.DataSource = selecionado;
                cmbFrequencia.Enabled = true;
                groupControl1.Enabled = true;
                // Runs after rebinding so the combo's EditValue already holds the selected item's
                // frequency.
                AtualizarFrequencia();
                return;
            }

            cmbFrequencia.Enabled = false;
            groupControl1.Enabled = false;

            configuracaoBackupBindingSource.DataSource = new ConfiguracaoBackup();
        }

        private void lstBackups_SelectedValueChanged(object sender, EventArgs e)
        {
            CarregarSelecionado();
        }
        #endregion

        #region | METODO - ao carregar o form de backup, carrega a lista e guarda a posição dos grupos de frequência |

        private void frmConfiguracaoBackup_Load(object sender, EventArgs e)
        {
            PocularComboBox();

            posicaoGrupo = groupControl1.Location;
        }
        #endregion

        #region | METODO - exibe somente o grupo de frequência informado |

        /// <summary>
        /// Both panels are hidden first, so at most one is visible afterwards.
        /// </summary>
        private void ExibirGrupo(GroupControl grupo)
        {
            groupControl4.Visible = false;
            groupControl1.Visible = false;
            grupo.Location = posicaoGrupo;
            grupo.Visible = true;
        }
        #endregion

        #region | BOTÃO - Salvar a ConfiguracaoBackup quando estiver preenchida |
        private void btnSalvarDia_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        #endregion

        #region | METODOS - Salvar a ConfiguracaoBackup (Inclusão ou atualização) |
        /// <summary>
        /// Checks fields by frequency, then the hour, then merges; for example, Semana with an
        /// empty txtDiaSemana throws, the message is shown as an error, and nothing is merged.
        /// </summary>
        private void Salvar()
        {
            try
            {
                var configuracaoBackup = lstBackups.SelectedItem as ConfiguracaoBackup;

                if ((int)configuracaoBackup.Frequencia == (int)Frequencia.Dia)
                {
                    if (string.IsNullOrEmpty(txtDia.Text))
                    {
                        throw new ValidationException("Informe o dia, é obrigatorio quando o tipo de frequencia é dia");
                    }
                }

                if ((int)configuracaoBackup.Frequencia == (int)Frequencia.Semana)
                {
                    if (string.IsNullOrEmpty(txtDiaSemana.Text))
                    {
                        throw new ValidationException("É obrigatorio selecionar um dia da semana quando o tipo de frequencia é semana");
                    }
                }

                // The hour is required for every frequency.
                if (string.IsNullOrEmpty(txtHora.Text))
                {
                    throw new ValidationException("Informe a hora do processamento");
                }

                controller.MergeObject(configuracaoBackup);
                MsgBox.Exibir("Configuração salva.");
                // Redraws the list so the saved item's text is shown again.
                lstBackups.Refresh();
            }
            catch (Exception err)
            {
                MsgBox.Exibir(err.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region | BOTÃO - Remover a ConfiguracaoBackup atual |
        private void btnRemover_onClick(object sender, EventArgs e)
        {
            var configuracaoObject = lstBackups.SelectedItem as ConfiguracaoBackup;

            if (configuracaoObject != null)
            {
                // The item is deleted from storage before it leaves the list; CarregarSelecionado
                // then shows whatever selection remains, or the empty state.
                controller.Delete(configuracaoObject);

                lstBackups.Items.Remove(configuracaoObject);

                MsgBox.Exibir("Configuração removida.");

                CarregarSelecionado();
            }
        }
        #endregion

        #region | chkAtivo_CheckedChanged - habilita ou bloqueia a edição dos diretórios |
        private void chkAtivo_CheckedChanged(object sender, EventArgs e)
        {
            // Directories can be edited only while the configuration is not marked active.
            tknDiretorios.Enabled = !chkAtivo.Checked;
        }
        #endregion

        #region | cmbFrequencia_SelectedIndexChanged - ao selecionar o item na frequencia, temos um tratamento de exibição de campos |
        /// <summary>
        /// Only the exact texts "Dia" and "Semana" from the combo's items switch panels; a null or
        /// other value leaves the current panel as it is.
        /// </summary>
        private void AtualizarFrequencia()
        {
            var freq = cmbFrequencia.EditValue?.ToString();

            if (freq == "Dia")
            {
                ExibirGrupo(groupControl1);
                return;
            }

            if (freq == "Semana")
            {
                ExibirGrupo(groupControl4);
            }
        }

        private void cmbFrequencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            AtualizarFrequencia();
        }
        #endregion

        #region | BOTÃO - Salvar a ConfiguracaoBackup da frequência semanal |
        private void btnSalvarSemana_Click(object sender, EventArgs e)
        {
            Salvar();
        }
        #endregion
    }
}
