/*
 * Edits a fiscal note record, with its field masks and lookups set up in the constructor.
 * Calculating, validating, cancelling, transmitting and adding items are all handed to the
 * NFeController held in _controller. Each handler reads the current record through
 * RegistroAtual<NotaFiscal>() at call time, so it acts on whatever record the base window holds at
 * that moment. Showing a record, cancelling an edit and including a new note all finish in
 * CarregarNota. That method loads items and titles for saved notes and syncs the person and
 * movement-type editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Gestor.Controles;
using Gestor.Controllers.Fiscal;
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Fiscal;
using Gestor.Models.Outros;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;
using Gestor.Models.Transporte;
using Gestor.Pesquisas;
using Gestor.Pesquisas.Auxiliar;
using Gestor.Views.Core;
using Gestor.Views.Estoque;
using Gestor.Views.Financeiro;
using Gestor.Views.Pessoas;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Fiscal
{
    public partial class frmNotaFiscal : JanelaDados
    {
        public frmNotaFiscal() : base()
        {
            _controller = new NFeController();
            InitializeComponent();

            _nomeLayout = "";

            Modelo_cbo.AsComboBoxItens(true);

            TipoOperacao_cbo.VincularCampo(Modelo_cbo);

            FormUtils.AlinharCampo(ChaveAcesso_txt);

            Empresa_lk.AsLookup<Empresa>(Lookup.Empresa);

            (TipoMovimentacao_lk.Properties as RepositoryItemLookUpEdit).AsLookup<TipoMovimentacao>(Lookup.GetLookupPadrao<TipoMovimentacao>(nameof(TipoMovimentacao.Id), nameof(TipoMovimentacao.Descricao)));

            Transportadora_lk.AsLookup<Transportadora>(Lookup.Transportadora, typeof(frmTransportadora)).HabilitarSe(null);

            grdItensNota.ConfigurarGrid(false, true, true, false).HabilitarSe(PodeEditarItens);

            // The unit price keeps four decimal places, while the quantity, total and ICMS base
            // below keep two.
            txtValorUnitario_grd.MascaraPadrao(TipoMascaraEnum.Decimal4, decimalPlace: 4);

            txtQuantidade_grd.MascaraPadrao(TipoMascaraEnum.Duas_Casas, decimalPlace: 2);

            DescontoPedidoItem_cbo.AsComboBoxItens(false);

            txtTotal_grd.MascaraPadrao(TipoMascaraEnum.Duas_Casas, decimalPlace: 2);

            txtBaseIcms_grd.MascaraPadrao(TipoMascaraEnum.Duas_Casas, decimalPlace: 2);

            cbCRT_itn.AsComboBoxEnum(true);

            cbAcoes_itn.AsComboBoxItens(concatAcoesPadrao: true);

            // Transmit, calculate and DANFE all use PodeExecutarAcao as their enabling check, but
            // the DANFE button is given no action here.
            btnTransmitir.AdicionarAcao(Conexao, PodeExecutarAcao, Transmitir, null);

            btnCalcular.AdicionarAcao(Conexao, PodeExecutarAcao, Calcular, null);

            btnDanfe.AdicionarAcao(Conexao, PodeExecutarAcao, null, null);
        }

        private void Calcular()
        {
            // The button state is refreshed first, and a finalized note is never recalculated.
            btnCalcular.AtualizarEstado();
            NotaFiscal Doc = RegistroAtual<NotaFiscal>();
            if (!Doc.Finalizada)
            {
                _controller.Calcular(Doc, null);
            }
        }

        private bool PodeExecutarAcao()
        {
            NotaFiscal Doc = RegistroAtual<NotaFiscal>();
            // Actions are refused while only viewing, when there is no record, or for the NFC-e
            // and NFS-e models. The next line also refuses CT-e, so a note with Modelo.CTE returns
            // false and every other model returns true.
            if (_status == StatusJanela.Visualizando || Doc == null || Doc.Modelo == Modelo.CUPOM_NFCE || Doc.Modelo == Modelo.NFSE) return false;

            return Doc.Modelo != Modelo.CTE;
        }

        private void ValidarNota()
        {
            NotaFiscal Doc = RegistroAtual<NotaFiscal>();
            _controller.Validar(Doc);
            // The button state is refreshed after the controller call so it reflects the
            // validation result.
            btnValidar.AtualizarEstado();
        }

        private void CancelarNota()
        {
            NotaFiscal Doc = RegistroAtual<NotaFiscal>();
            // The button state below is refreshed even when there is no record and nothing was
            // cancelled.
            if (Doc != null)
            {
                _controller.CancelarNota(Doc);
            }
            btnCancelarNota.AtualizarEstado();
        }

        private void Transmitir()
        {
            NotaFiscal Doc = RegistroAtual<NotaFiscal>();
            // As with cancelling, the button is refreshed even if no note was transmitted.
            if (Doc != null)
            {
                _controller.Transmitir(Doc);
            }
            btnTransmitir.AtualizarEstado();
        }

        private void CarregarNota()
        {
            NotaFiscal Doc = RegistroAtual<NotaFiscal>();
            // Only a saved note (Id > 0) loads its items and titles, so a new note with Id 0 skips
            // this block.
            if (Doc != null && Doc.Id > 0)
            {
                _controller.CarregarItens(Doc);
                _controller.CarregarTitulos(Doc);
                Pessoa_txt.DefinirValor(RegistroAtual<NotaFiscal>().PessoaId);
            }

            // This runs whatever the Id is, and a null record clears the editor through the
            // null-conditional.
            TipoMovimentacao_lk.EditValue = Doc?.TipoMovimentacaoId;
        }

        public override void SetObjeto(object objeto)
        {
            // The base call must set the new record first, because CarregarNota reads it back.
            base.SetObjeto(objeto);
            CarregarNota();
        }

        public override void Cancelar()
        {
            base.Cancelar();
            // After the base cancel restores the record, the editors are reloaded from it.
            CarregarNota();
        }

        private void FillDadosPessoa(Pessoa Pessoa)
        {
            NotaFiscal Doc = RegistroAtual<NotaFiscal>();
            // Person data is copied only onto an NFC-e coupon note being edited. An NF-e, or any
            // note while viewing, returns unchanged.
            if (Doc == null || Pessoa == null || Doc.Modelo != Modelo.CUPOM_NFCE || _status == StatusJanela.Visualizando) return;

            Doc.PessoaId = Convert.ToInt32(Pessoa.Id); ;
            Doc.Nome = Pessoa.Nome;
            Doc.Logradouro = Pessoa.Logradouro;
            Doc.Bairro = Pessoa.Bairro;
            Doc.Complemento = Pessoa.Complemento;
            Doc.Numero = Pessoa.Numero;
            Doc.CEP = Pessoa.CEP;
            Doc.UF = Pessoa.UF;
            Doc.Municipio = Pessoa.Municipio;
            Doc.Pais = Pessoa.Pais;
            Doc.CPFCNPJ = Pessoa.CPFCNPJ;
            Doc.IE = Pessoa.IE;
            Doc.Telefone = Pessoa.Telefone;
        }

        private void ValidarCampos()
        {
            Control[] campos = new Control[]
            {
                Numero_txt,
                Serie_txt,
                Emissao_dt,
                NaturezaOperacao_txt,
                Cfop_txt,
                Empresa_txt,
                Modelo_cbo,
                TipoOperacao_cbo
            };

            // Fields are checked in the array order, so an empty Numero is focused before an empty
            // Serie. If all are filled, nothing happens.
            Control campoVazio = this.PrimeiroCampoVazio(campos);
            if (campoVazio != null)
            {
                this.Focar(campoVazio);
            }
        }

        private void tabTitulos_Enter(object sender, EventArgs e)
        {
            // The title lookup is bound each time the tab is entered.
            Titulo_lk.AsLookup<Titulo>(Lookup.Titulo);
        }

        private void btnAdicionarItem_Click(object sender, EventArgs e)
        {
            using (frmSelecaoRegistro frm = new frmSelecaoRegistro(typeof(Produto), null, true, null))
            {
                ConfigPesquisa config = new ConfigPesquisa(typeof(Produto), typeof(PesquisaPadraoProduto));
                frm.ConfigPesquisa = config;
                // ValidateProduto runs for each product picked in the selection dialog.
                frm.SelecionarRegistro += ValidateProduto;
                frm.ShowDialog();
            }
        }

        private void ValidateProduto(object sender,
            EventArgs e,
            int PropId,
            System.Data.DataRow Row,
            ref bool Cancelar)
        {
            Produto produto = _controller.Get<Produto>(PropId);
            // An id with no matching product stops here with an exception.
            if (produto == null) throw new Exception("Produto não localizado");

            NotaFiscal Doc = RegistroAtual<NotaFiscal>();

            NotaFiscalItem item = produto.ClonarNotaFiscalItem();

            // The unit becomes null when no Unidade matches the product's unit. The item inherits
            // the note's movement type.
            item.Unidade = Conexao.Get<Unidade>(produto.Unidade)?.Descricao;
            item.Codigo = produto.Codigo;
            item.TipoMovimentacaoId = Doc.TipoMovimentacaoId;

            using (frmAuxiliarNFe aux = Doc.CriarFormularioNota(item, ""))
            {
                if (DialogResult.Yes == aux.ShowDialog())
                {
                    // A new note (Id 0) is saved first, so the item is inserted under a persisted
                    // parent.
                    if (Doc.Id == 0) _controller.Inserir(Doc, null, false);
                    _controller.InserirItem(Doc, item);

                    btnCalcular.AtualizarEstado();
                    return;
                }

                // If the item form is not confirmed with Yes, the selection is reported back to
                // the dialog as cancelled.
                Cancelar = true;
            }
        }

        public override void Incluir()
        {
            base.Incluir();
            NotaFiscal Doc = RegistroAtual<NotaFiscal>();

            // Doc is passed along with the query. If no series comes back, the note keeps its
            // current series and model.
            SerieFiscal Serie = Conexao.Get<SerieFiscal>("SELECT * FROM SerieFiscal", Doc);

            if (Serie != null)
            {
                Doc.SerieId = Convert.ToInt32(Serie.Id);
                Doc.ModeloId = Serie.ModeloId;
            }

            // The person editor is set before CarregarNota, which sets it again only for a saved
            // note.
            Pessoa_txt.DefinirValor(Doc.PessoaId);

            CarregarNota();

            DataSaida_dt.EditValue = Doc.DataSaida;
            InformacoesComplementares_txt.EditValue = Doc.InformacoesComplementares;

            AtualizarCampos(true, null);
        }

        private void btnUltimaPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { }
    }
}
