using System;
using System.Threading;
using System.Collections.Generic;
using System.ServiceModel;
using Gestor.Ferramentas;
using System.Linq;
using Gestor.LiberacaoSvc;
using Gestor.Modelos;
using Gestor;
using Gestor.Classes;
using DadosConexao = Gestor.Classes.DadosConexao;

namespace CentralGestor.Workers
{
    public class LiberacaoWorker : Workers.Worker
    {
        private Timer timer = null;

        public override void IniciarWorker()
        {
            int minutos = 721;

            double periodoVerificacao = new TimeSpan(0, minutos, 1).TotalMilliseconds;
            AddLog("LiberacaoWorker: Inicializado");

            timer = new Timer(VerificarLiberacao, null, 0, (int)periodoVerificacao);
        }

        public void CarregarCodigoTerminal()
        {
        }

        /// <summary>
        /// Verificar se tem liberação no terminal.
        /// </summary>
        public void VerificarLiberacao(object state)
        {
            try
            {
                List<DadosConexao> conexoes = Utilitarios.CarregarConexoes().ToList();

                if (conexoes.Count == 0)
                {
                    conexoes.Add(new DadosConexao
                    {
                        BackupAutomatico = true,
                        Codigo = "1",
                        BancoDados = SessionFactory.BancoDados,
                        Descricao = "PADRÃO",
                        Servidor = SessionFactory.Servidor,
                        DiretorioBackup = Util.CarregarParamStr("diretorio", "backup"),
                        HorarioBackup = Util.CarregarParamStr("horario_backup", "backup"),
                        DataUltimoBackup = Util.CarregarParamStr("data_ultimo_backup", "backup"),
                        Padrao = true
                    });

                    Utilitarios.SalvarConexoes(conexoes);
                }

                foreach (DadosConexao item in conexoes)
                {
                    string connectionString = SessionFactory.MontarConnectionString(item.Servidor, item.BancoDados, true);

                    Empresa empresa = Util.GetEmpresa(connectionString);

                    if (empresa == null)
                    {
                        AddLog("LiberacaoWorker: Erro ao carregar dados da empresa, não será possível efetuar verificação da liberação.");
                        return;
                    }


                    LiberacaoClient liberacaoClient = new LiberacaoClient(new BasicHttpBinding(), new EndpointAddress(Environment.GetEnvironmentVariable("LIBERACAO_URL") ?? "http://liberacao.cybevia.example/Liberacao.svc"));

                    List<Terminal> terminais = Util.GetTerminais(connectionString);

                    SituacaoEmpresa situacao = liberacaoClient.VerificarSituacaoEmpresa(empresa.CNPJ_CPF, "GESTOR01");

                    if (situacao != null)
                    {
                        if (!situacao.Liberado)
                        {
                            List<string> listaQuery = new List<string>();

                            foreach (Terminal terminal in terminais)
                            {
                                listaQuery.Add(string.Format("UPDATE terminal SET bloqueado = 1 WHERE id = {0}", terminal.Id));
                            }

                            Util.ExecutarQuery(connectionString, listaQuery.ToArray());
                        }
                        else
                        {
                            foreach (Terminal terminal in terminais)
                            {
                                if (!((terminal.DataValidade - DateTime.Today).Days > 5))
                                {
                                    RetornoLiberacao retorno = liberacaoClient.LiberarTerminalV2(empresa.CNPJ_CPF, terminal.CodigoTerminal, "GESTOR01");

                                    if (retorno != null)
                                    {
                                        if (!retorno.Liberado)
                                            AddLog(string.Format("LiberacaoWorker: Erro ao liberar terminal: {0}", retorno.Mensagem));

                                        Util.ExecutarQuery(connectionString, string.Format("UPDATE terminal SET serial = '{0}', atualizar_licenca = 1, bloqueado = 0 WHERE id = {1}", (retorno.Serial ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''"), terminal.Id));
                                    }
                                }
                                else
                                {
                                    Util.ExecutarQuery(connectionString, string.Format("UPDATE terminal SET bloqueado = 0 WHERE id = {0}", terminal.Id));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AddLog(string.Format("LiberacaoWorker: {0}", ex.Message));
            }
        }
    }
}
