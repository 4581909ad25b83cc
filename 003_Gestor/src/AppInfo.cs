using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static Gestor.AppInfo;

namespace Gestor
{
    /// <summary>
    /// Process-wide state shared across all forms; nothing here synchronises access between
    /// threads.
    /// </summary>
    public static partial class AppInfo
    {
        public static Modelos.Configuracao Configuracao = null;
        public static Modelos.Correntista Funcionario = null;
        /// <summary>
        /// Loaded once with the class, before any connection is opened.
        /// </summary>
        public static int VersaoDB = Singletons.IntConstants.GetIndex(183908);

        public static List<Gestor.Menus.ItemMenuFavorito> ListaMenuFavorito = new List<Menus.ItemMenuFavorito>();
        public static string VersaoApp
        {
            get
            {
                try
                {
                    return typeof(Program).Assembly.GetName().Version.ToString();
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public static Impressora.ImpressoraNF ImpressoraNF = null;

        /// <summary>
        /// Registro das exceções das telas (Singletons.ExceptionLogger), sob o nome globalErro.
        /// </summary>
        public static class globalErro
        {
            public static void ErroHandel(Exception ex, params object[] dados) { Singletons.ExceptionLogger.LogHandlerException(ex, dados); }
        }

        /// <summary>
        /// Pasta da instalação (Config.txt, Script\, resources\).
        /// </summary>
        public static string AppPath => Application.StartupPath;

        /// <summary>
        /// Id de um registro que ainda não foi gravado (os modelos começam com Id 0).
        /// </summary>
        public const int IDRegistroSemID = 0;

        /// <summary>
        /// Nomes dos módulos de impressão que entram na lista de permissões, além das telas.
        /// </summary>
        public static List<string> ListaModulosImpressao = new List<string>();

        public static int NumRevisao
        {
            get
            {
                try
                {
                    // Revision is the fourth version part, -1 when the assembly version has only
                    // three parts.
                    return typeof(Program).Assembly.GetName().Version.Revision;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public static bool Servidor
        {
            get
            {
                string DataSource = null;

                try
                {
                    DataSource = Conexoes.Conexao?.GetBuilder().Server;

                    // True when the connection targets this machine: "localhost", the loopback
                    // address, the configured local server name, or the literal host name
                    // "servidor".
                    if (DataSource != "localhost")
                    {
                        if (DataSource != "127.0.0.1")
                        {
                            if (DataSource != Classes.ConfiguracaoEnvioPc.ServidorLocal)
                            {
                                // Any other host, including a null DataSource when there is no
                                // connection, counts as not being the server.
                                return DataSource == "servidor";
                            }
                        }
                    }

                    return true;

                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        public static class InfoBuildSoftware
        {
            public static int Build
            {
                get
                {
                    string Title = null;
                    int BuildNumber = 0;

                    try
                    {
                        Title = typeof(Program).Assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title;
                        // The build is the text after the first "-V" in the title, e.g.
                        // "Gestor-V215" gives 215. Without "-V", or with a non-numeric tail, it is
                        // 0. A missing title attribute makes Title null and Contains throws.
                        int.TryParse(Title.Contains("-V") ? Title.Substring(Title.IndexOf("-V") + 2) : "0", out BuildNumber);

                        return BuildNumber;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }

            public static string VersaoBuildSoftware
            {
                get
                {
                    try
                    {
                        // Only the build varies here, e.g. build 215 gives "1.0.215", independent
                        // of the assembly version.
                        return string.Format("1.0.{0}", Build);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Relatórios já carregados; o item de configuração busca no banco o que não estiver aqui.
        /// </summary>
        public static List<Gestor.Models.Relatorios.Relatorio> ListaRelatorios = new List<Gestor.Models.Relatorios.Relatorio>();

        /// <summary>
        /// Recalcular os saldos dos movimentos ao estornar um título (ReceberPagar.Estornar); nada o liga.
        /// </summary>
        public static bool UsarRecalculoSaldo { get; set; }

        /// <summary>
        /// Liga os módulos que o nível de utilização da licença libera (Modulos.CarregarInfoModulos).
        /// </summary>
        public static void ExibirFiscal(bool exibir) { Modulos.Fiscal = exibir; }
        public static void ExibirFinanceiro(bool exibir) { Modulos.Financeiro = exibir; }
        public static void ExibirOrdemServico(bool exibir) { Modulos.OrdemServico = exibir; }
        public static void ExibirSPED(bool exibir) { Modulos.SPED = exibir; }
        public static void ExibirPdv(bool exibir) { Modulos.PDV = exibir; }
        public static void ExibirPetshop(bool exibir) { Modulos.Petshop = exibir; }

        /// <summary>
        /// Recarrega as permissões dos grupos (frmGrupoUsuario, com o controle de acesso por grupo ligado).
        /// PermissaoUtil as consulta no banco a cada verificação; nada diz o que mais recarregar.
        /// </summary>
        public static void AtualizarPermissoes(bool recarregar)
        {
            throw new NotSupportedException("AppInfo.AtualizarPermissoes não está oculto, mas nada diz de onde vêm as permissões, e uma resposta inventada liberaria ou negaria acesso.");
        }

        /// <summary>Nome do programa e caixa de mensagem com que frmOrcamento avisa o usuário.</summary>
        public static string NomeProduto => System.Windows.Forms.Application.ProductName;
        public static System.Windows.Forms.DialogResult Mensagem(string texto, string titulo, System.Windows.Forms.MessageBoxButtons botoes, System.Windows.Forms.MessageBoxIcon icone)
        {
            return System.Windows.Forms.MessageBox.Show(texto, titulo, botoes, icone);
        }

        /// <summary>
        /// Configuração do serviço NF-e da empresa atual (FiscalController.GetConfiguracaoNFe), no protocolo pedido
        /// (manifestação do destinatário).
        /// </summary>
        public static NFe.Utils.ConfiguracaoServico ObterConfiguracaoServico(System.Net.SecurityProtocolType protocolo)
        {
            var configuracao = new Controllers.Fiscal.FiscalController().GetConfiguracaoNFe(AcessoDados.EmpresaId);
            configuracao.ProtocoloDeSeguranca = protocolo;
            return configuracao;
        }

        /// <summary>
        /// Usuários já carregados, para escolher a quem vale uma configuração de relatório; nada a preenche.
        /// </summary>
        public static List<Gestor.Models.Pessoas.Pessoa> ListaUsuarios = new List<Gestor.Models.Pessoas.Pessoa>();
    }
}
