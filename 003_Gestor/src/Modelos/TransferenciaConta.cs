/*
 * Records a transfer of a value between two ContaCorrente accounts and undoes it.
 * EfetuarTransferencia finds or creates an active Movimento on each side, saves the transfer,
 * moves the balance from origin to destination and, when configured, regenerates bank-account
 * titles for both movements. ExcluirRegistro reverses this in one NHibernate session: after
 * permission and cash-account checks it restores both balances and lowers the matching
 * MovimentoTitulo totals when both stored movements are set, then zeroes, saves and deletes the
 * transfer. Remover deletes the row by Id with plain SQL and changes no balance or title. The
 * logged-in employee and the configuration are read from AppInfo throughout.
 */
using System;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Criterion;
using Gestor.Classes;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Forms;

namespace Gestor.Modelos
{
    /// <summary>
    /// Relies on Modelo for Id and Salvar, which are used below but not declared here.
    /// </summary>
    public class TransferenciaConta : Modelo
    {
        public TransferenciaConta()
        {
            // The parameterless constructor defaults Tipo to a movement transfer;
            // EfetuarTransferencia overwrites it with the caller's type right after construction.
            this.Tipo = TipoTransferenciaEnum.ContaAContaMovimento;
        }

        /// <summary>
        /// A transferência de valorOperacao da origem ao destino no movimento, com data, hora e histórico, para o chamador gravar.
        /// </summary>
        public TransferenciaConta(ContaCorrente contaOrigem, ContaCorrente contaDestino, decimal valorOperacao, TipoTransferenciaEnum tipoTransf, Movimento movimento, bool inTransaction, DateTime dataTransferencia, string horaTransferencia, string historico)
        {
            // Only copies the arguments into properties. Unlike EfetuarTransferencia, it sets
            // Movimento, looks up no movements, saves nothing and changes no balance, so
            // MovimentoOrigem and MovimentoDestino stay null.
            ContaOrigem = contaOrigem;
            ContaDestino = contaDestino;
            Valor = valorOperacao;
            Tipo = tipoTransf;
            Movimento = movimento;
            DataTransferencia = dataTransferencia;
            HoraTransferencia = horaTransferencia;
            Historico = historico;
        }

        /// <summary>
        /// PDVSangria.ConfirmarSangria não passa o valor da sangria, e nada diz o que fazer com o código da retaguarda.
        /// </summary>
        public static TransferenciaConta NovaSangria(ContaCorrente contaOrigem, ContaCorrente contaDestino, string historico, TipoTransferenciaEnum tipoTransf, Movimento movimento, bool inTransaction, DateTime data, string hora, string codigoRetaguarda)
        {
            throw new NotSupportedException("TransferenciaConta.NovaSangria não está oculto, mas nada no código diz o que faz.");
        }

        public virtual ContaCorrente ContaOrigem { get; set; }
        public virtual ContaCorrente ContaDestino { get; set; }
        public virtual string Historico { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual TipoTransferenciaEnum Tipo { get; set; }
        /// <summary>
        /// Set by EfetuarTransferencia to the origin account's movement; ExcluirRegistro reads its
        /// ContaCaixa flag and later regenerates its titles.
        /// </summary>
        public virtual Movimento MovimentoOrigem { get; set; }
        public virtual Movimento MovimentoDestino { get; set; }
        /// <summary>
        /// Assigned only by the parameterized constructor; EfetuarTransferencia leaves it unset.
        /// </summary>
        public virtual Movimento Movimento { get; set; }
        public virtual DateTime DataTransferencia { get; set; }
        public virtual string HoraTransferencia { get; set; }

        /* Método que permite efetuar a transferência entre duas contas.
         * Parâmetros:
         * - contaOrigem: Conta corrente que o valor será retirado.
         * - contaDestino: Conta corrente que o valor será depositado.
         * - valorOperacao: Valor da operação que será realizada.
         * - tipoTransf: Tipo da transferência que será efetuada.
         */
        public static TransferenciaConta EfetuarTransferencia(ContaCorrente contaOrigem, ContaCorrente contaDestino, decimal valorOperacao, TipoTransferenciaEnum tipoTransf, Movimento movimento, bool inTransaction = true, DateTime dataTransferencia = new DateTime(), string horaTransferencia = "", string historico = "")
        {
            // With the default arguments, DataTransferencia is DateTime.MinValue,
            // HoraTransferencia is empty and Historico is empty. That date is passed to
            // BuscarMovimentoAtivo and to the Movimento constructor below.
            TransferenciaConta transferenciaConta = new TransferenciaConta();
            transferenciaConta.ContaOrigem = contaOrigem;
            transferenciaConta.ContaDestino = contaDestino;
            transferenciaConta.Valor = valorOperacao;
            transferenciaConta.Tipo = tipoTransf;
            transferenciaConta.DataTransferencia = dataTransferencia;
            transferenciaConta.HoraTransferencia = horaTransferencia;
            transferenciaConta.Historico = historico;

            // Each side follows three outcomes when no active movement exists. If
            // TransfAutomaticoRealizadaFinalizado is Sim and the user answers Yes, a movement is
            // created for the logged-in employee. If it is Sim and the user answers No, the method
            // throws. Otherwise, a movement is created with no employee for the transfer date.
            Movimento movimentoOrigem = contaOrigem.BuscarMovimentoAtivo(AppInfo.Funcionario, transferenciaConta.DataTransferencia);
            if (movimentoOrigem == null)
            {
                if (AppInfo.Configuracao.TransfAutomaticoRealizadaFinalizado == TransfAutomaticoEnum.Sim &&
                    MessageBox.Show("Não foi encontrado nenhum movimento de caixa para funcionário logado, favor selecione um \nmovimento ou clique em NÃO para criá-lo!", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    movimentoOrigem = new Movimento(AppInfo.Funcionario, 0, contaOrigem);
                    if (movimentoOrigem == null)
                        throw new Exception("Detalhamento movimento não informado!");  
                }
                else
                    if (AppInfo.Configuracao.TransfAutomaticoRealizadaFinalizado == TransfAutomaticoEnum.Sim)
                        throw new Exception("Não pode continuar! É preciso informar um movimento!");
                    else
                    {
                        movimentoOrigem = new Movimento(null, 0, contaOrigem, transferenciaConta.DataTransferencia);
                        if (movimentoOrigem == null)
                            throw new Exception("Detalhamento movimento não informado!");  
                    }
            }
             
            transferenciaConta.MovimentoOrigem = movimentoOrigem;

            // The else clauses below bind to the inner if. When a destination movement is found,
            // none of the branches run, which matches the origin logic above.
            Movimento movimentoDestino = contaDestino.BuscarMovimentoAtivo(AppInfo.Funcionario, transferenciaConta.DataTransferencia);
            if (movimentoDestino == null)
                if (AppInfo.Configuracao.TransfAutomaticoRealizadaFinalizado == TransfAutomaticoEnum.Sim &&
                    MessageBox.Show("Não foi encontrado nenhum movimento de caixa para funcionário logado, favor selecione um \nmovimento ou clique em NÃO para criá-lo!", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                movimentoDestino = new Movimento(AppInfo.Funcionario, 0, contaDestino);
                if (movimentoDestino == null)
                    throw new Exception("Detalhamento movimento não informado!");
            }
            else
                if (AppInfo.Configuracao.TransfAutomaticoRealizadaFinalizado == TransfAutomaticoEnum.Sim)
                    throw new Exception("Não pode continuar! É preciso informar um movimento!");
                else
                {
                    movimentoDestino = new Movimento(null, 0, contaDestino, transferenciaConta.DataTransferencia);
                    if (movimentoDestino == null)
                        throw new Exception("Detalhamento movimento não informado!");
                }

            transferenciaConta.MovimentoDestino = movimentoDestino;

            // The transfer is saved before either balance changes. If AbaterSaldo or
            // IncrementarSaldo then throws, the saved record remains.
            transferenciaConta.Salvar(true);

            // Moves the value from origin to destination. For example, with 100, the origin drops
            // by 100 and the destination rises by 100. inTransaction is passed through unchanged
            // to both calls.
            contaOrigem.AbaterSaldo(valorOperacao, inTransaction);
            contaDestino.IncrementarSaldo(valorOperacao, inTransaction);
        
            if (AppInfo.Configuracao.GerarTituloTransferenciaRealizada)
            {
                // The destination movement is regenerated with true and the origin with false.
                // ExcluirRegistro later calls both with true.
                movimentoDestino.GerarTituloContaBancaria(true, inTransaction);
                movimentoOrigem.GerarTituloContaBancaria(false, inTransaction);
            }

            return transferenciaConta;
        }

        public static void ExcluirRegistro(TransferenciaConta transfConta)
        {
            // A null transfer or a transfer with Tipo Desconhecido is silently ignored: nothing is
            // checked, reversed or deleted.
            if (transfConta != null)
                if (transfConta.Tipo != TipoTransferenciaEnum.Desconhecido)
                {
                    ISession session = NHibernateHelper.OpenSession();

                    // The permission check runs after the session has been opened. A missing
                    // Excluir right on GestTransConta stops everything with "Acesso bloqueado!".
                    if (!Gestor.Ferramentas.PermissaoUtil.VerificarPermissao("GestTransConta", TipoPermissaoEnum.Excluir, AppInfo.Funcionario))
                    {
                        throw new Exception("Acesso bloqueado!");
                    }

                    // Every type except title transfers refuses deletion when the origin movement
                    // is a cash-account one. Every type except movement transfers refuses deletion
                    // when the destination movement is a cash-account one. A movement transfer is
                    // therefore checked only on the origin side, and a title transfer only on the
                    // destination side.
                    if (transfConta.Tipo != TipoTransferenciaEnum.ContaAContaTitulo)
                        if (transfConta.MovimentoOrigem.ContaCaixa == StatusEnum.Sim)
                            throw new Exception("Transferência não pode ser excluída pois saiu da conta" + (" " + transfConta.MovimentoOrigem));

                    if (transfConta.Tipo != TipoTransferenciaEnum.ContaAContaMovimento && transfConta.MovimentoDestino.ContaCaixa == StatusEnum.Sim)
                        throw new Exception("Transferência não pode ser excluída pois entrou na conta" + (" " + transfConta.MovimentoDestino));

                    // Takes the first Titulo whose Tipo is CONTABANCARIA, with no other filter.
                    Titulo tituloCCentreCC = session.CreateCriteria(typeof(Titulo))
                        .Add(Restrictions.Eq("Tipo", TipoTituloEnum.CONTABANCARIA)
                        )
                        .SetMaxResults(1).UniqueResult<Titulo>();

                    // These are the accounts' currently active movements for the logged-in
                    // employee, looked up without a date. They are used only to find
                    // MovimentoTitulo rows and can differ from the MovimentoOrigem and
                    // MovimentoDestino stored on the transfer.
                    Movimento movimentoCCSai = transfConta.ContaOrigem.BuscarMovimentoAtivo(AppInfo.Funcionario);

                    Movimento movimentoCCEnt = transfConta.ContaDestino.BuscarMovimentoAtivo(AppInfo.Funcionario);

                    MovimentoTitulo moviTituloCCEnt = session.CreateCriteria(typeof(MovimentoTitulo))
                        .Add(Restrictions.Eq("Movimento", movimentoCCEnt))
                        .Add(Restrictions.Eq("Titulo", tituloCCentreCC))
                        .SetMaxResults(1).UniqueResult<MovimentoTitulo>();

                    MovimentoTitulo moviTituloCCSai = session.CreateCriteria(typeof(MovimentoTitulo))
                        .Add(Restrictions.Eq("Movimento", movimentoCCSai))
                        .Add(Restrictions.Eq("Titulo", tituloCCentreCC))
                        .SetMaxResults(1).UniqueResult<MovimentoTitulo>();

                    // Reloads both accounts through this session by Id, so that the balance
                    // changes below act on instances attached to the session that is flushed.
                    ContaCorrente contaCCSai = session.CreateCriteria(typeof(ContaCorrente))
                        .Add(Restrictions.Eq("Id", transfConta.ContaOrigem.Id))
                        .SetMaxResults(1).UniqueResult<ContaCorrente>();

                    ContaCorrente contaCCEnt = session.CreateCriteria(typeof(ContaCorrente))
                          .Add(Restrictions.Eq("Id", transfConta.ContaDestino.Id))
                          .SetMaxResults(1).UniqueResult<ContaCorrente>();

                    // If either stored movement is null, balances and titles are left untouched,
                    // but the transfer is still deleted below.
                    if (transfConta.MovimentoOrigem != null)
                        if (transfConta.MovimentoDestino != null)
                        {
                            // Debits the destination and credits the origin for the transfer
                            // value, once, as the transfer moved them. The value is then taken
                            // from each movement title found: from VendasAVista for movement
                            // transfers and from RecebidoParcelas for title transfers. Other
                            // types change neither field.
                            contaCCEnt.AbaterSaldo(transfConta.Valor, false);
                            contaCCSai.IncrementarSaldo(transfConta.Valor, false);

                            // A worked case: a movement transfer of 100 leaves the destination
                            // balance at −100 and the origin at +100. It also lowers VendasAVista
                            // by 100 on each MovimentoTitulo found. A missing row is skipped
                            // without error.
                            if (moviTituloCCEnt != null)
                            {                                    
                                if (transfConta.Tipo == TipoTransferenciaEnum.ContaAContaMovimento)
                                {
                                    moviTituloCCEnt.VendasAVista -= transfConta.Valor;
                                }
                                else if (transfConta.Tipo == TipoTransferenciaEnum.ContaAContaTitulo)
                                {
                                    moviTituloCCEnt.RecebidoParcelas -= transfConta.Valor;
                                }

                                session.SaveOrUpdate(moviTituloCCEnt);
                            }

                            if (moviTituloCCSai != null)
                            {
                                if (transfConta.Tipo == TipoTransferenciaEnum.ContaAContaMovimento)
                                {
                                    moviTituloCCSai.VendasAVista -= transfConta.Valor;
                                }
                                else if (transfConta.Tipo == TipoTransferenciaEnum.ContaAContaTitulo)
                                {
                                    moviTituloCCSai.RecebidoParcelas -= transfConta.Valor;
                                }

                                session.SaveOrUpdate(moviTituloCCSai);
                            }

                            // Valor is zeroed and flushed before the titles are regenerated, so
                            // the regeneration runs with the transfer at zero value. It also means
                            // Valor is already 0 when the record is deleted.
                            transfConta.Valor = decimal.Zero;
                            session.SaveOrUpdate(transfConta);

                            session.Flush();

                            transfConta.MovimentoOrigem.GerarTituloContaBancaria(true, false);
                            transfConta.MovimentoDestino.GerarTituloContaBancaria(true, false);
                        }

                    // Delete and the final Flush run whether or not the reversal branch above was
                    // taken.
                    session.Delete(transfConta);
                    session.Flush();
                }
        }

        /// <summary>
        /// Remove uma transferência de conta
        /// </summary>
        public virtual void Remover()
        {
            // Runs a plain SQL DELETE on a new session's connection, outside ExcluirRegistro's
            // checks. It does not reverse balances, MovimentoTitulo totals or titles.
            using (MySqlCommand cmd = NHibernateHelper.OpenSession().Connection.CreateCommand() as MySqlCommand)
            {
                cmd.CommandText = "DELETE FROM TransferenciaConta WHERE Id = @Id";

                MySqlParameter paramId = cmd.Parameters.AddWithValue("@Id", this.Id);

                // A delete that affects zero rows, for example when the Id is already gone, is
                // reported as a failure.
                if (cmd.ExecuteNonQuery() == 0)
                    throw new Exception("Falha ao remover.");
            }
        }

        /// <summary>
        /// Situação da transferência na tela (não mapeada: a transferência é efetuada ao salvar).
        /// </summary>
        public virtual StatusTransferencia Status { get; set; }
    }
}
