/*
 * Adds documents to the electronic manifest bound in bsDados, and sets which toolbar buttons its
 * status allows. Documents come from three sources: a key typed into frmDigitarChaveAcessoNFeCTe,
 * XML files picked from disk, or every NotaFiscal in the session whose status is Emitida. Each add
 * path rejects an entry once three documents with the same key (or, for notes, the same number)
 * already exist. Otherwise it appends to me.Documento, rebinds the grid through
 * AtualizarListaDocumentos, flags unsaved changes and resets the current binding item. The add
 * paths catch failures and show them in a warning box, while TravarDestravarCampos throws when no
 * manifest is bound.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using Singletons;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmManifestoEletronico : JanelaPadrao
    {
        /// <summary>
        /// Keyed entry for the loading side: before the dialog fills in the key, the new document
        /// gets type string 58011 and the city currently chosen in lookUpCidadeCarregamento. Any
        /// exception, from the dialog or from the duplicate check, ends in a warning box and
        /// nothing is added.
        /// </summary>
        private void IncluirDocumentoPorChave(object sender, EventArgs e) 
        {
            ManifestoEletronicoDocumento documento = null;
            frmDigitarChaveAcessoNFeCTe frmChave = null;
            
            try 
            {
                documento = new ManifestoEletronicoDocumento();
                documento.TipoDocumento = StringTable.GetString(58011);
                documento.Cidade = this.lookUpCidadeCarregamento.EditValue as Cidade;

                // Acessa a tela de digitação da chave do documento
                frmChave = new frmDigitarChaveAcessoNFeCTe(documento);
                
                if (frmChave.ShowDialog() == DialogResult.OK) 
                {
                    // The count runs before the new document is added. With two copies already
                    // present the count is 2 and a third copy is accepted; with three present the
                    // fourth is rejected.
                    ManifestoEletronico me = this.bsDados.DataSource as ManifestoEletronico;

                    // Verifica se ja foi adicionado
                    if (me.Documento.Where(d => d.ChaveAcesso == documento.ChaveAcesso).Count() >= 3)
                        throw new Exception(StringTable.GetString(118812));

                    me.Documento.Add(documento);
                    this.AtualizarListaDocumentos(); // Atualiza lista na tela
                    // Marks the form as changed, then ResetCurrentItem makes the controls bound to
                    // bsDados reread the current manifest.
                    this.SetDadosAlterados(true);
                    this.bsDados.ResetCurrentItem();
                }
            }
            catch (Exception excecao) 
            {
                MessageBox.Show(excecao.Message, StringTable.GetString(117802), MessageBoxButtons.OK, MessageBoxIcon.Warning);   
            }
            finally
            {
                // Dispose runs whether the dialog was confirmed, cancelled or interrupted by an
                // exception; the null check covers a failure before the dialog was created.
                if (frmChave != null)
                    frmChave.Dispose();
            }
        }

        /// <summary>
        /// Makes the given grid view editable. It takes no lock flag, so the grids passed to it
        /// stay editable whatever state the manifest is in.
        /// </summary>
        private void ConfigureGrid(GridView gridView) 
        {
            gridView.OptionsBehavior.ReadOnly = false;
            gridView.OptionsBehavior.Editable = true;
        }

        public override void TravarDestravarCampos(bool travar) 
        {
            base.TravarDestravarCampos(travar);
            // Applied after the base call, so these are the last settings made on both grids
            // whether travar is true or false; travar itself only goes to the base.
            this.ConfigureGrid(this.gridDocumentos);
            this.ConfigureGrid(this.gridNotas);

            ManifestoEletronico me = this.bsDados.DataSource as ManifestoEletronico;
            bool permiteEdicao = true;
            
            // Only NaoEmitido and NaoVerificado allow editing, and any other status hides the
            // editing buttons. With no bound manifest the method throws, and nothing here catches
            // it.
            if (me != null)
                switch (me.Status)
                {
                    case StatusNotaFiscalEnum.NaoEmitido: permiteEdicao = true; break;
                    case StatusNotaFiscalEnum.NaoVerificado: permiteEdicao = true; break;
                    default: permiteEdicao = false; break;
                }
            else
                throw new Exception(StringTable.GetString(118954));

            this.btnIncluir.Visibility = BarItemVisibility.Never; // Sempre deixar desabilitado o objeto que cria registro, pois permite a edição atraves da grid
            // Enabled still follows the status even though the button is hidden.
            this.btnIncluir.Enabled = permiteEdicao;
            // Edit, delete, save and cancel are shown only when editing is allowed; for example, a
            // manifest with status NaoEmitido shows all four.
            this.btnEditar.Visibility = permiteEdicao ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnExcluir.Visibility = permiteEdicao ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnSalvar.Visibility = permiteEdicao ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnCancelar.Visibility = permiteEdicao ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Imports keys from one or more XML files. Each file is read twice: once by
        /// LeitorChaveDocumentoFiscal for the key, and once in full for the stored XML text.
        /// </summary>
        private void ImportarChavesArquivo(object sender, EventArgs e) 
        {
            OpenFileDialog dialogo = null;
            try 
            {
                dialogo = new OpenFileDialog();
                dialogo.Multiselect = true;
                dialogo.Filter = StringTable.GetString(60598);

                if (dialogo.ShowDialog() == DialogResult.OK) 
                {
                    string[] caminhos = dialogo.FileNames;

                    for (int i = 0; i < caminhos.Length; i++)
                    {
                        string caminho = caminhos[i];

                        var documentoXml = LeitorChaveDocumentoFiscal.Ler(caminho, true);

                        // The manifest is fetched on each pass, and the grid refresh and change
                        // flag below also run once per file, so each accepted file shows up before
                        // the next one is read.
                        ManifestoEletronico me = this.bsDados.DataSource as ManifestoEletronico;

                        // Only the key is compared here; a fourth copy
                        // of the same key stops the loop, and files earlier in the selection stay
                        // added.
                        if (me.Documento.Where(d => d.ChaveAcesso == documentoXml.ChaveAcesso).Count() >= 3)
                            throw new Exception(StringTable.GetString(117672));

                        // Imported files are treated as loading documents, with the same type
                        // string and loading city as manual key entry.
                        ManifestoEletronicoDocumento docto = new ManifestoEletronicoDocumento();
                        docto.TipoDocumento = StringTable.GetString(58011);
                        docto.ChaveAcesso = documentoXml.ChaveAcesso;
                        docto.Cidade = this.lookUpCidadeCarregamento.EditValue as Cidade;
                        docto.XML = File.ReadAllText(caminho);
                        me.Documento.Add(docto);

                        this.AtualizarListaDocumentos(); // Atualiza lista na tela
                        this.SetDadosAlterados(true);
                        this.bsDados.ResetCurrentItem();
                    }
                }
            }
            catch (Exception excecao) 
            {
                MessageBox.Show(excecao.Message, StringTable.GetString(117802), MessageBoxButtons.OK, MessageBoxIcon.Warning);   
            }
            finally 
            {
                // Frees the file dialog on every exit path, including after an import error.
                if (dialogo != null)
                    dialogo.Dispose();
            }
        }

        /// <summary>
        /// Adds every NotaFiscal in the session with status Emitida, without asking the user to
        /// choose. An empty result does nothing and shows no message.
        /// </summary>
        private void IncluirNotasFiscais(object sender, EventArgs e) 
        {
            List<NotaFiscal> nf = null;
            
            try 
            {
                nf = this.Sessao.QueryOver<NotaFiscal>().Where(n => n.Status == StatusNotaFiscalEnum.Emitida).List().ToList();
                if (nf != null && nf.Count > 0) 
                {
                    // Unlike the key-based paths, the duplicate check below compares Numero rather
                    // than ChaveAcesso. A fourth match stops the loop, and notes already added
                    // stay in the list.
                    ManifestoEletronico mde = this.bsDados.DataSource as ManifestoEletronico;
                    
                    // Importa cada um e adiciona na lista
                    foreach (NotaFiscal nfi in nf) 
                    {
                        // Verifica se ja foi adicionado
                        if (mde.Documento.Where(d => d.Numero == nfi.Numero).Count() >= 3)
                            throw new Exception(StringTable.GetString(117672));
                    
                        ManifestoEletronicoDocumento mdfe = new ManifestoEletronicoDocumento();
                        mdfe.ChaveAcesso = nfi.ChaveAcesso;
                        // Notes are added as unloading documents: type string 113525 and the city
                        // in lookUpCidadeDescarregamento, the same pairing
                        // IncluirDocumentoDescarregamento uses.
                        mdfe.TipoDocumento = StringTable.GetString(113525);
                        mdfe.Cidade = this.lookUpCidadeDescarregamento.EditValue as Cidade;
                        mdfe.XML = nfi.XML;
                        mde.Documento.Add(mdfe);

                        this.AtualizarListaDocumentos(); // Atualiza lista na tela
                        this.SetDadosAlterados(true);
                        this.bsDados.ResetCurrentItem();
                    }
                }
            }
            catch (Exception excecao) 
            {
                MessageBox.Show(excecao.Message, StringTable.GetString(117802), MessageBoxButtons.OK, MessageBoxIcon.Warning);   
            }
        }

        /// <summary>
        /// Same flow as IncluirDocumentoPorChave, but for the unloading side: type string 113525
        /// and the unloading city are set before the key dialog opens.
        /// </summary>
        private void IncluirDocumentoDescarregamento(object sender, EventArgs e)
        {
            ManifestoEletronicoDocumento documento = null;
            frmDigitarChaveAcessoNFeCTe frmChave = null;

            try
            {
                documento = new ManifestoEletronicoDocumento();
                documento.TipoDocumento = StringTable.GetString(113525);
                documento.Cidade = this.lookUpCidadeDescarregamento.EditValue as Cidade;
                
                // Acessa a tela de digitação da chave do documento
                frmChave = new frmDigitarChaveAcessoNFeCTe(documento);

                if (frmChave.ShowDialog() == DialogResult.OK)
                {
                    ManifestoEletronico me = this.bsDados.DataSource as ManifestoEletronico;

                    // Verifica se ja foi adicionado
                    if (me.Documento.Where(d => d.ChaveAcesso == documento.ChaveAcesso).Count() >= 3)
                        throw new Exception(StringTable.GetString(118812));

                    me.Documento.Add(documento);
                    this.AtualizarListaDocumentos(); // Atualiza lista na tela
                    this.SetDadosAlterados(true);
                    this.bsDados.ResetCurrentItem();
                }
            }
            catch (Exception excecao)
            {
                MessageBox.Show(excecao.Message, StringTable.GetString(117802), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                if (frmChave != null)
                    frmChave.Dispose();
            }
        }

        /// <summary>
        /// Atualiza a lista de documentos do manifesto na tela.
        /// </summary>
        private void AtualizarListaDocumentos()
        {
            // Rebinds the grid to the manifest's Documento collection and forces a reread, so
            // entries appended with Documento.Add appear. Every caller runs this inside its try
            // block, so a null manifest surfaces there as a warning.
            this.gridControl.DataSource = (this.bsDados.DataSource as ManifestoEletronico).Documento;
            this.gridControl.RefreshDataSource();
        }
    }
}
