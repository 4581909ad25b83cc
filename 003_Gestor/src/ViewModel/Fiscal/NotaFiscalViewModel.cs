/*
 * Binds a fiscal note (NotaFiscal) to a DevExpress POCO view model, so the screen edits the note's
 * fields and child lists through proxy properties that read and write the wrapped note. The series
 * list is queried from the database on each read. A default series is chosen whenever a note
 * arrives without one or its company changes. Scalar changes fan out through RaiseChanges. The
 * Atualizar methods refresh the note through the controller and then re-notify one grid's list.
 * InserirProdutoNFe adds a product as an item after a confirmation dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using Gestor.Controllers.Fiscal;
using Gestor.Enums;
using Gestor.Models.Fiscal;

namespace Gestor.ViewModel.Fiscal
{
    [POCOViewModel]
    public class NotaFiscalViewModel
    {
        public NotaFiscalViewModel() { }

        public virtual NotaFiscal NotaFiscal { get; set; }

        /// <summary>
        /// Single controller instance used for every query, refresh and insert this view model
        /// makes.
        /// </summary>
        private readonly NFeController _ncNfe = new NFeController();
        /// <summary>
        /// Re-runs the query on every read and passes the view model itself as the parameter
        /// object; the list is not cached.
        /// </summary>
        public virtual IEnumerable<SerieFiscal> ListaSeries => _ncNfe.GetAll<SerieFiscal>("SELECT * FROM seriefiscal WHERE EmpresaId = @EmpresaId", this);

        /// <summary>
        /// Called by the POCO proxy before NotaFiscal is replaced, so a note with a null or zero
        /// SerieId gets its company's default series, and that series' owner person, before
        /// bindings read it.
        /// </summary>
        protected void OnNotaFiscalChanging(NotaFiscal newValue)
        {
            if (newValue == null)
                return;

            if (!newValue.SerieId.HasValue || newValue.SerieId == 0)
            {
                var serie = GetSeriePadrao(newValue.EmpresaId);
                if (serie != null)
                {
                    newValue.SerieId = serie.Id;
                    newValue.PessoaEmpresaId = serie.Empresa.Pessoa.Id;
                }
            }
        }

        protected void OnNotaFiscalChanged() { }
        protected IMessageBoxService MessageBoxService => this.GetService<IMessageBoxService>();

        /// <summary>
        /// Proxies to NotaFiscal.EmpresaId. With no note, it reads as 0 and writes are dropped. A
        /// change triggers OnEmpresaIdChanged to pick a new default series.
        /// </summary>
        [BindableProperty(OnPropertyChangedMethodName = nameof(OnEmpresaIdChanged))]
        public virtual int EmpresaId
        {
            get => NotaFiscal == null ? 0 : NotaFiscal.EmpresaId;
            set
            {
                if (NotaFiscal != null)
                {
                    NotaFiscal.EmpresaId = value;
                }
            }
        }

        /// <summary>
        /// Nullable because the note's SerieId may be unset. With no note, it reads as null and
        /// writes are ignored.
        /// </summary>
        [BindableProperty(OnPropertyChangedMethodName = nameof(OnSerieIdChanged))]
        public virtual int? SerieId
        {
            get
            {
                var nf = NotaFiscal;
                return nf?.SerieId;
            }
            set
            {
                if (NotaFiscal != null)
                {
                    NotaFiscal.SerieId = value;
                }
            }
        }

        [BindableProperty(OnPropertyChangedMethodName = nameof(OnTipoNFeChanged))]
        public virtual string TipoNFe
        {
            get
            {
                // Any enum value other than Entrada or Saída falls through to the empty string.
                if (NotaFiscal != null)
                    switch (NotaFiscal.TipoNFE)
                    {
                        case (TipoNFeEnum.Entrada):
                            return "Entrada";
                        case (TipoNFeEnum.Saída):
                            return "Saída";
                    }

                return string.Empty;
            }
            set
            {
                if (NotaFiscal != null && !string.IsNullOrEmpty(value))
                {
                    // The value is lowercased and the accented i is replaced, so "Saída" and
                    // "Entrada" with capitals match their prefixes.
                    var tipoNfe = value.ToLowerInvariant().Replace('í', 'i');

                    // A prefix match, so "Saída (devolução)" still maps to Saída; text matching
                    // neither prefix leaves TipoNFE unchanged.
                    if (tipoNfe.StartsWith("entrada"))
                        NotaFiscal.TipoNFE = TipoNFeEnum.Entrada;
                    else if (tipoNfe.StartsWith("saida"))
                        NotaFiscal.TipoNFE = TipoNFeEnum.Saída;
                }
            }
        }

        /// <summary>
        /// Same pattern as SerieId: a null-safe proxy whose change handler re-raises all scalar
        /// notifications.
        /// </summary>
        [BindableProperty(OnPropertyChangedMethodName = nameof(OnTipoMovimentacaoIdChanged))]
        public virtual int? TipoMovimentacaoId
        {
            get
            {
                var nf = NotaFiscal;
                return nf?.TipoMovimentacaoId;
            }
            set
            {
                if (NotaFiscal != null)
                {
                    NotaFiscal.TipoMovimentacaoId = value;
                }
            }
        }

        [BindableProperty]
        public virtual List<NotaFiscalItem> ListaItens
        {
            // With no note, each read returns a new empty list, so items added to it are not kept
            // anywhere. The same holds for the other list proxies below.
            get => NotaFiscal == null ? new List<NotaFiscalItem>() : NotaFiscal.NotaFiscalItem;
            set
            {
                if (NotaFiscal != null)
                {
                    NotaFiscal.NotaFiscalItem = value;
                }
            }
        }

        [BindableProperty]
        public virtual List<NotaFiscalDocRef> ListaDocRef
        {
            get => NotaFiscal == null ? new List<NotaFiscalDocRef>() : NotaFiscal.NotaFiscalDocRef;
            set
            {
                if (NotaFiscal != null)
                {
                    NotaFiscal.NotaFiscalDocRef = value;
                }
            }
        }

        [BindableProperty]
        public virtual List<NotaFiscalFatura> ListaFaturas
        {
            get => NotaFiscal == null ? new List<NotaFiscalFatura>() : NotaFiscal.NotaFiscalFatura;
            set
            {
                if (NotaFiscal != null)
                {
                    NotaFiscal.NotaFiscalFatura = value;
                }
            }
        }

        [BindableProperty]
        public virtual List<NotaFiscalEvento> ListaEventos
        {
            get => NotaFiscal == null ? new List<NotaFiscalEvento>() : NotaFiscal.NotaFiscalEvento;
            set
            {
                if (NotaFiscal != null)
                {
                    NotaFiscal.NotaFiscalEvento = value;
                }
            }
        }

        [BindableProperty]
        public virtual List<NotaFiscalReboque> ListaReboques
        {
            get => NotaFiscal == null ? new List<NotaFiscalReboque>() : NotaFiscal.Reboque;
            set
            {
                if (NotaFiscal != null)
                {
                    NotaFiscal.Reboque = value;
                }
            }
        }

        /// <summary>
        /// The handlers for series, type and movement re-notify every scalar binding, because they
        /// share state on the same note.
        /// </summary>
        protected void OnSerieIdChanged()
        {
            RaiseChanges();
        }

        protected void OnTipoNFeChanged()
        {
            RaiseChanges();
        }

        protected void OnTipoMovimentacaoIdChanged()
        {
            RaiseChanges();
        }

        protected void AlteraraDadosTributacao()
        {
            var idTombado = NotaFiscal?.OperacaoTributacao?.IdTombado ?? true;
        }

        /// <summary>
        /// Obtem serie através de EmpresaId
        /// </summary>
        public SerieFiscal GetSeriePadrao(int empresaId)
        {
            SerieFiscal serieFiscalRetorno = null;
            if (ListaSeries != null)
                serieFiscalRetorno = ListaSeries.FirstOrDefault(x => x.Empresa.Id == empresaId);

            if (serieFiscalRetorno == null)
                serieFiscalRetorno = _ncNfe.Get<SerieFiscal>("SELECT * FROM seriefiscal WHERE EmpresaId = @empresaId", new { empresaId });

            return serieFiscalRetorno;
        }

        protected void OnEmpresaIdChanged()
        {
            // Setting SerieId through the proxy property, not the note, also fires
            // OnSerieIdChanged and therefore RaiseChanges.
            var serie = GetSeriePadrao(EmpresaId);
            if (serie != null)
            {
                SerieId = serie.Id;
                NotaFiscal.PessoaEmpresaId = serie.Empresa.Pessoa.Id;
            }
            // The series list is re-announced so the combo box re-queries it for the new company.
            this.RaisePropertyChanged(x => x.ListaSeries);
            this.RaisePropertyChanged(x => x.SerieId);
        }

        /// <summary>
        /// Notifies the view of each scalar proxy and of ListaSeries. It raises no list-grid
        /// properties; those are refreshed by the Atualizar methods.
        /// </summary>
        public void RaiseChanges()
        {
            this.RaisePropertyChanged(x => x.EmpresaId);
            this.RaisePropertyChanged(x => x.TipoNFe);
            this.RaisePropertyChanged(x => x.TipoMovimentacaoId);
            this.RaisePropertyChanged(x => x.SerieId);
            this.RaisePropertyChanged(x => x.ListaSeries);
        }

        public void AtualizarGridItens()
        {
            // A note flagged WasDeleted is not refreshed, but the items grid is still re-notified.
            if (NotaFiscal != null)
                if (!NotaFiscal.WasDeleted)
                    _ncNfe.Refresh(NotaFiscal);

            this.RaisePropertyChanged(x => x.ListaItens);
        }

        /// <summary>
        /// Reloads the note through the controller and then re-notifies only the referenced
        /// documents grid; the same shape is used for events and trailers below.
        /// </summary>
        public void AtualizarDocRef()
        {
            if (NotaFiscal != null)
                _ncNfe.Refresh(NotaFiscal);

            this.RaisePropertyChanged(x => x.ListaDocRef);
        }

        public void AtualizarEventos()
        {
            if (NotaFiscal != null)
                _ncNfe.Refresh(NotaFiscal);

            this.RaisePropertyChanged(x => x.ListaEventos);
        }

        public void AtualizarReboques()
        {
            if (NotaFiscal != null)
                _ncNfe.Refresh(NotaFiscal);

            this.RaisePropertyChanged(x => x.ListaReboques);
        }

        public void AtualizarListas()
        {
            if (NotaFiscal != null)
            {
                // Only a note already stored (Id above 0) is refreshed; a new note keeps its
                // in-memory lists, and both grids are re-notified either way.
                if (NotaFiscal.Id > 0)
                {
                    _ncNfe.Refresh(NotaFiscal);
                    _ncNfe.Refresh(NotaFiscal);
                }
            }

            this.RaisePropertyChanged(x => x.ListaItens);
            this.RaisePropertyChanged(x => x.ListaFaturas);
        }

        /// <summary>
        /// Returns true only when the dialog is confirmed and the item is saved. It returns false
        /// when there is no note or the dialog is cancelled, and in those cases nothing is written.
        /// A null product throws only when a note exists.
        /// </summary>
        public bool InserirProdutoNFe(Models.Estoque.Produto produto)
        {
            if (NotaFiscal != null)
            {
                if (produto == null)
                    throw new Exception("Produto está nulo");

                //CFOP incluído como padrão, mas caso ocorra algum problema é possivel alterar na interface
                var item = new NotaFiscalItem(produto);
                // The unit is looked up by the product's UnidadeId, and if found its UnidadeId
                // becomes the item's entry unit; otherwise that field is left as the constructor
                // set it.
                var unid = _ncNfe.Get<Models.Estoque.Unidade>(produto.UnidadeId);
                if (unid != null)
                {
                    item.UnidadeEntradaId = unid.UnidadeId;
                }
                item.CFOPId = NotaFiscal.CFOPId;
                // The auxiliary form edits the item against the note; the using block disposes it
                // whether or not it is confirmed.
                using (Pesquisas.Auxiliar.frmAuxiliarNFe tela =
                       new Pesquisas.Auxiliar.frmAuxiliarNFe(NotaFiscal, item, string.Empty))
                {
                    if (tela.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
                    {
                        // An unsaved note (Id 0) is inserted first, so the note itself is stored
                        // before the item that is inserted with it.
                        if (NotaFiscal.Id == 0)
                            _ncNfe.Insert(NotaFiscal);
                        _ncNfe.Insert(NotaFiscal, item);
                        // Refreshes from the controller and re-notifies ListaItens so the new row
                        // appears in the grid.
                        AtualizarGridItens();
                        return true;
                    }

                    return false;
                }
            }

            return false;
        }
    }
}
