/*
 * Drives the database steps of an initial-setup wizard built on the `tabEtapas` tab pages, showing
 * one page at a time. `ExecutarProcesso` checks each move against the current page and direction,
 * and can block it or jump to another page. The server step opens a MySQL connection through
 * `ConfigurationConnection`, which stores it in the shared `conexaoBanco`/`stringConexao` fields.
 * The existence checks, database creation and collation change all run on that connection, so they
 * depend on it having been opened first.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Navigation;
using Gestor.Classes;
using MySql.Data.MySqlClient;
using System.Data;
using DevExpress.XtraGrid.Card.ViewInfo;
using Gestor.Classes.NFSe;
using MySqlX.XDevAPI.Relational;
using Dapper;

namespace Gestor.Views.Sistema
{
    public partial class frmConfiguracaoInicial : Core.JanelaSemDados
    {
        /// <summary>
        /// Hides every page except the one passed in, then makes that page visible and selects it,
        /// so exactly one step page is shown afterwards.
        /// </summary>
        private void ExibirPainelPorIndice(TabNavigationPage painel)
        {
            // Exibe o painel informado
            tabEtapas.Pages.Where(p => !p.Equals(painel)).ToList().ForEach(x => x.PageVisible = false);
            painel.PageVisible = true;

            // Seleciona a página
            tabEtapas.SelectedPage = painel;
            cb32b2856475a78b8b4c2c64a57ad4a81();
        }

        private void AtualizaBotoes()
        {
            // Enabled only while the selected page is the first page. The next control is enabled
            // only on the last page, so with three pages and the middle one selected, both are
            // disabled.
            c4d1c6ad9996617862d08c39ccb779d9c.Enabled = tabEtapas.SelectedPage == tabEtapas.Pages.First();
            cea279e908ab58e6f3b728983a999be01.Enabled = tabEtapas.SelectedPage == tabEtapas.Pages.Last();
        }


        private void CreateDatabase()
        {
            try
            {
                // Any exception from the service run is shown through `Talk.Error` with the form
                // caption instead of reaching the click handler.
                ExecutarServicoSemDados(c78f5e025d8ab24e1bbbada954d52068f, "Aguarde o banco de dados está sendo preparado");
            }
            catch (Exception ex)
            {
                Talk.Error(Caption, ex.Message);
            }
        }

        private void RestoreDatabase()
        {
            try
            {
                // Errors are reported the same way as in `CreateDatabase`, so the button handler
                // never sees them.
                ExecutarServicoSemDados(cc2fce43de3ef565161063cead23b0e99,"Aguarde o servidor está sendo preparado");
            }
            catch (Exception ex)
            {
                Talk.Error(Caption, ex.Message);
            }
        }

        /// <summary>
        /// Returns true when the current page's checks let the move go on. Returns false when a
        /// check fails, when it is blocked, or after the method has itself switched to another
        /// page.
        /// </summary>
        private bool ExecutarProcesso(NavegacaoDirecaoEnum direcao)
        {
            // Advancing from this page is always stopped after the wait and development notices.
            if (tabEtapas.SelectedPage == cd2a61aa6b3add4c89a3ea37a9f95c756 && direcao == NavegacaoDirecaoEnum.Avancar)
            {
                Talk.AguardeOperacao();
                Talk.Desenvolvimento("Migração");
                return false;
            }

            // Only advancing is handled here; going back from this page reaches the final `return
            // true`.
            if (tabEtapas.SelectedPage == ca0e9b8cc21ea2ede5960ae9c15eeb8b6)
            {
                if (direcao == NavegacaoDirecaoEnum.Avancar)
                {
                    // Any choice other than the first item passes without further checks.
                    if (c92d413637dca901b3fbf145b7b31825f.SelectedIndex != 0)
                        return true;

                    // A result other than `Ok` skips this block and sends the wizard to
                    // `pageServidor`.
                    if (Talk.GetSelectedIndexRadioGroupWarning("", Caption_Global.Erro) == Talk.Opcao.Ok)
                    {
                        if (!LicensaParaRestoreOnline())
                        {
                            Talk.Info("Informe um caminho válido para o arquivo de backup!", "Arquivo de backup");
                            Talk.Desenvolvimento("Restore");
                            return false;
                        }

                        // When the check box is not checked, the text fields are validated and
                        // copied into the form fields. When it is checked, that work is skipped
                        // and the method goes straight to `c21d1f9db112be2fadfa4a26efc8e38a8`.
                        if (cf0cc5436048b81ed1ebd0cd21b993063.Checked != true)
                        {
                            if (string.IsNullOrEmpty(c1aec5b64203eb430b719aa8928425704.Text))
                            {
                                Talk.Info("Informe um caminho válido para o arquivo de backup!", "Arquivo de backup");
                                return false;
                            }

                            int quantidadeTeste = 0;
                            bool retorno = Validacoes.ValidarStringNumerica(c53665f52518ff15e8f8abf143dd80983.Text, out quantidadeTeste);

                            // Only a positive quantity continues; zero or a negative value stops
                            // here.
                            if (quantidadeTeste <= 0)
                            {
                                Talk.Info("Sua licença não é válida para uso do aplicativo!", "Informação");
                                return false;
                            }

                            if (Validacoes.ExcedeLimiteLicenca("", quantidadeTeste))
                            {
                                Talk.Info("", "");
                                return false;
                            }

                            // Values are stored only after the path and quantity checks have all
                            // passed.
                            c9b5becdb1c4c872e27fd7ef4362508ec = c1aec5b64203eb430b719aa8928425704.Text;
                            c9a356edbf2fee0f56cb8bdbf3bf8a756 = quantidadeTeste;
                        }

                        c21d1f9db112be2fadfa4a26efc8e38a8();
                        return true;
                    }

                    ExibirPainelPorIndice(pageServidor);
                    return false;
                }
            }

            if (tabEtapas.SelectedPage == pageServidor && direcao == NavegacaoDirecaoEnum.Avancar)
            {
                // The result of this step comes entirely from `ValidarConexaoServidor`, which may
                // also throw.
                return ValidarConexaoServidor();
            }

            if (tabEtapas.SelectedPage == pageDadosEmpresa)
            {
                if(direcao == NavegacaoDirecaoEnum.Avancar)
                {
                    c2e3290f3c2cb74f32232b94cdc431b31();
                    return true;
                }

                if (direcao == NavegacaoDirecaoEnum.Voltar)
                {
                    // Going back from the company data page jumps to
                    // `ca0e9b8cc21ea2ede5960ae9c15eeb8b6` and returns false.
                    ExibirPainelPorIndice(ca0e9b8cc21ea2ede5960ae9c15eeb8b6);
                    cdb885987979a3d0e6b95193c0af8f430();
                    return false;
                }
            }

            // Any other page and direction combination lets the move proceed.
            return true;
        }

        /// <summary>
        /// Never blocks a move; it only runs `cdb885987979a3d0e6b95193c0af8f430` when the current
        /// page is `ca0e9b8cc21ea2ede5960ae9c15eeb8b6`.
        /// </summary>
        private bool ExecutarRetorno(NavegacaoDirecaoEnum direcao)
        {
            if (tabEtapas.SelectedPage == ca0e9b8cc21ea2ede5960ae9c15eeb8b6)
            {
                cdb885987979a3d0e6b95193c0af8f430();
            }
            return true;
        }

        private void btnCreateDatabase_Click(object sender, EventArgs e)
        {
            CreateDatabase();
        }

        private void btnRestoreDatabase_Click(object sender, EventArgs e)
        {
            RestoreDatabase();
        }

        private void ConfigurationConnection(DadosConexao dados)
        {
            ConfigurationConnection(dados.Servidor, dados.BancoDados, dados.Porta);
        }

        private void ConfigurationConnection(string servidor, string bancoDados, int porta = 3306)
        {
            // An already open connection is closed before the field is replaced, so it is not left
            // open.
            if (conexaoBanco != null)
            {
                if (conexaoBanco.State == ConnectionState.Open)
                    conexaoBanco.Close();
            }

            stringConexao = db.GetConnectionString(servidor, bancoDados, porta);
            conexaoBanco = db.GetConnection(stringConexao);
            conexaoBanco.Open();
            // Clears the MySQL connector's pool for this connection's string after the new
            // connection has been opened.
            MySqlConnection.ClearPool(conexaoBanco);
        }

        private bool ExisteTabela(string tabela)
        {
            string sql = "";
            // `SingleOrDefault` yields 0 when no row comes back, so an empty result counts as
            // missing. It throws if more than one row is returned.
            return conexaoBanco.Query<int>(sql, new { banco = DadosConexao.Obter().BancoDados, tabela }).SingleOrDefault() > 0;
        }

        private bool ExisteTabelas()
        {
            // The database name is concatenated into the SQL text rather than sent as a parameter.
            string sql = string.Concat("", DadosConexao.Obter().BancoDados, "");
            return conexaoBanco.Query<int>(sql).SingleOrDefault() > 0;
        }

        private void CriarBancoDados(string bancoDados)
        {
            // Runs on `conexaoBanco`, so `ConfigurationConnection` must have opened it first.
            conexaoBanco.Execute(string.Concat("", bancoDados));
        }

        private void ModificarCollationBancoDados(string bancoDados)
        {
            conexaoBanco.Execute(string.Concat("", bancoDados, ""));
        }

        private bool ValidarConexaoServidor(string servidor = "", string bancoDados = "", int porta = 0)
        {
            // An empty text field throws only when no `servidor` argument is given.
            if (string.IsNullOrEmpty(servidor))
            {
                if (string.IsNullOrEmpty(txtServidor.Text))
                    throw new Exception("");
            }

            if (porta == 0)
            {
                bool isPorta = Validacoes.ValidarStringNumerica(txtPortaServidor.Text, out porta);
            }

            // If the port is still 0 or negative after parsing, the default MySQL port 3306 is
            // used.
            if (porta <= 0)
                porta = 3306;

            // The connection is made to the `txtServidor` text together with the `bancoDados`
            // argument.
            ConfigurationConnection(txtServidor.Text, bancoDados, porta);

            if (conexaoBanco != null && conexaoBanco.State == ConnectionState.Open)
            {
                // Creates the configured database if it is absent, then the second database whose
                // name is derived from it.
                if (!db.ExisteBancoDados(DadosConexao.Obter().BancoDados, conexaoBanco))
                    CriarBancoDados(DadosConexao.Obter().BancoDados);

                if (!db.ExisteBancoDados(string.Concat(DadosConexao.Obter().BancoDados, ""), conexaoBanco))
                    CriarBancoDados(string.Concat(DadosConexao.Obter().BancoDados, ""));

                // The structure is created only when the table check finds nothing.
                if (!ExisteTabela(""))
                    db.CriarEstrutura(txtServidor.Text, DadosConexao.Obter().BancoDados, porta);

                ModificarCollationBancoDados(DadosConexao.Obter().BancoDados);
                c9a356edbf2fee0f56cb8bdbf3bf8a756 = porta;

                // With tables present, `ce977c51dc9566b5b2eba940feddef294` runs and the move
                // succeeds. Otherwise the company data page is shown and the move is blocked.
                if (ExisteTabelas())
                {
                    ce977c51dc9566b5b2eba940feddef294();
                    return true;
                }

                ExibirPainelPorIndice(pageDadosEmpresa);
                return false;
            }

            // This point is reached when the connection is null or not open, and the method throws
            // instead of returning false.
            throw new Exception("");
        }
    }
}
