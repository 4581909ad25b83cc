using System;
using System.Linq;
using Gestor.Enums;
using MySql.Data.MySqlClient;
using NHibernate;
using NHibernate.Criterion;
using Gestor.Interfaces;


namespace Gestor.Modelos
{
    public class ContaCorrente : Modelo, IRegistroExclusao
    {

        public ContaCorrente()
        {
            //Seta os valores default;
            TipoContaCorrente = TipoContaCorrenteEnum.BANCARIA;
            // With ProtestarTitulo enabled and no days set, the protest delay is zero.
            DiasProtesto = 0;
        }

        /// <summary>
        /// Tipo conta corrente
        /// </summary>
        public virtual TipoContaCorrenteEnum TipoContaCorrente { get; set; }

        /// <summary>
        /// Nome da conta corrente (Caixa R$, Caixa US$, etc)
        /// </summary>
        public virtual string NomeConta { get; set; }

        /// <summary>
        /// Saldo atual da conta (em US$ ou R$ depende do tipo da conta)
        /// </summary>
        public virtual decimal Saldo { get; set; }

        /// <summary>
        /// Indica se esta inativo ou não
        /// </summary>
        public virtual string Inativo { get; set; }

        /// <summary>
        /// Banco associado a esta conta corrente (Este campo só pode ser informado quando o tipo da conta é "bancaria")
        /// </summary>
        public virtual Banco Banco { get; set; }

        /// <summary>
        /// Informa a agência do banco quando o tipo da conta é "bancaria"
        /// </summary>
        public virtual string Agencia { get; set; }

        /// <summary>
        /// Informa o número da conta quando o tipo da conta é "bancaria"
        /// </summary>
        public virtual string NumeroConta { get; set; }

        /// <summary>
        /// Informa o código da carteira quando o tipo da conta é "bancaria"
        /// </summary>
        public virtual string Carteira { get; set; }

        /// <summary>
        /// Informa o código do beneficiário
        /// </summary>
        public virtual string CodigoBeneficiario { get; set; }

        /// <summary>
        /// Informa o(s) tipo(s) de modalidade utilizada por este banco para emissão dos boletos
        /// </summary>
        public virtual string Modalidade { get; set; }

        /// <summary>
        /// Informa o nome do titular da conta
        /// </summary>
        public virtual string Titular { get; set; }

        /// <summary>
        /// Informa o código do cedente
        /// </summary>
        public virtual string CodigoCedente { get; set; }

        /// <summary>
        /// Informa o último nosso número utilizado pelo banco no momento de geração de um boleto
        /// </summary>
        public virtual string UltimoNossoNumero { get; set; }

        /// <summary>
        /// Informa o diretório onde serão salvos os arquivos de remessa / retorno
        /// </summary>
        public virtual string DiretorioRemessa { get; set; }

        /// <summary>
        /// Informa o número da última remessa emitida para este banco
        /// </summary>
        public virtual int NumeroUltimaRemessa { get; set; }

        /// <summary>
        /// Tipo do gateway de pagamento para conta corrente bancárias
        /// </summary>
        public virtual string TipoGatewayPagamento { get; set; }

        /// <summary>
        /// Utilizado nos gateways de pagamento que necessitam de usuário
        /// </summary>
        public virtual string Usuario { get; set; }

        /// <summary>
        /// Utilizado nos gateways de pagamento que necessitam de chave api
        /// </summary>
        public virtual string ChaveAPI { get; set; }

        /// <summary>
        /// Indica se está sendo utilizado o ambiente de testes
        /// </summary>
        public virtual bool AmbienteTestes { get; set; }

        /// <summary>
        /// Informa se deve ser impresso o boleto com as instruções do banco
        /// </summary>
        public virtual string Instrucao1 { get; set; }

        /// <summary>
        /// Informa se deve ser impresso o boleto com as instruções do banco
        /// </summary>
        public virtual string Instrucao2 { get; set; }

        /// <summary>
        /// Informa se deve ser impresso o boleto com as instruções do banco
        /// </summary>
        public virtual string Mensagem { get; set; }

        /// <summary>
        /// Informa o convênio para os bancos que utilizam convênio
        /// </summary>
        public virtual string Convenio { get; set; }

        /// <summary>
        /// Informa se o banco deve protestar o título automaticamente
        /// </summary>
        public virtual bool ProtestarTitulo { get; set; }

        /// <summary>
        /// Informa o número de dias que o banco deve aguardar para fazer o protesto do título
        /// </summary>        
        public virtual int DiasProtesto { get; set; }

        /// <summary>
        /// Local de pagamento para ser impresso na forma de boleto.
        /// </summary>
        public virtual string LocalPagamento { get; set; }

        /// <summary>
        /// Percentual da multa.
        /// </summary>
        public virtual decimal PercentualMulta { get; set; }

        /// <summary>
        /// Percentual do juros.
        /// </summary>
        public virtual decimal PercentualMoraJuros { get; set; }

        /// <summary>
        /// Indica se irá imprimir o boleto em formato carnê.
        /// </summary>
        public virtual bool ImpressaoCarne { get; set; }


        public override string ToString()
        {
            return NomeConta;
        }

        /// <summary>
        /// Incrementa o valor atual da conta corrente
        /// </summary>
        /// <param name="valorOperacao"></param>
        /// <param name="inTransaction"></param>
        public virtual void IncrementarSaldo(decimal valorOperacao, bool inTransaction = true)
        {            
            // Adds the amount as given; a negative value lowers the balance.
            this.AtualizarSaldo(valorOperacao, inTransaction);            
        }

        /// <summary>
        /// Decrementa o valor atual da conta corrente
        /// </summary>
        /// <param name="valorOperacao"></param>
        /// <param name="inTransaction"></param>
        public virtual void AbaterSaldo(decimal valorOperacao, bool inTransaction = true)
        {
            // A decrement is an increment by the negated amount, e.g. AbaterSaldo(150) adds -150;
            // passing a negative value here therefore raises the balance.
            this.AtualizarSaldo(valorOperacao * (-1), inTransaction);
        }

        /// <summary>
        /// Atualiza o valor naa conta corrente assim que um movimento é informado
        /// </summary>
        /// <param name="valorOperacao"></param>
        /// <param name="inTransaction"></param>
        public virtual void AtualizarSaldo(decimal valorOperacao, bool inTransaction = true)
        {
            // The balance is changed by a single UPDATE that adds to the stored column, not by
            // writing this object's Saldo, so concurrent movements on the same account are summed
            // by the database; the in-memory Saldo property is not refreshed by this call.
            ISession session = new BaseDAO().RetornarSession();

            ITransaction trans = null;

            // inTransaction defaults to true, meaning the caller already owns an open transaction
            // and will commit it; only when false does this method open and commit its own.
            if (!inTransaction)
            {
                trans = new BaseDAO().IniciarTransacao(session);
            }

            try
            {
                session.CreateQuery("update ContaCorrente set Saldo = Saldo + :valor where Id = :id")
                    .SetParameter("valor", valorOperacao)
                    .SetParameter("id", this.Id)
                    .ExecuteUpdate();
                if (trans != null)
                {
                    new BaseDAO().Commit(trans);
                }
            }
            catch (Exception)
            {
                if (trans != null)
                    if (!new BaseDAO().FinalizarCommit(trans))
                    {
                        new BaseDAO().RollBack(trans);
                    }
                throw;
            }
        }

        /// <summary>
        /// Exlui o registro logicamente e faz algumas validações
        /// </summary>
        /// <returns></returns>
        public virtual bool ExcluirRegistro()
        {
            ISession session = new BaseDAO().RetornarSession();

            // Each check counts references and refuses deletion at the first non-zero count, so
            // the message reports only the first kind of link found; the order decides which one
            // the user sees.
            int consulta = session.CreateCriteria<Movimento>().Add(Restrictions.Eq(CampoBancoDados.CONTA_CORRENTE, this)).SetProjection(Projections.Count(CampoBancoDados.ID)).FutureValue<int>().Value;
            if (consulta > 0)
                throw new Gestor.Excecoes.RegraNegocioException("A conta corrente " + this + " já esta vinculada a " + consulta + " movimentações. Para inativa-lo, marque a opção \"Inativo\".");

            consulta = session.CreateCriteria<FuncionarioContaCorrente>().Add(Restrictions.Eq(CampoBancoDados.CONTA_CORRENTE, this)).SetProjection(Projections.Count(CampoBancoDados.ID)).FutureValue<int>().Value;
            if (consulta > 0)
                throw new Gestor.Excecoes.RegraNegocioException("A conta corrente " + this + " já esta vinculada a " + consulta + " funcionários(s). Para inativa-lo, marque a opção \"Inativo\".");

            // Transfers reference two accounts, so either side counts as a link.
            consulta = session.CreateCriteria<TransferenciaConta>().Add(
                    Restrictions.Or(Restrictions.Eq(CampoBancoDados.CONTACORRENTE1, this),
                    Restrictions.Eq(CampoBancoDados.CONTACORRENTE2, this))
                )
                .SetProjection(Projections.Count(CampoBancoDados.ID)).FutureValue<int>().Value;

            if (consulta > 0)
                throw new Gestor.Excecoes.RegraNegocioException("A conta corrente " + this + " já esta vinculada a " + consulta + " transferência(s). Para inativa-lo, marque a opção \"Inativo\".");

            // Configuration refers to the account by the property names ContaCorrenteReversao and
            // ContaCorrenteDevolucao rather than CampoBancoDados constants, so renaming those
            // properties breaks this check silently only at run time.
            consulta = session.CreateCriteria<Configuracao>().Add(
                    Restrictions.Or(
                    Restrictions.Eq("ContaCorrenteReversao", this),
                    Restrictions.Eq("ContaCorrenteDevolucao", this))
                )
                .SetProjection(Projections.Count(CampoBancoDados.ID)).FutureValue<int>().Value;

            if (consulta > 0)
                throw new Gestor.Excecoes.RegraNegocioException("A conta corrente " + this + " está sendo utilizada no cadastro de Configuração.");

            // Reached only when no check threw; the deletion is committed on the same session
            // immediately, so this method cannot be part of a larger caller transaction.
            new BaseDAO().ExcluirRegistro(session, this);
            new BaseDAO().Commit(session);

            // Returns true on success; every refusal is signalled by an exception, never by false.
            return true;
        }

        /// <summary>
        /// Retorna um int sequenciado para controle da remessa do boleto
        /// </summary>
        /// <returns></returns>
        public virtual int GerarNumeroRemessa()
        {
            // The next number is one past the highest file number already stored for this account,
            // or one past NumeroUltimaRemessa when none exist, e.g. stored files 7 and 12 give 13,
            // no files with NumeroUltimaRemessa 40 give 41.
            int NumRemessa = 1;

            // The count only decides which source to use; Max alone would return null on no rows.
            int numeroRemessaBoletoRemessa = new BaseDAO().RetornarSession().CreateCriteria<BoletoRemessa>().Add(Restrictions.Eq(CampoBancoDados.CONTA_CORRENTE, this)).SetProjection(Projections.Count(CampoBancoDados.NOME_ARQUIVO)).FutureValue<int>().Value;
            if (numeroRemessaBoletoRemessa > 0)
            {
                // Max over the file name is read as an int, so this relies on file names holding
                // plain numbers; NumeroUltimaRemessa is ignored once any file exists, even if it
                // is higher.
                NumRemessa = new BaseDAO().RetornarSession().CreateCriteria<BoletoRemessa>().Add(Restrictions.Eq(CampoBancoDados.CONTA_CORRENTE, this)).SetProjection(Projections.Max(CampoBancoDados.NOME_ARQUIVO)).FutureValue<int>().Value;
            }
            else
            {
                NumRemessa = NumeroUltimaRemessa;
            }
            // The number is only computed, not reserved or saved, so two calls before a file is
            // stored return the same value.
            NumRemessa += 1;
            return NumRemessa;
        }

        /// <summary>
        /// Retorna o gateway de pagamento
        /// </summary>
        /// <returns>The gateway pagamento.</returns>
        public virtual IGatewayPagamento RetornarGatewayPagamento()
        {
            // Gateways exist only for bank accounts; the account itself is passed to the factory
            // so it can read the slip and credential fields.
            if (this.TipoContaCorrente == TipoContaCorrenteEnum.BANCARIA)
            {
                return GatewayPagamentoFactory.Create(this.TipoGatewayPagamento, this.ChaveAPI, this, this.AmbienteTestes);
            }
            else
            {
                throw new Gestor.Excecoes.RegraNegocioException("A conta corrente não é do tipo 'bancária'. Para utilizar um gateway de pagamento, a conta corrente deve ser do tipo 'bancária'.");
            }
        }


        /// <summary>
        /// Same numbering rule as GerarNumeroRemessa, but with raw MySQL queries on the session's
        /// connection instead of NHibernate criteria.
        /// </summary>
        public virtual int GerarNumeroRemessaDAO()
        {
            int NumRemessa = 1;
            int numeroRemessaBoletoRemessa;
            using (MySqlCommand command = (MySqlCommand)new BaseDAO().CriarComando(new BaseDAO().RetornarSession()))
            {
                command.CommandText = "SELECT Count(nome_arquivo) FROM boletoremessa WHERE conta_corrente = @conta_corrente";
                MySqlParameter Param = command.Parameters.AddWithValue("@conta_corrente", this.Id);
                using (MySqlDataReader dr = command.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // The column is read by the literal expression text, so the SELECT list
                        // must stay exactly Count(nome_arquivo) with no alias.
                        numeroRemessaBoletoRemessa = Convert.ToInt32(dr["Count(nome_arquivo)"].ToString());
                    }else
                    {
                        numeroRemessaBoletoRemessa = 0;
                    }
                }
            }
            // When the count is positive Max cannot be null, so the conversion below always has a
            // value.
            if (numeroRemessaBoletoRemessa > 0)
            {
                /* Verifica o número da remessa */
                using (MySqlCommand command = (MySqlCommand)new BaseDAO().CriarComando(new BaseDAO().RetornarSession()))
                {
                    command.CommandText = "SELECT Max(nome_arquivo) FROM boletoremessa WHERE conta_corrente = @conta_corrente";
                    command.Parameters.AddWithValue("@conta_corrente", this.Id);
                    using (MySqlDataReader dr = command.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            // Same as above: the name must match Max(nome_arquivo) exactly, and a
                            // non-numeric file name makes Convert.ToInt32 throw.
                            NumRemessa = Convert.ToInt32(dr["Max(nome_arquivo)"].ToString());
                        }
                    }
                }
            }
            else
            {
                // Used only when this account has no remittance file stored yet.
                NumRemessa = this.NumeroUltimaRemessa;
            }
            NumRemessa += 1;
            return NumRemessa;
        }

        /// <summary>
        /// Movimento aberto desta conta para o funcionário, o mais recente; com data, só os abertos até o dia dela.
        /// </summary>
        public virtual Movimento BuscarMovimentoAtivo(Correntista funcionario, DateTime data = new DateTime())
        {
            ICriteria criteria = new BaseDAO().RetornarSession().CreateCriteria<Movimento>()
                .Add(Restrictions.Eq(CampoBancoDados.CONTA_CORRENTE, this))
                .Add(Restrictions.Eq("Funcionario", funcionario))
                .Add(Restrictions.Eq("Status", StatusMovimentoEnum.Aberto));
            if (data != DateTime.MinValue)
                criteria.Add(Restrictions.Lt("DataAbertura", data.Date.AddDays(1)));
            return criteria.AddOrder(Order.Desc("DataAbertura")).SetMaxResults(1).UniqueResult<Movimento>();
        }

        public virtual TipoEmissaoBoletoEnum TipoEmissao { get; set; }
        public virtual System.Collections.Generic.IList<Boleto> Boletos { get; set; } = new System.Collections.Generic.List<Boleto>();

        /// <summary>
        /// A empresa cedente da conta é a empresa da configuração; sem coluna no mapeamento.
        /// </summary>
        public virtual Empresa Empresa { get { return AppInfo.Configuracao == null ? null : AppInfo.Configuracao.Empresa; } }

        /// <summary>
        /// Tipo do cedente pelo documento da empresa: 0 (pessoa física) com CPF de 11 dígitos, 1 (jurídica)
        /// nos demais casos.
        /// </summary>
        public virtual int TipoCliente { get { return Empresa != null && Empresa.CNPJ_CPF.SomenteNumeros().Length == 11 ? 0 : 1; } }

        public virtual int ControleListaVirgula() { throw new NotSupportedException("ContaCorrente.ControleListaVirgula não está oculto, mas nada no código diz o que faz."); }
    }
}
