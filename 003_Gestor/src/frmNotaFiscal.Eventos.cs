/*
 * Handles events for the invoice form (NotaFiscal), always working on the record that bsDados
 * currently points to. The handlers delete a note after the user confirms, copy a picked vehicle
 * and its trailers onto the note, check driver and trailer grid rows, save the number field, and
 * build a note from an Orcamento inside an NHibernate transaction. Each handler that changes the
 * note ends by passing bsDados to LagoonSentinel. Show with forcarEmissao set hooks OnFormClosing
 * and loads three emission flags before the base form opens. Several handlers are empty.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;

namespace Gestor
{
    public partial class frmNotaFiscal : JanelaPadrao
    {
        /// <summary>
        /// With forcarEmissao false this only forwards to base.Show; with it true, the closing
        /// handler and three flags (any nonzero constant reads as true) are set first, so they are
        /// ready before the form is shown.
        /// </summary>
        public void Show(Object objeto, bool showModal = false, bool forcarEmissao = false)
        {
            if (forcarEmissao)
            {
                this.FormClosing += new FormClosingEventHandler(OnFormClosing);
                this.emissaoOpcaoUm = IntConstants.GetIndex(201056) != 0;
                this.emissaoOpcaoDois = IntConstants.GetIndex(201060) != 0;
                this.emissaoOpcaoTres = IntConstants.GetIndex(201064) != 0;
            }

            base.Show(objeto, showModal);
        }

        #region Eventos

        /// <summary>
        /// Nothing happens unless every gate passes in turn: the current row is a NotaFiscal, its
        /// item count is above a constant, the active editor is a LookUpEdit whose value check
        /// succeeds, and the dialog result matches the expected constant.
        /// </summary>
        private void ProcessarExclusaoNota(object sender, EventArgs e)
        {
            NotaFiscal nota = bsDados.Current as NotaFiscal;

            if (nota != null)
            {
                if (ItemCounter.Invoke(SingletonHolder09819.Invoke(nota)) > IntConstants.GetIndex(201032))
                {
                    LookUpEdit editorAtivo = InstanceHolder11410.Invoke(this) as LookUpEdit;

                    if (editorAtivo != null)
                    {
                        if (SingletonHolder10929.Invoke(Slot114.Invoke(InstanceHolder84.Invoke(editorAtivo)), StringTable.GetString(184488)))
                        {
                            if ((int)SingletonHolder14520.Invoke(StringTable.GetString(305459), StringTable.GetString(303518), (MessageBoxButtons)IntConstants.GetIndex(201036), (MessageBoxIcon)IntConstants.GetIndex(201040)) == IntConstants.GetIndex(201044))
                            {
                                // The movement type from barEditItem02 is applied to the note
                                // before its items are processed.
                                InstanceHolder02211.Invoke(nota, (TipoMovimentacao)SingletonHolder163.Invoke(barEditItem02));

                                // Every item of the note is handed to SingletonHolder0234 one at a
                                // time.
                                foreach (NotaFiscalItem item in SingletonHolder09819.Invoke(nota))
                                    SingletonHolder0234.Invoke(item);

                                SingletonHolder09820.Invoke(nota, SelfInstanceHolder0952.Invoke(nota));
                                Holder67.Invoke(nota);
                                Holder0506.Invoke(this, IntConstants.GetIndex(201048) != 0);
                                // The binding source is refreshed before the grid so the grid
                                // redraws from updated data.
                                LagoonSentinel.Invoke(bsDados);
                                GridRefresher.Invoke(gridControl01);
                            }
                        }
                    }
                }
            }
        }

        private void OnBarItemClick2(object sender, ItemClickEventArgs e)
        {
        }

        private void OnCampoAlterado(object sender, EventArgs e)
        {
        }

        private void OnCampoCodigoEnter(object sender, EventArgs e)
        {
            // Entering and leaving campoCodigo run the same call.
            SingletonHolder08524.Invoke(campoCodigo);
        }

        private void OnCampoCodigoLeave(object sender, EventArgs e)
        {
            SingletonHolder08524.Invoke(campoCodigo);
        }

        /// <summary>
        /// Reacts to a single key code only. The selection window lists Veiculo records, and the
        /// using block disposes it whether or not a vehicle is picked.
        /// </summary>
        private void ImportarReboques(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == IntConstants.GetIndex(201068))
            {
                using (frmSelecaoRegistro janelaSelecao = new frmSelecaoRegistro(typeof(Veiculo), null, null))
                {
                    if ((int)StaticHolder31.Invoke(janelaSelecao) == IntConstants.GetIndex(201072))
                    {
                        // The entry at a fixed index of ListaSelecao is taken; the as cast yields
                        // null when it is not a Veiculo, which skips the rest.
                        Veiculo veiculo = LucidHarbor.Invoke(janelaSelecao.ListaSelecao, IntConstants.GetIndex(201076)) as Veiculo;

                        if (veiculo != null)
                        {
                            NotaFiscal nota = bsDados.Current as NotaFiscal;

                            // Three values read from the vehicle are copied onto the current note
                            // before any trailer question is asked.
                            InstanceHolder06912.Invoke(nota, InstanceHolder1249.Invoke(veiculo));
                            SingletonHolder13214.Invoke(nota, InstanceHolder101.Invoke(veiculo));
                            InstanceHolder0699.Invoke(nota, InstanceHolder1212.Invoke(veiculo));

                            // Trailers are offered only when the vehicle's trailer count is above
                            // a constant and the user confirms. Declining keeps the vehicle values
                            // already copied.
                            if (DepotScanner.Invoke(SingletonHolder03610.Invoke(veiculo)) > IntConstants.GetIndex(201080))
                            {
                                if ((int)SingletonHolder14520.Invoke(StringTable.GetString(305542), StringTable.GetString(304772), (MessageBoxButtons)IntConstants.GetIndex(201084), (MessageBoxIcon)IntConstants.GetIndex(201088)) == IntConstants.GetIndex(201092))
                                {
                                    foreach (VeiculoReboque veiculoReboque in SingletonHolder03610.Invoke(veiculo))
                                    {
                                        // Each VeiculoReboque becomes a new NotaFiscalReboque with
                                        // three copied values, added to the collection read from
                                        // the current note.
                                        NotaFiscalReboque reboque = new NotaFiscalReboque();
                                        InstanceHolder0256.Invoke(reboque, InstanceHolder08510.Invoke(veiculoReboque));
                                        InstanceHolder07212.Invoke(reboque, SingletonHolder0467.Invoke(veiculoReboque));
                                        SelfTypedHolder014.Invoke(reboque, ReboqueReader.Invoke(veiculoReboque));

                                        SelfInstanceHolder053.Invoke(InstanceHolder0035.Invoke(bsDados.Current as NotaFiscal), reboque);
                                    }
                                }
                            }

                            // Runs whether or not trailers were imported, so the copied vehicle
                            // values appear either way.
                            LagoonSentinel.Invoke(bsDados);
                        }
                    }
                }
            }
        }

        private void OnFecharJanela()
        {
        }

        private void OnTeclaPressionada(object sender, KeyEventArgs e)
        {
        }

        private void OnCelulaEditando(object sender, CustomRowCellEditEventArgs e)
        {
        }

        /// <summary>
        /// The row passes only when it is a NotaFiscalMotorista and InstanceHolder98 returns a
        /// non-null value; in any other case it gets an error text and a Valid value read from a
        /// constant.
        /// </summary>
        private void ValidarMotorista(object sender, ValidateRowEventArgs e)
        {
            NotaFiscalMotorista motorista = e.Row as NotaFiscalMotorista;

            if (motorista != null && InstanceHolder98.Invoke(motorista) != null)
                return;

            e.ErrorText = StringTable.GetString(305631);
            e.Valid = IntConstants.GetIndex(201096) != 0;
        }

        /// <summary>
        /// The two string checks run in order, and the first one that fails sets its own message
        /// and stops. A row that is not a NotaFiscalReboque gets a third message, and a row that
        /// passes both checks leaves e untouched.
        /// </summary>
        private void ValidarReboque(object sender, ValidateRowEventArgs e)
        {
            NotaFiscalReboque reboque = e.Row as NotaFiscalReboque;

            if (reboque != null)
            {
                if (StringEmptyChecker.Invoke(InstanceHolder0778.Invoke(reboque)))
                {
                    e.Valid = IntConstants.GetIndex(201100) != 0;
                    e.ErrorText = StringTable.GetString(305678);
                    return;
                }

                if (StringEmptyChecker.Invoke(InstanceHolder0886.Invoke(reboque)))
                {
                    e.Valid = IntConstants.GetIndex(201104) != 0;
                    e.ErrorText = StringTable.GetString(305717);
                    return;
                }
            }
            else
            {
                e.Valid = IntConstants.GetIndex(201108) != 0;
                e.ErrorText = StringTable.GetString(305762);
                return;
            }
        }

        private void SalvarCampoNumero(object sender, EventArgs e)
        {
            NotaFiscal nota = bsDados.Current as NotaFiscal;

            // Skipped entirely when MarkerSlot101 returns true for the note. Because &&
            // short-circuits, EditValidator is not called when the first check on campoNumero
            // fails.
            if (!MarkerSlot101.Invoke(nota))
            {
                if (Holder1317.Invoke(campoNumero) && EditValidator.Invoke(campoNumero))
                {
                    ServiceHolder086.Invoke(nota);
                    SingletonHolder08510.Invoke(nota);
                    Holder67.Invoke(nota);
                    LagoonSentinel.Invoke(bsDados);
                }
            }
        }

        /// <summary>
        /// On one key code, this opens a session and a transaction. Every failure (empty code, no
        /// Orcamento found, wrong state) is raised as an exception and shown in the catch's message
        /// box; no commit happens on those paths.
        /// </summary>
        private void GerarNotaDeOrcamento(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == IntConstants.GetIndex(201112))
            {
                ITransaction transacao = InstanceHolder11010.BeginTransaction(InternalHolder010.OpenSession());

                try
                {
                    if (!StringEmptyChecker.Invoke(InstanceHolder148.Invoke(campoCodigoOrcamento)))
                    {
                        // codigo starts from a constant and is passed by ref, so Holder39 can
                        // replace it with a value from the code field.
                        int codigo = IntConstants.GetIndex(201116);
                        Holder39.Invoke(InstanceHolder148.Invoke(campoCodigoOrcamento), ref codigo);

                        Orcamento orcamento = SelfHolder19.Invoke(codigo);

                        if (orcamento == null)
                            throw ExceptionFactory.CreateException(StringTable.GetString(305797));

                        // The Orcamento must be in one specific state, compared as an int against
                        // a constant.
                        if ((int)Sentinel0832.Invoke(orcamento) != IntConstants.GetIndex(201120))
                            throw ExceptionFactory.CreateException(StringTable.GetString(305840));

                        NotaFiscal nota = bsDados.Current as NotaFiscal;

                        // When SharedHolder127 returns 0, NotaFiscalStateChecker runs with three
                        // flags before the Orcamento is applied to the note.
                        if (SharedHolder127.Invoke(nota) == 0)
                            NotaFiscalStateChecker.Invoke(nota, IntConstants.GetIndex(201124) != 0, IntConstants.GetIndex(201128) != 0, IntConstants.GetIndex(201132) != 0);

                        SingletonHolder11422.Invoke(nota, orcamento);
                        // The commit comes before the screen updates, so the form and RefreshItems
                        // show the committed state.
                        SingletonHolder11818.CommitTransaction(transacao);

                        SingletonHolder1219.Invoke(SingletonHolder09622.Invoke(this));
                        InstanceHolder1033.Invoke(SingletonHolder09622.Invoke(this), nota);
                        LagoonSentinel.Invoke(bsDados);
                        RefreshItems();
                        // campoCodigoOrcamento is passed to InstanceHolder0642 last, after the
                        // note has been reloaded.
                        InstanceHolder0642.Invoke(campoCodigoOrcamento);
                    }
                    else
                    {
                        throw ExceptionFactory.CreateException(StringTable.GetString(305913));
                    }
                }
                catch (Exception erro)
                {
                    SingletonHolder14520.Invoke(SingletonHolder12615.Invoke(erro), StringTable.GetString(303184), (MessageBoxButtons)IntConstants.GetIndex(201136), (MessageBoxIcon)IntConstants.GetIndex(201140));
                }
            }
        }

        #endregion

        #region Métodos

        public override void Cancelar()
        {
            // The base cancel runs first. Then cancelamentoPendente is set from a constant, and
            // only after that is the navigator updated, so it sees the new flag.
            base.Cancelar();
            cancelamentoPendente = IntConstants.GetIndex(201052) != 0;
            AtualizarNavegador();
        }

        #endregion
    }
}
