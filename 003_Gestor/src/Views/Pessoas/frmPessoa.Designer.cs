using Gestor.Controllers.Pessoas;
using Gestor.Models.Pessoas;
using Gestor.Views.Core;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Models.Sistema;
using System;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Gestor.Views.Pessoas
{
    public partial class frmPessoa : JanelaDados
    {
        private void Tipos_Changed(object sender, System.EventArgs e)
        {
            AtualizarCampos();
        }

        private void btnIncluirEndereco_Click(object sender, System.EventArgs e)
        {
            if (UsuarioPadrao)
                return;

            try
            {
                var pessoa = this.RegistroAtual<Pessoa>();

                if (pessoa.Id == 0)
                    Controller.Salvar(pessoa);

                var enderecoModel = new PessoaEndereco();
                enderecoModel.Pessoa = pessoa.Id;

                using (var viewModel = new frmPessoaEndereco(enderecoModel))
                {
                    if (viewModel.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Controller.Salvar(enderecoModel);
                }

                AtualizarEnderecos();
            }
            catch (Exception ex)
            {
                ErroHelper.ExibirMensagem(this, ex);
            }
        }

        private void AtualizarEnderecos()
        {
            OperacaoHelper.RealizarOperacao(this, () => CarregarEnderecos(), "");
        }

        private void AtualizarReferencias()
        {
            OperacaoHelper.RealizarOperacao(this, () => CarregarReferencias(), "");
        }

        private void AtualizarFinanceiro()
        {
            OperacaoHelper.RealizarOperacao(this, () => CarregarFinanceiro(), "");
        }

        private void frmPessoa_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            if (e.Page == c37910632ca3037e0dd98bcc4521b9a02)
                AtualizarEnderecos();
            else if (e.Page == c0b11787798fdd30b7bb0dbb5ae955b36)
                AtualizarFinanceiro();
            else if (e.Page == c965f09d5a00cd450508b41fe23e57cba)
                AtualizarReferencias();
        }

        private void btnEditarEndereco_Click(object sender, System.EventArgs e)
        {
            if (UsuarioPadrao)
                return;

            if (c9b7cb56642073fc0b9553e7a2ce37495.RowCount > 0)
            {
                var endereco = c9b7cb56642073fc0b9553e7a2ce37495.GetFocusedRow() as PessoaEndereco;

                using (var frm = new frmPessoaEndereco(endereco))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Controller.Salvar(endereco);
                }

                AtualizarEnderecos();
            }
        }

        private void btnAlterarSenha_Click(object sender, System.EventArgs e)
        {
            try
            {
                var pessoa = this.RegistroAtual<Pessoa>();
                if (pessoa.Id == 0)
                    Controller.Salvar(pessoa);

                using (var form = new frmAlterarSenha(this.RegistroAtual<Pessoa>()))
                {
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErroHelper.ExibirMensagem(this, ex);
            }
        }

        private void gvContaCorrente_RowUpdated(object sender, RowObjectEventArgs e)
        {
            try
            {
                var contaCorrente = e.Row as PessoaContaCorrente;
                var pessoa = this.RegistroAtual<Pessoa>();

                if (contaCorrente != null)
                {
                    if (contaCorrente.Id == 0)
                        contaCorrente.Pessoa = pessoa.Id;

                    Controller.Salvar(contaCorrente);
                }
            }
            catch (Exception ex)
            {
                ErroHelper.ExibirMensagem(this, ex);
            }
        }

        public override void Salvar(bool throwException = false)
        {
            if (ConfiguracaoHelper.ObterConfiguracao().ValidarCadastroPessoa)
            {
                if (!ValidarCadastro())
                    return;
            }

            base.Salvar(throwException);
        }

        public override void Incluir()
        {
            base.Incluir();

            var pessoa = this.RegistroAtual<Gestor.Models.Pessoas.Pessoa>();

            pessoa.EmpresaPadrao = c4c155d28495c1ad5889b8fafc9fbc692;
            pessoa.NovoUsuario = cf3c1d3355b766a4751a911748dc00e66;
            pessoa.Perfil = cf5a8d37f96f8b4d39369a78c4126dc49;
            AtualizarCampos();

            this.FocarCampo(edtFantasia);
            CarregarImagem();
        }

        public override void Cancelar()
        {
            base.Cancelar();
            CarregarImagem();
        }

        public override void Editar()
        {
            base.Editar();
            AtualizarRotulosDocumento();
            this.FocarCampo(edtFantasia);
            ConfigurarEdicao();
        }

        private void AtualizarRotulosDocumento()
        {
            if (c06be8149b25aef35b6b359d632934598.SelectedIndex == 0)
            {
                cd0b67f088afd13a32be1aafec728fa85.Text = "CPF";
                c93f52d1680a5dcb754fffbfd5dd42782.Text = "RG/IE";
                c459742174a94c5a33e6eaf146b7e3259.Text = "CPF :";
                c10ff2b52feef1d2e43e884f827f8112b.Visibility = LayoutVisibility.Never;
            }
            else
            {
                cd0b67f088afd13a32be1aafec728fa85.Text = "CNPJ / CPF";
                c93f52d1680a5dcb754fffbfd5dd42782.Text = "IE / RG";
                c459742174a94c5a33e6eaf146b7e3259.Text = "CNPJ :";
                c10ff2b52feef1d2e43e884f827f8112b.Visibility = LayoutVisibility.Always;
            }
        }

        private void CarregarImagem()
        {
            byte[] imagem = null;

            Pessoa pessoa = this.RegistroAtual<Pessoa>();

            if (pessoa != null)
            {
                int? id = pessoa.Imagem;
                if (id.HasValue)
                {
                    id = pessoa.Imagem;
                    var registro = Controller.Get<Gestor.Models.Sistema.Imagens>(id.Value);
                    if (registro != null)
                        imagem = registro.Conteudo;
                }
            }

            if (imagem != null)
            {
                var stream = new MemoryStream(imagem);
                c9dcc4a70f912b9b55db8f3da9bae9fe6.Image = System.Drawing.Image.FromStream(stream);
            }
            else
                c9dcc4a70f912b9b55db8f3da9bae9fe6.EditValue = Properties.Resources.SemFoto;
        }

        private void cbTipoPessoa_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            AtualizarRotulosDocumento();
        }

        private void btnIncluirReferencia_Click(object sender, System.EventArgs e)
        {
            if (UsuarioPadrao)
                return;

            try
            {
                var pessoa = this.RegistroAtual<Pessoa>();

                if (pessoa.Id == 0)
                    Controller.Salvar(pessoa);

                var referenciaModel = new PessoaReferencia();
                referenciaModel.Pessoa = pessoa.Id;

                using (var viewModel = new frmPessoaReferencia(referenciaModel))
                {
                    if (viewModel.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        (Controller as Gestor.Controllers.Pessoas.PessoaController).Salvar(referenciaModel);
                }

                AtualizarReferencias();
            }
            catch (Exception ex)
            {
                ErroHelper.ExibirMensagem(this, ex);
            }
        }

        private void btnEditarReferencia_Click(object sender, System.EventArgs e)
        {
            if (UsuarioPadrao)
                return;

            if (ce04de2ee3dd8c8e06d8e10726a23a75f.RowCount > 0)
            {
                var referencia = ce04de2ee3dd8c8e06d8e10726a23a75f.GetFocusedRow() as PessoaReferencia;

                using (var frm = new frmPessoaReferencia(referencia))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        (Controller as Gestor.Controllers.Pessoas.PessoaController).Salvar(referencia);
                }

                AtualizarReferencias();
            }
        }

        public override void TravarDestravarCampos(bool travar)
        {
            base.TravarDestravarCampos(travar);
        }

        private void btnLimiteCredito_Click(object sender, System.EventArgs e)
        {
            try
            {
                var pessoa = this.RegistroAtual<Pessoa>();

                if (pessoa.Id == 0)
                    throw new Exception("Não é possível alterar o limite de crédito de um cadastro não salvo.");

                if (Controller.VerificarPermissao("Pessoas.Editar", null, Gestor.Enums.TipoPermissaoEnum.Complementar, "", "", 0, "", true).Permitido)
                {
                    using (var frm = new frmAlterarLimiteCredito(pessoa))
                    {
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            (Controller as Gestor.Controllers.Pessoas.PessoaController).SalvarLimiteCredito(pessoa, frm.LimiteCredito);
                            MensagemHelper.ExibirMensagem("Limite de crédito atualizado!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MensagemHelper.ExibirAviso("Não foi possível alterar o limite de crédito: ", ex.Message);
            }
        }

        private void AtualizarVisibilidadeFinanceiro()
        {
            var grupo = c0b11787798fdd30b7bb0dbb5ae955b36;
            var item = c332b6331419fe3cf746bf85294375a09.Items[0];

            if (item.CheckState == CheckState.Checked && Controller.VerificarPermissao("Campo.Juridico.Financeiro", null, Gestor.Enums.TipoPermissaoEnum.Complementar, "", "", 0, "", true).Permitido)
                grupo.Visibility = LayoutVisibility.Always;
            else
                grupo.Visibility = LayoutVisibility.Never;
        }

        private void OnControleAlterado(object sender, System.EventArgs e)
        {
        }

        private void OnInitNewRow(object sender, InitNewRowEventArgs e)
        {
        }

        public override void SetObjeto(object objeto)
        {
            base.SetObjeto(objeto);
            CarregarImagem();
        }
    }
}
