/*
 * Handles saving and loading for the product form. Salvar first stores a changed main picture as
 * an Imagens record and links it to the product. It then checks the EAN generation field and
 * barcode duplicates. Finally it sets a code for new products and calls the base save. The loading
 * methods fill binding sources for units, print profiles and references, and the tab-page handler
 * calls them only when their page is shown. Grid handlers on the reference list save each edited
 * row at once and allow only one principal reference.
 */
using DevExpress.XtraEditors;
using DFe.Utils;
using Gestor.Controllers.Core;
using Gestor.Models;
using Gestor.Models.Estoque;
using Gestor.Models.Outros;
using Gestor.Models.Sistema;
using Gestor.Views.Core;
using Serilog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Views.Estoque
{
    public partial class frmProduto : JanelaDados
    {
        /// <summary>
        /// Each early return leaves the record unsaved, because base.Salvar is never reached. The
        /// image is stored before the product so that the product's ImagemId can point at it.
        /// </summary>
        public override void Salvar()
        {
            var produto = RegistroAtual<Produto>();
            if (produto == null)
                return;
                
            #region salvar imagem
            // The picture is rewritten only when the user changed it. If the product already
            // points to an Imagens record, that record is loaded and overwritten instead of adding
            // a new one.
            if (picImagemPrincipal.Image != null && picImagemPrincipal.IsModified)
            {
                var imagens = produto.ImagemId != null ? controller.Get<Gestor.Models.Sistema.Imagens>((int)produto.ImagemId) : null;
                if (imagens == null)
                    imagens = new Imagens();

                var ms = new System.IO.MemoryStream();
                try
                {
                    // RawFormat keeps the picture in the encoding it came in, and ToArray copies
                    // the bytes before the stream is disposed.
                    picImagemPrincipal.Image.Save(ms, picImagemPrincipal.Image.RawFormat);
                    imagens.ImageData = ms.ToArray();
                }
                finally
                {
                    if (ms != null)
                        ms.Dispose();
                }

                controller.Save(imagens);
                // The product takes whatever Id the Imagens record holds after Save, so the link
                // is in place before the product itself is saved.
                produto.ImagemId = imagens.Id;
            }
            #endregion
            // These checks run only when the EAN generation field holds text.
            if (!string.IsNullOrWhiteSpace(txtGerarEAN.Text) || !string.IsNullOrEmpty(txtGerarEAN.Text))
            {
                var erroValidarEAN = new List<string>();

                int? id = produto.Id;
                // A null or zero Id means the product has not been stored yet.
                if (id == null || (int)id == 0)
                    erroValidarEAN.Add("Para gerar EAN deseja atualizar o produto, por favor salve o produto");
                if (produto.TipoItemSped == "07")
                    erroValidarEAN.Add("EAN automático não está disponível pois produto é do tipo: Outras insumos");
                if (erroValidarEAN.Count > 0)
                {
                    // All collected messages are shown together. Answering Yes carries on with the
                    // save. Answering No moves focus to the control tied to each message present
                    // and cancels the save.
                    if (XtraMessageBox.Show($"Produto apresenta validações: \r\n\r\n{string.Join("\r\n", erroValidarEAN)}\r\n\r\nDeseja continuar?", "Validações",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True) == System.Windows.Forms.DialogResult.No)
                    {
                        if (erroValidarEAN.Contains("Para gerar EAN deseja atualizar o produto, por favor salve o produto"))
                            SetFocusToControl(lkeUnidade);
                        if (erroValidarEAN.Contains("EAN automático não está disponível pois produto é do tipo: Outras insumos"))
                            SetFocusToControl(txtCodigoBarra);

                        return;
                    }
                }
            }

            #region gerar EAN
            // The duplicate check runs only when clonarAtualAoSalvar is set and the barcode
            // differs from guidAntigoProdutoEAN. It loads every product and compares barcodes in
            // memory. A match with the same Id is the product itself and is ignored.
            if (clonarAtualAoSalvar && guidAntigoProdutoEAN != produto.CodigoBarra)
            {
                var produtos = controller.GetAll<Produto>();
                foreach (var produtocheck in produtos)
                {
                    if (produtocheck.CodigoBarra == produto.CodigoBarra)
                    {
                        if (produto.Id != produtocheck.Id)
                        {
                            Log.Warning("Registro EAN já existe na base de dados para o produto {Produto}", "Código " + produtocheck.Codigo);
                            XtraMessageBox.Show("Registro EAN já existe na base de dados para o produto Código " + produtocheck.Codigo + ". O produto não foi salvo.", "Validações",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // A duplicate found on another product puts the previous barcode back.
                            // The method then returns without saving, after the clash is logged
                            // and shown to the user.
                            produto.CodigoBarra = guidAntigoProdutoEAN;
                            return;
                        }
                    }
                }
            }
            #endregion

            // Only a product with Id 0 gets a new Codigo from DadosAbstract.NovoTag, just before
            // the base save.
            if (produto.Id == 0)
                produto.Codigo = DadosAbstract.NovoTag(produto);

            base.Salvar();
        }

        /// <summary>
        /// Falls back to the built-in product picture when the product has no ImagemId, the Imagens
        /// record is missing or its data is null.
        /// </summary>
        private void CarregarImagem()
        {
            byte[] image = null;
            var produto = RegistroAtual<Produto>();
            if (produto != null)
            {
                var img = produto.ImagemId;
                if (img != null)
                {
                    var imgbanco = controller.Get<Gestor.Models.Sistema.Imagens>((int)img);
                    if (imgbanco != null)
                        image = imgbanco.ImageData;
                }
            }

            if (image != null)
			{
				// The stream is left open because an Image made by Image.FromStream needs its
				// stream for as long as the image is in use.
				var ms = new System.IO.MemoryStream(image);
				picImagemPrincipal.Image = Image.FromStream(ms);
			}
            else
                picImagemPrincipal.Image = Gestor.Properties.Resources.ImageProduto;
        }

		private void button1_Click(object sender, EventArgs e)
		{
		}

		private void button2_Click(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// Método padrão para travar/destravar campos do formulário.
        /// </summary>
        /// <param name="travar">true para travar os campos e false para destravar.</param>
        public override void TravarDestravarCampos(bool travar)
        {
            base.TravarDestravarCampos(travar);

            // Runs after the base so it overrides whatever the base set. The EAN field is enabled
            // only for a stored product with Id above 0, and is disabled when there is no record.
            txtGerarEAN.Enabled = RegistroAtual<Produto>() != null ? RegistroAtual<Produto>().Id > 0 : false;
        }

		/// <summary>
		/// The check runs only while the picture control is enabled, and a null new value passes
		/// through unchecked. The new image is encoded in its own format, and its byte length is
		/// compared with 512 * 512 = 262144. Anything larger throws. The exception is caught below,
		/// logged, and cancels the change, so the previous picture stays.
		/// </summary>
		private void txtImagemPrincipal_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			if (picImagemPrincipal.Enabled)
			{
				if (e.NewValue == null)
					return;
				try
				{
					var ms = new System.IO.MemoryStream();
					try
					{
						((Image)e.NewValue).Save(ms, ((Image)e.NewValue).RawFormat);
						if (ms.Length > (512 * 512))
							throw new Exception("Tamanho excede 512x512 pixels");
					}
					finally
					{
						if (ms != null)
							ms.Dispose();
					}
				}
				catch (Exception ex)
				{
					Log.Error("Erro ao carregar imagem {ex}", ex.Message);
					e.Cancel = true;
				}
			}
		}

        /// <summary>
        /// Loads every print profile as the choice list, then the profiles linked to the current
        /// product.
        /// </summary>
        private void CarregarAba()
		{
            //Perfil de Impressão
            bsPerfilImpressao.DataSource = controller.GetAll<PerfilImpressao>();
            var produto = RegistroAtual<Produto>();
            if (produto != null)
            {
                // The list already bound is cleared and refilled, so showing the tab again does
                // not pile up duplicate rows. A new list is made only when none is bound yet.
                var selecionados = bsProdutoPerfilImpressao.DataSource as List<ProdutoPerfilImpressao>;
                if (selecionados == null)
                    selecionados = new List<ProdutoPerfilImpressao>();
                else
                    selecionados.Clear();

                // The @ProdutoId parameter is taken from the current product object.
                selecionados.AddRange(controller.GetAll<ProdutoPerfilImpressao>("ProdutoId = @ProdutoId", produto));
                bsProdutoPerfilImpressao.DataSource = selecionados;
            }
        }

        private void CarregarReferencia()
        {
            //Produto Referencia EAN
            var produtoCodigo = RegistroAtual<Produto>();
            if (produtoCodigo != null)
            {
                var referencias2 = bsProdutoReferencia.DataSource as List<ProdutoReferencia>;
                if (referencias2 == null)
                    referencias2 = new List<ProdutoReferencia>();
                else
                    referencias2.Clear();

                referencias2.AddRange(controller.GetAll<ProdutoReferencia>("ProdutoId = @ProdutoId", produtoCodigo));
                bsProdutoReferencia.DataSource = referencias2;
            }
        }

        /// <summary>
        /// Units are loaded whether or not a record is current.
        /// </summary>
        private void CarregarUnidades()
        {
            //Unidade
            var listaunidade = bsUnidade.DataSource as List<Unidade>;
            if (listaunidade == null)
                listaunidade = new List<Unidade>();
            else
                listaunidade.Clear();

            listaunidade.AddRange(controller.GetAll<Unidade>());
            bsUnidade.DataSource = listaunidade;
        }

        private void CarregarProdutoUnidade()
        {
            //Produto Unidade
            var produto2 = bsDados.DataSource as Produto;
            // The product is read straight from bsDados rather than through RegistroAtual.
            if (produto2 != null)
            {
                var unidades = bsProdutoUnidade.DataSource as List<ProdutoUnidade>;
                if (unidades == null)
                    unidades = new List<ProdutoUnidade>();
                else
                    unidades.Clear();

                // Rows are matched on ProdutoUnidadePKCodigoProdutoID, with the value taken from
                // the product object.
                unidades.AddRange(controller.GetAll<ProdutoUnidade>("ProdutoUnidadePKCodigoProdutoID = @ProdutoUnidadePKCodigoProdutoID", produto2));
                bsProdutoUnidade.DataSource = unidades;
            }
        }

        /// <summary>
        /// Each page loads its own data only when shown, and each branch returns, so one page is
        /// handled per event.
        /// </summary>
        private void lcgTab_TabPageShown(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
		{
            if (ReferenceEquals(e.Page, lcgUsoqualquercaso))
			{
                CarregarReferencia();
                CarregarPaginador();
                return;
            }

            if (ReferenceEquals(e.Page, lcg2))
            {
                CarregarAba();
                return;
            }

			if (ReferenceEquals(e.Page, lcgPrincipal))
			{
                CarregarUnidades();
                CarregarProdutoUnidade();
                return;
            }

			// The success notice on lcgTab2 appears only when referenteImportacao is set. It then
			// shows the current product's description and code.
			if (ReferenceEquals(e.Page, lcgTab2) && referenteImportacao)
			{
				lciProdutoCadastradoSucesso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				var produto = RegistroAtual<Produto>();
				if (produto != null)
				{
                    lblDescricaoProduto.Text = produto.Descricao;
                    lblCodigoProduto.Text = produto.Codigo;
                }

			}
		}

		/// <summary>
		/// Each edited reference row is saved as soon as the grid reports the update. A row still
		/// carrying ProdutoId 0 is first attached to the current product.
		/// </summary>
		private void GridLookUpEdit1View_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
		{
			var produto = RegistroAtual<Produto>();
			if (produto != null)
			{
				var produtoReferencia = e.Row as ProdutoReferencia;
				if (produtoReferencia.ProdutoId == 0)
					produtoReferencia.ProdutoId = (int)produto.Id;
				controller.Save(produtoReferencia);
			}
		}

		private void GridLookUpEdit1View_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
			// Counts the references of the row's product flagged as principal. More than one
			// rejects the row with an error text.
			if (controller.Count<ProdutoReferencia>("ProdutoId = @ProdutoId", e.Row, "RefFornecedorPrinci = 1") > 1)
			{
				e.ErrorText = "Apenas uma referência pode ser principal";
				e.Valid = false;
			}
		}

		private void txtMVA_EditValueChanged(object sender, EventArgs e)
		{
			// The focus test limits recalculation to edits made in the field itself. Value changes
			// made while it lacks focus, such as from code, do not reload the tax tab or
			// recalculate taxes.
			if (txtMVA.Focused)
			{
                CarregarAbaImpostos();
                CalcularImpostos();
            }
		}
    }
}
