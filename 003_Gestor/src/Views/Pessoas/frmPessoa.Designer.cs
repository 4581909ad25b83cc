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
            if (e.Page == grupoEnderecos)
                AtualizarEnderecos();
            else if (e.Page == grupoFinanceiro)
                AtualizarFinanceiro();
            else if (e.Page == grupoReferencias)
                AtualizarReferencias();
        }

        private void btnEditarEndereco_Click(object sender, System.EventArgs e)
        {
            if (UsuarioPadrao)
                return;

            if (gvEnderecos.RowCount > 0)
            {
                var endereco = gvEnderecos.GetFocusedRow() as PessoaEndereco;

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
            if (cbTipoPessoa.SelectedIndex == 0)
            {
                cd0b67f088afd13a32be1aafec728fa85.Text = "CPF";
                lblRgIe.Text = "RG/IE";
                c459742174a94c5a33e6eaf146b7e3259.Text = "CPF :";
                c10ff2b52feef1d2e43e884f827f8112b.Visibility = LayoutVisibility.Never;
            }
            else
            {
                cd0b67f088afd13a32be1aafec728fa85.Text = "CNPJ / CPF";
                lblRgIe.Text = "IE / RG";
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
                imgFoto.Image = System.Drawing.Image.FromStream(stream);
            }
            else
                imgFoto.EditValue = Properties.Resources.SemFoto;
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

            if (gvReferencias.RowCount > 0)
            {
                var referencia = gvReferencias.GetFocusedRow() as PessoaReferencia;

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
            var grupo = grupoFinanceiro;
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
