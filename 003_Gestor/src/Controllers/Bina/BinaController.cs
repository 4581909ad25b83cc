/*
 * Listens to a telephony feed over TCP and records the calls in MySQL. InicializarServico checks
 * the configured IP and port, opens a connection and the socket, then starts EscutarTelefone on a
 * new thread. Each line read becomes an EventoBina, and its operation code picks the action in
 * EfetuarGravacao: insert a call row, close the latest matching row, or insert and then show the
 * caller's details. FocalizarTela looks the caller up on its own connection and shows the result
 * in an alert on the main instance. FinalizarServico clears the running flag and closes the
 * socket.
 */
using System;
using System.Text.RegularExpressions;
using Dapper;

namespace Gestor.Controllers.Bina
{
    public class BinaController : Gestor.Controllers.Core.CRUDController
    {
        /// <summary>
        /// Checked before each read; FinalizarServico sets it to false so the listener loop ends.
        /// </summary>
        private bool rodarTelefone = false;
        private System.Net.Sockets.TcpClient clienteTelefone;
        /// <summary>
        /// Opened in InicializarServico and used from the listener thread for the inserts and
        /// updates.
        /// </summary>
        private System.Data.IDbConnection conexao;

        public BinaController()
        {

        }

        public void InicializarServico()
        {
            try
            {
                // Both parameters are checked before anything is opened, so an empty IP or port
                // only shows the error message and no thread starts.
                if (Gestor.Princial.ControleEmpresa.ipTelefonia.Trim().Length == 0)
                {
                    throw new System.Exception("Nenhum IP de Telefonia foi informado, verifique os parâmetros.");
                }
                else if (Gestor.Princial.ControleEmpresa.portaTelefonia.Trim().Length == 0)
                {
                    throw new System.Exception("Nenhuma porta de Telefonia foi informada, verifique os parâmetros.");
                }

                this.conexao = new Gestor.Conexao().ObterConexao(Gestor.Enums.TipoConexao.MySql);
                this.clienteTelefone = new System.Net.Sockets.TcpClient();

                // A non-numeric port makes Convert.ToInt32 throw, and that reaches the catch below
                // the same way a failed connection does.
                this.clienteTelefone.Connect(Gestor.Princial.ControleEmpresa.ipTelefonia, Convert.ToInt32(Gestor.Princial.ControleEmpresa.portaTelefonia));

                // Set before the thread starts so that the loop's first check passes.
                this.rodarTelefone = true;

                System.Threading.ThreadStart inicioConversa = this.EscutarTelefone;

                System.Threading.Thread conversa = new System.Threading.Thread(inicioConversa);
                conversa.Start();
            }
            catch (System.Exception ex)
            {
                Gestor.Utilidades.IO.Mensagens.Erro("Sistema não conseguiu conectar ao Serviço de Telefonia Bina", ex.Message);
            }
        }

        public void FinalizarServico()
        {
            if (this.clienteTelefone != null)
            {
                // The flag is cleared before the socket closes, so the loop stops once its pending
                // ReadLine returns or fails.
                this.rodarTelefone = false;

                this.clienteTelefone.Client.Disconnect(false);
                this.clienteTelefone.Dispose();
            }
        }

        /// <summary>
        /// Runs on its own thread; a recording error skips only that line, while a read error ends
        /// the loop for good, and only InicializarServico starts a new one.
        /// </summary>
        internal void EscutarTelefone()
        {
            try
            {
                var x = new System.IO.StreamReader(this.clienteTelefone.GetStream());

                while (this.rodarTelefone)
                {
                    // Each line of the feed is one event; ReadLine returns null when the stream
                    // ends, and that stops the loop.
                    string linha = x.ReadLine();

                    if (linha == null)
                    {
                        break;
                    }

                    try
                    {
                        this.EfetuarGravacao(linha);
                    }
                    catch (System.Exception erro)
                    {
                        Console.WriteLine(erro.Message);
                    }
                };
            }
            catch (System.Exception x)
            {
                Console.WriteLine(x.Message);
            }
        }

        private void InserirChamada(Gestor.Classes.EventoBina chamada)
        {
            // Only code 0 is stored as Entrada; code 4, which also inserts a row, is stored as
            // Saida.
            Gestor.Enums.TipoChamadaEnum tipo = Convert.ToInt32(chamada.tipoOperacao) == 0 ? Gestor.Enums.TipoChamadaEnum.Entrada : Gestor.Enums.TipoChamadaEnum.Saida;

            Gestor.Models.Sistema.IdentificacaoChamada identificacao = new Gestor.Models.Sistema.IdentificacaoChamada();
            // Date and time come from the local clock when the line is recorded, not from the
            // feed.
            identificacao.data = DateTime.Today;
            identificacao.hora = DateTime.Now.ToLongTimeString();
            identificacao.ramal = chamada.ramal;
            identificacao.tipo = tipo;
            identificacao.telefone = chamada.telefone;

            this.conexao.Insert(identificacao, this.ObterTransacao(), null, false);
        }

        private void FinalizarChamada(Gestor.Classes.EventoBina chamada)
        {
            // Closes only the most recent row for this extension and number.
            string sql = "UPDATE identificacao_chamada SET dataFim = @dataFim, horaFim = @horaFim WHERE ramal = @ramal AND telefone = @telefone ORDER BY data DESC, hora DESC LIMIT 1";

            // Query only runs the UPDATE here and its result is discarded; if no row matches,
            // nothing changes.
            this.conexao.Query<int>(sql, new { dataFim = DateTime.Today, horaFim = DateTime.Now.ToLongTimeString(), ramal = chamada.ramal, telefone = chamada.telefone });
        }

        internal void EfetuarGravacao(string dados)
        {
            Gestor.Classes.EventoBina chamada = new Gestor.Classes.EventoBina(dados);

            // A code other than 0, 2 or 4 is ignored. A non-numeric code makes Convert.ToInt32
            // throw, and EscutarTelefone logs that before it reads the next line.
            switch (Convert.ToInt32(chamada.tipoOperacao))
            {
                case 0:
                    this.InserirChamada(chamada);

                    System.Windows.Forms.MethodInvoker del = delegate ()
                    {
                        this.FocalizarTela(chamada.telefone);
                    };

                    // The insert runs on the listener thread, while the lookup and alert go
                    // through BeginInvoke on the main instance, so the loop does not wait for
                    // them.
                    Gestor.Princial.Instancia.BeginInvoke(del);
                    
                    break;

                case 2:
                    this.FinalizarChamada(chamada);

                    break;

                case 4:
                    this.InserirChamada(chamada);
                    break;
            }
        }

        internal void FocalizarTela(string telefoneBusca)
        {
            Gestor.Models.Pessoas.Pessoa pessoa;

            // A separate connection is opened just for this lookup and is disposed right after it,
            // apart from the listener's field.
            using (System.Data.IDbConnection conexaoBusca = new Gestor.Conexao().ObterConexao(Gestor.Enums.TipoConexao.MySql))
            {
                // The match uses only the celular column, against the number exactly as the feed
                // sent it.
                pessoa = conexaoBusca.Get<Gestor.Models.Pessoas.Pessoa>(_select: "SELECT * FROM pessoas WHERE celular = @celular", param: new { celular = telefoneBusca });
            }

            string cliente = "Cliente não encontrado";
            string cidade = "";

            if (pessoa != null)
            {
                cliente = pessoa.nomeRazaoSocial?.ToUpper();
                // Example: observacao "Centro", telefone "3333", celular "9999" and a city row
                // with estado "SP" and cidade "Campinas" give "Centro - 3333 - 9999 / SP /
                // Campinas".
                cidade = pessoa.observacao;

                if (!String.IsNullOrEmpty(pessoa.telefone))
                {
                    cidade = String.Concat(cidade, " - ", pessoa.telefone);
                }

                if (!String.IsNullOrEmpty(pessoa.celular))
                {
                    cidade = String.Concat(cidade, " - ", pessoa.celular);
                }

                // A null or zero idmunicipio skips the city lookup.
                int idMunicipio = pessoa.idmunicipio ?? 0;

                if (idMunicipio > 0)
                {
                    Gestor.Models.Cadastros.Cidade resultadoCidade = this.Get<Gestor.Models.Cadastros.Cidade>(idMunicipio);

                    if (resultadoCidade != null)
                    {
                        string[] cidadeDados = { cidade, " / ", resultadoCidade.estado, " / ", resultadoCidade.cidade };
                        cidade = System.String.Concat(cidadeDados);
                    }
                }
            }

            // Only 10- and 11-digit numbers are masked: "11987654321" becomes "(11) 98765-4321"
            // and "1133334444" becomes "(11) 3333-4444". Other lengths are shown as received.
            if (telefoneBusca.Length == 11)
            {
                telefoneBusca = Regex.Replace(telefoneBusca, @"(\d{2})(\d{5})(\d{4})", "($1) $2-$3");
            }
            else if (telefoneBusca.Length == 10)
            {
                telefoneBusca = Regex.Replace(telefoneBusca, @"(\d{2})(\d{4})(\d{4})", "($1) $2-$3");
            }

            string linhaCliente = "Cliente: " + cliente + ".";
            string linhaTelefone = "Telefone: " + telefoneBusca + ".";
            string linhaCidade = "Cidade: " + cidade;

            string titulo = "PEDIDOS";
            string texto = linhaCliente + "\r\n" + linhaTelefone + "\r\n" + linhaCidade;
            string subtexto = "";

            // The found Pessoa, or null when no one matched, is passed to the alert along with the
            // text.
            Gestor.Princial.Instancia.alertPedidos.Show(Gestor.Princial.Instancia, titulo, texto, subtexto, null, pessoa);
        }
    }
}
