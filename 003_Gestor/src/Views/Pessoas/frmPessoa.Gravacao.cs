/*
 * Handles saving and input checks for the person form. Before the base save, a changed photo is
 * encoded as JPEG, stored as an Imagens record and linked through the person's FKFoto. While
 * editing, a new image is rejected if its JPEG form exceeds 500 KB, and a nickname uniqueness
 * check runs during insertion. Grid row validation stores new rows straight away and turns a
 * failed save into a row error.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using Gestor.Models.Pessoas;
using System.Linq;
using System.Windows.Forms;
using Gestor.Models.Sistema;
using System.IO;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using Gestor.Models.Core;
using DevExpress.XtraGrid.Views.Base;

namespace Gestor.Views.Pessoas
{
    public partial class frmPessoa : JanelaDados
    {
        public override void Salvar()
        {
            Pessoa pessoa = RegistroAtual<Pessoa>(); ;
            if (pessoa != null)
            {
                if (imgFoto.Image != null)
                {
                    if (imgFoto.IsModified)
                    {
                        // When FKFoto finds an existing image record it is reused, so the new
                        // photo overwrites it; when the lookup returns null, a new Imagens is
                        // created.
                        Imagens foto = cn.Get<Imagens>(pessoa.FKFoto);
                        if (foto == null)
                            foto = new Imagens();
                        MemoryStream ms = new MemoryStream();
                        try
                        {
                            // The image is encoded as JPEG whatever its source format, matching
                            // the size check made while editing.
                            imgFoto.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            foto.Foto = ms.ToArray();
                        }
                        finally
                        {
                            if (ms != null)
                                ms.Dispose();
                        }
                        cn.Salvar(foto, null, false);
                        // The Id is read only after cn.Salvar, so the person is linked to the
                        // image record as it stands after that save.
                        pessoa.FKFoto = foto.Id;
                    }
                }
            }
            // The base save runs in every case, including when there is no current person or the
            // photo is unchanged.
            base.Salvar();
        }
        private void Codigo_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void EditCPFCNPJ_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void edtRG_EditValueChanged(object sender, EventArgs e)
        {
        }
        private bool ValidarDadosUnicosDuplicados()
        {
            Pessoa pessoa = RegistroAtual<Pessoa>();
            if (pessoa != null)
            {
                // The expression pairs the nickname with the row's own Id for the count command.
                Expressao<string, int> expressao = new Expressao<string, int>(pessoa.Apelido, pessoa.Id);
                // A saved row is counted along with any other row with the same nickname, so a
                // count above 1 is a duplicate; a new row is not stored yet, so any match is a
                // duplicate. Returns true when a duplicate was reported.
                if (cn.Count<Pessoa>(COMANDO.COUNT_EXPRESSAO, expressao) > (pessoa.Id == 0 ? 0 : 1))
                {
                    XtraMessageBox.Show("Apelido repetido! Informe outro apelido com um nome unico", "Confira os dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// The check runs only when edtCodigo was modified during an insert. Its result is
        /// discarded, so it only shows the warning and does not block anything.
        /// </summary>
        private void CPF_CNPJ_EditValueChanged(object sender, EventArgs e)
        {
            if (edtCodigo.IsModified)
            {
                if (SistemaOperacional.Inserindo)
                {
                    ValidarDadosUnicosDuplicados();
                }
            }
        }

        private void gvPessoas_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                Pessoa pessoa = RegistroAtual<Pessoa>();
                // Only unsaved rows (Id 0) are written here; existing rows wait for the normal
                // save. On an exception the error is shown and e.Valid is set to false, which
                // keeps the grid on the row.
                if (pessoa.Id == 0)
                {
                    cn.Salvar(pessoa, null, false);
                }
            }
            catch (Exception ex)
            {
                Programa.ShowError(this, ex, false);
                e.ErrorText = "Não foi possível salvar o registro";
                e.Valid = false;
            }
        }

        private void imgFoto_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The check runs whenever a new image is given; clearing the photo is not checked.
            if(e.NewValue is System.Drawing.Image)
            {
                try
                {
                    var ms = new MemoryStream();
                    try
                    {
                        (e.NewValue as System.Drawing.Image).Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        // The limit is 500 × 1024 = 512000 bytes, measured on the JPEG encoding
                        // Salvar will store. A 600000-byte result throws, and the catch below
                        // cancels the change.
                        if (ms.Length > (500 * 1024))
                            throw new Exception("Tamanho maximo da imagem 500 KB");
                    }
                    finally
                    {
                        if (ms != null)
                            ms.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    Helpers.Programa.ShowMessage("Foto", ex.Message);
                    // Cancelling keeps the previous image, and the exception text becomes the
                    // message body.
                    e.Cancel = true;
                }
            }
        }
        private void FormularioSalvarRegistro()
        {
            // This acts only while the state is Salvando. For example, a row with Id 7 and a
            // RowKeyValue of 7 shows the message and closes the form. A null RowKeyValue never
            // equals the Id, so nothing happens.
            if (SistemaOperacional.EstadoOperacao == EstadoOperacao.Salvando)
            {
                Pessoa row = RegistroAtual<Pessoa>();
                if (row != null)
                {
                    int idPessoa = row.Id;
                    int? idRegistro = SistemaOperacional.RowKeyValue;
                    if (idPessoa == idRegistro)
                    {
                        Programa.ShowMessage("Pessoa", "Atenção, pessoa recem inserida voçe não pode se alterar");
                        Close(true);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The designer's components are released before the base class disposes the form.
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
