/*
 * Models a receivable title (receber) that is saved through NHibernate and also changed by direct
 * MySQL commands on the session's connection. ExcluirRegistro deletes a title unless its status or
 * a linked remessa blocks it. GerarBoletoBancario checks a configuration flag and either builds a
 * Boleto with the next nosso número and the bank's line and barcode, or only writes a nosso número
 * pattern and the account id onto the receber row. ListaReceber runs a joined SELECT and maps each
 * row through GetInstance. EstornarBaixaReceber reverses one payment in its own transaction,
 * reloads the entity from the database, then optionally reverses the bank movement.
 */
using Gestor.Enums;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Gestor.Interfaces;
using NHibernate;
using NHibernate.Criterion;
using Cybevia.Boleto.Interop;

namespace Gestor.Modelos
{
    /// <summary>
    /// Every member is virtual so NHibernate can proxy the entity. The int ...Id fields are plain
    /// column values that GetInstance fills; except for ContaBoletoId, they are kept separate from
    /// any object reference.
    /// </summary>
    public class Receber : ReceberPagar, IDisposable, IRegistroExclusao
    {
        /// <summary>
        /// Null until a payment is recorded; EstornarBaixaReceber writes NULL to the
        /// UltimoRecebimento column when it reverses a payment.
        /// </summary>
        private DateTime? _ultimoRecebimento;
        private decimal _valorReceber;
        private decimal _valorRecebido;
        /// <summary>
        /// Payments (baixas) of this title. EstornarBaixaReceber removes an entry here and uses the
        /// remaining count to choose the new status.
        /// </summary>
        private IList<ReceberParcela> _recebimentos;
        /// <summary>
        /// Set by GerarBoletoBancarioClient from the account or bank pattern; the .NET path stores
        /// its own number on the Boleto instead.
        /// </summary>
        private string _nossoNumero;
        private ContaCorrente _contaBoleto;
        private BoletoRemessa _remessa;
        private decimal _valorCreditoCliente;
        private int _planoContaId;
        private int _clienteId;
        private int _orcamentoId;
        private int _funcionarioId;
        private int _centroCustoId;
        private int _contaBoletoId;
        private int _remessaId;

        public Receber()
        {
            // Starts empty so Count and Remove work on a new title; the setter can still replace
            // the list.
            _recebimentos = new List<ReceberParcela>();
        }

        public virtual DateTime? UltimoRecebimento
        {
            get { return _ultimoRecebimento; }
            set { _ultimoRecebimento = value; }
        }
        public virtual decimal ValorReceber
        {
            get { return _valorReceber; }
            set { _valorReceber = value; }
        }
        public virtual decimal ValorRecebido
        {
            get { return _valorRecebido; }
            set { _valorRecebido = value; }
        }
        public virtual IList<ReceberParcela> Recebimentos
        {
            get { return _recebimentos; }
            set { _recebimentos = value; }
        }
        public virtual string NossoNumero
        {
            get { return _nossoNumero; }
            set { _nossoNumero = value; }
        }
        public virtual ContaCorrente ContaBoleto
        {
            get { return _contaBoleto; }
            set
            {
                _contaBoleto = value;
                // Keeps ContaBoletoId equal to the account's Id, or 0 when the account is cleared,
                // so the id column matches the reference. Setting ContaBoletoId directly does not
                // change this reference.
                ContaBoletoId = value == null ? 0 : value.Id;
            }
        }
        public virtual BoletoRemessa Remessa
        {
            get
            {
                return _remessa;
            }
            set
            {
                // RemessaId is not updated here, and ExcluirRegistro only reads this reference
                // when it checks for a linked remessa.
                _remessa = value;
            }
        }
        public virtual decimal ValorCreditoCliente
        {
            get { return _valorCreditoCliente; }
            set { _valorCreditoCliente = value; }
        }
        public virtual int PlanoContaId
        {
            get { return _planoContaId; }
            set { _planoContaId = value; }
        }

        public virtual int ClienteId
        {
            get { return _clienteId; }
            set { _clienteId = value; }
        }

        public virtual int OrcamentoId
        {
            get { return _orcamentoId; }
            set { _orcamentoId = value; }
        }

        public virtual int FuncionarioId
        {
            get { return _funcionarioId; }
            set { _funcionarioId = value; }
        }

        public virtual int CentroCustoId
        {
            get { return _centroCustoId; }
            set { _centroCustoId = value; }
        }

        public virtual int ContaBoletoId
        {
            get { return _contaBoletoId; }
            set { _contaBoletoId = value; }
        }

        public virtual int RemessaId
        {
            get { return _remessaId; }
            set { _remessaId = value; }
        }

        /// <summary>
        /// Deletes the title inside a new transaction and returns true; it never returns false. A
        /// blocked or failed delete throws instead.
        /// </summary>
        public virtual bool ExcluirRegistro()
        {
            var sessao = Conexao.GetInstance().OpenSession();
            var trans = sessao.BeginTransaction();
            try
            {
                // Titles that are settled (PagoRecebido) or closed by accounting cannot be
                // deleted. The check runs after the transaction is opened, so the catch block
                // rolls back that empty transaction.
                if (Status == StatusReceberPagarEnum.ApuradoContabilmente || Status == StatusReceberPagarEnum.PagoRecebido)
                {
                    throw new Exception("Não é possível excluir um título que foi encerrado ou apurado contabilmente.");
                }
                // A title that is already in a remessa sent to the bank stays, and the message
                // names that remessa's Sequencia.
                if (Remessa != null)
                {
                    throw new Exception("Não é possível excluir um título vinculado à remessa " + Remessa.Sequencia);
                }
                sessao.Delete(this);
                trans.Commit();
                return true;
            }
            catch (Exception e)
            {
                // Rolls back only when Commit did not finish, then rethrows so the caller sees the
                // reason.
                if (trans != null && !trans.WasCommitted)
                {
                    trans.Rollback();
                }

                throw e;
            }
        }

        /// <summary>
        /// A flag value of 0 takes the .NET path and returns the new Boleto. Any other value takes
        /// the client path, which only updates the receber row and returns null, so callers must
        /// accept a null result.
        /// </summary>
        public virtual Boleto GerarBoletoBancario(ContaCorrente contaCorrente, bool inTransaction = true)
        {
            if (AppInfo.Configuracao.EmissaoBoletoBase64 == 0)
                return GerarBoletoBancarioNET(contaCorrente, inTransaction);
            GerarBoletoBancarioClient(contaCorrente, inTransaction);
            return null;
        }

        /// <summary>
        /// Saves this title, builds a Boleto for account c, assigns the next number, and fills the
        /// line and barcode through GeracaoBoleto. With inTransaction false, no transaction is
        /// begun, committed or rolled back here, so both saves are left to the caller's own
        /// handling.
        /// </summary>
        private Boleto GerarBoletoBancarioNET(ContaCorrente c, bool inTransaction = true)
        {
            if (c == null)
                throw new Exception("Escola informa a conta corrente para gerar o boleto");
            var s = Conexao.GetInstance().OpenSession();
            ITransaction trans = null;
            if (inTransaction == true)
            {
                trans = s.BeginTransaction();
            }
            try
            {
                try
                {
                    // Saved before the Boleto is built, so the Receber that boleto.Receber points
                    // to is persisted in the same session.
                    s.SaveOrUpdate(this);
                    var boleto = new Boleto();
                    boleto.ContaCorrente = c;
                    boleto.VencimentoOriginal = this.VencimentoInicial;
                    // The due date is the last rescheduled date when there is one, otherwise the
                    // first. For example, a first due date of the 10th that was moved to the 25th
                    // produces a boleto due on the 25th, while VencimentoOriginal keeps the 10th.
                    boleto.DataVencimento = !this.DataUltimoVencimento.HasValue ? this.VencimentoInicial : this.DataUltimoVencimento.Value;
                    boleto.Receber = this;
                    boleto.Instrucao1 = this.Instrucao1;
                    boleto.Instrucao2 = this.Instrucao2;
                    int proximoNossoNumero = 0;
                    // Numbering is per account. The highest NossoNumero already stored for a
                    // Boleto of this account is the base, and UltimoNossoNumero on the account is
                    // used only when that account has no numbered boleto.
                    var s2 = s.CreateCriteria<Boleto>().Add(Restrictions.Eq("ContaCorrente", c));
                    var indexOf2 = s2.SetProjection(Projections.Max("NossoNumero")).FutureValue<string>().Value;
                    if (!string.IsNullOrEmpty(indexOf2))
                    {
                        Modelo.NumeroInteiro(indexOf2, ref proximoNossoNumero);
                    }
                    else if (!string.IsNullOrEmpty(c.UltimoNossoNumero))
                    {
                        Modelo.NumeroInteiro(c.UltimoNossoNumero, ref proximoNossoNumero);
                    }
                    // When neither source has a value, proximoNossoNumero stays 0, so the first
                    // boleto of an account gets 1.
                    proximoNossoNumero += 1;
                    if (c.Banco != null)
                    {
                        // Pads the number to the width that ObterTamanhoNossoNumero returns for
                        // the bank code. With code "237" the width is 2, so 9 becomes "09". The
                        // other widths are 0 or 1, which leave any non-empty number unchanged.
                        // Without a Banco, NumeroDocumento is not set.
                        boleto.NumeroDocumento = proximoNossoNumero.ToString().PadLeft(ObterTamanhoNossoNumero(c.Banco.CodigoBanco), '0');
                    }
                    // Payer (sacado) data is copied from the client at generation time; without a
                    // client those fields stay unset.
                    if (this.Cliente != null)
                    {
                        boleto.SacadoNome = this.Cliente.Nome;
                        boleto.SacadoCNPJCPF = this.Cliente.CPF_CNPJ;
                        boleto.SacadoEndereco = this.Cliente.Logradouro;
                        boleto.SacadoBairro = this.Cliente.NomeBairro;
                        boleto.SacadoCidade = this.Cliente.Cidade;
                        boleto.SacadoUf = this.Cliente.UF;
                        boleto.SacadoCEP = this.Cliente.CEP;
                        boleto.Cliente = this.Cliente;
                    }
                    // Only accounts whose boletos are issued by the bank get the new boleto added
                    // to their Boletos collection.
                    if (c.TipoEmissao == TipoEmissaoBoletoEnum.Banco)
                    {
                        c.Boletos.Add(boleto);
                    }
                    var geracao = new GeracaoBoleto(boleto.ContaCorrente, "");
                    try
                    {
                        // RetornaBoleto produces the computed values, which are copied back onto
                        // the entity to be saved. GeracaoBoleto is disposed in the finally block
                        // even when generation throws.
                        var boleto2 = geracao.RetornaBoleto(boleto);
                        geracao.GerarBoleto(false);
                        boleto.LinhaDigitavel = boleto2.LinhaDigitavel;
                        boleto.NossoNumero = boleto2.NossoNumeroBoleto;
                        boleto.CodigoBarras = boleto2.CodigoBarraNumerico;
                        boleto.NossoNumeroSemFormatacao = boleto2.NossoNumero;
                        boleto.DigitoNossoNumero = boleto2.DigitoNossoNumero;
                    }
                    finally
                    {
                        if (geracao != null)
                        {
                            geracao.Dispose();
                        }
                    }
                    // The Boleto is saved only after the generator filled its line, barcode and
                    // nosso número fields.
                    s.SaveOrUpdate(boleto);
                    if (inTransaction == true)
                    {
                        trans.Commit();
                    }
                    return boleto;
                }
                catch (Exception x)
                {
                    // Rolls back only a transaction this method began; otherwise the exception
                    // just propagates to the caller.
                    if (inTransaction == true)
                    {
                        if (trans != null && !trans.WasCommitted)
                        {
                            trans.Rollback();
                        }
                    }
                    throw x;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads the nosso número pattern for account c, using the account's own pattern and
        /// falling back to its bank's pattern through ifnull. The result is padded with zeros to
        /// the bank's width.
        /// </summary>
        private string PadroesNossoNumero(ContaCorrente c)
        {
            MySqlCommand gestorCommand = null;
            string result;
            try
            {
                gestorCommand = (Conexao.GetInstance().OpenSession().Connection.CreateCommand() as MySqlCommand);
                gestorCommand.CommandText = "select ifnull(c.padraoNossoNumero, b.padraoNossoNumero) from bancos b, contacorrente c where c.bancoid = b.id and c.id = @id";
                gestorCommand.Parameters.AddWithValue("@id", c.Id);
                // Convert.ToString turns a missing row or a NULL into an empty string, so padding
                // then yields a string of zeros of the bank's width, or an empty string when the
                // width is 0.
                string padrao = Convert.ToString(gestorCommand.ExecuteScalar());
                Banco banco = c.Banco;
                // A missing Banco passes null to the switch, which matches no case and gives width
                // 0.
                string siglaBanco = banco == null ? null : banco.CodigoBanco;
                result = padrao.PadLeft(ObterTamanhoNossoNumero(siglaBanco), '0');
            }
            finally
            {
                if (gestorCommand != null)
                {
                    gestorCommand.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Stores a nosso número and the boleto account on the existing receber row instead of
        /// creating a Boleto. The row must already exist with this Id. With inTransaction false,
        /// nothing is committed or rolled back here.
        /// </summary>
        private void GerarBoletoBancarioClient(ContaCorrente c, bool inTransaction = true)
        {
            if (c == null)
            {
                throw new Exception("Escola informa a conta corrente para gerar o boleto");
            }

            MySqlConnection conn = Conexao.GetInstance().OpenSession().Connection as MySqlConnection;
            MySqlTransaction trans = null;
            if (inTransaction == true)
            {
                trans = conn.BeginTransaction();
            }
            try
            {
                // The pattern is read before the update so that the same value is both set on this
                // object and written to the row.
                this.NossoNumero = PadroesNossoNumero(c);
                // Going through the ContaBoleto setter also sets ContaBoletoId, which keeps the
                // in-memory id equal to the one written below.
                this.ContaBoleto = c;
                MySqlCommand comando = conn.CreateCommand();
                try
                {
                    comando.CommandText = @"
				                                    update receber	
				                                     set NossoNumero = @NossoNumero,
				                                          ContaBoletoId = @ContaBoletoId
				                                    where Id = @Id;";
                    comando.Parameters.AddWithValue("@NossoNumero", this.NossoNumero);
                    comando.Parameters.AddWithValue("@ContaBoletoId", this.ContaBoleto.Id);
                    // The UPDATE matches on Id only; a row count of 0 is not checked.
                    comando.Parameters.AddWithValue("@Id", this.Id);
                    comando.ExecuteNonQuery();
                }
                finally
                {
                    if (comando != null)
                    {
                        comando.Dispose();
                    }
                }


                if (inTransaction == true)
                {
                    trans.Commit();
                }
            }
            catch (Exception x)
            {
                if (inTransaction == true)
                {
                    trans.Rollback();
                }
                throw x;
            }

        }

        /// <summary>
        /// Builds a Receber from the current reader row. The two nullable date columns map DBNull
        /// to null. Any other column holding DBNull makes its Convert call throw, which is why the
        /// SELECT wraps the related ids in coalesce(...,0).
        /// </summary>
        private static Receber GetInstance(MySqlDataReader dr)
        {
            var GestorGetInstance = new Receber();
            GestorGetInstance.Id = Convert.ToInt32(dr["Id"]);
            GestorGetInstance.Descricao = Convert.ToString(dr["Descricao"]);
            GestorGetInstance.VencimentoInicial = Convert.ToDateTime(dr["VencimentoInicial"]);
            GestorGetInstance.DataUltimoVencimento = dr["VencimentoUltimo"] == DBNull.Value ? null : new DateTime?(Convert.ToDateTime(dr["VencimentoUltimo"]));
            GestorGetInstance.TipoBoleto = Convert.ToString(dr["TipoBoleto"]);
            GestorGetInstance.UltimoRecebimento = dr["UltimoRecebimento"] == DBNull.Value ? null : new DateTime?(Convert.ToDateTime(dr["UltimoRecebimento"]));
            GestorGetInstance.ValorRecebido = Convert.ToDecimal(dr["ValorRecebido"]);
            GestorGetInstance.Valor = Convert.ToDecimal(dr["Valor"]);
            GestorGetInstance.Desconto = Convert.ToDecimal(dr["Desconto"]);
            GestorGetInstance.Juros = Convert.ToDecimal(dr["Juros"]);
            GestorGetInstance.Notificacao = Convert.ToString(dr["Notificacao"]);
            GestorGetInstance.Multa = Convert.ToDecimal(dr["Multa"]);
            GestorGetInstance.ValorReceber = Convert.ToDecimal(dr["ValorReceber"]);
            GestorGetInstance.ValorCreditoCliente = Convert.ToDecimal(dr["ValorCreditoCliente"]);
            GestorGetInstance.Acrescimo = Convert.ToDecimal(dr["Acrescimo"]);
            GestorGetInstance.Abatimento = Convert.ToDecimal(dr["Abatimento"]);
            GestorGetInstance.Tarifa = Convert.ToDecimal(dr["Tarifa"]);
            GestorGetInstance.PlanoContaId = Convert.ToInt32(dr["PlanoContaId"]);
            GestorGetInstance.ClienteId = Convert.ToInt32(dr["ClienteId"]);
            GestorGetInstance.OrcamentoId = Convert.ToInt32(dr["OrcamentoId"]);
            GestorGetInstance.FuncionarioId = Convert.ToInt32(dr["FuncionarioId"]);
            GestorGetInstance.CentroCustoId = Convert.ToInt32(dr["CentroCustoId"]);
            GestorGetInstance.ContaBoletoId = Convert.ToInt32(dr["ContaBoletoId"]);
            GestorGetInstance.RemessaId = Convert.ToInt32(dr["RemessaId"]);
            GestorGetInstance.NossoNumero = Convert.ToString(dr["NossoNumero"]);
            return GestorGetInstance;
        }
		
		
        /// <summary>
        /// Returns every matching title as a detached Receber built by GetInstance. None of them is
        /// attached to the NHibernate session.
        /// </summary>
        public static List<Receber> ListaReceber(string filtro)
        {
            List<Receber> returnList = new List<Receber>();
            MySqlCommand commandList = null;
            MySqlDataReader drList = null;
            try
            {
                returnList = new List<Receber>();
                commandList = Conexao.GetInstance().OpenSession().Connection.CreateCommand() as MySqlCommand;
                commandList.CommandText = @"select r.id, r.Notificacao, r.ContaBancariaId, r.telefoneid, r.enderecoid, r.Descricao, r.datavencimento, r.DataEmissao, r.VencimentoInicial,
					r.VencimentoUltimo, r.TipoBoleto, r.Notificacao, b.nomebanco, cb.bancoid, tc.nome NomeTelefone, cr.ddd DDDTelefone, tc.Numero Telefone,
					ec.Endereco NomeEndereco, ec.Logradouro Endereco, ec.uf, ec.CEP, ec.Cidade, ec.Bairro,
					cb.NomeConta NomeContaBancaria, cb.NrConta ContaBancaria, cb.Conta, cb.Agencia, b.nome SiglaBanco, b.Nome NomeBanco, cb.Agencia ContaAgencia, cb.Conta ContaConta,
					c.id ClienteId, c.Documento ClienteDoc, c.Nome ClienteNome, rpc.idReceber IdParcelaVinculada,
					rpc.DataVencimentoOriginal VencimentoOriginal, cr.DataVencimentoOriginalPrimeiro VencimentoOriginalPrimeiro, cr.DataVencimentoOriginalUltimo,
					cr.DataPrimeiroVencimentoParcelaVinculada CDataPrimeiroVencimentoParcelaVinculada, cr.DataUltimoVencimentoParcelaVinculada CDataUltimoVencimentoParcelaVinculada, cr.ClienteDoc CClienteDoc,
					cr.ClienteNome CClienteNome, cr.Telefone CClienteTelefone, cr.DataVencimentoOriginalPrimeiro,
					f.nome FuncionarioNome, f.cpf FuncionarioCPF, cc.nome CentroCustoNome, cr.UltimoRecebimento, cr.UltimoRecebimento StrUltimoRecebimento, cr.Status, cr.Status StrStatus, cr.PlanoContaId,
					pc.Descricao PlanoContaNome, coalesce(c.id, 0) ClienteId, coalesce(o.Id,0) OrcamentoId, coalesce(f.Id,0) FuncionarioId,
					coalesce(cc.Id,0) CentroCustoId, coalesce(cb.Id,0) ContaBoletoId, cr.ValorReceber, cr.ValorRecebido,
					cr.NossoNumero, cc.BairroInscEstCli, cc.CidadeCEPCli, cc.UfCLi, r.Tipo, brem.Add addremessacartorio, r.fatura, r.NossoNumeroFatura, r.NrDocumentoFatura, c.ddd,
					c.telefone clientetelefone, c.FocusNfe, r.Id RemessaId, r.FatorVencimento,
					r.CodigoBarra
					from receber r
						left join telefone tc on tc.id = r.TelefoneId
                        left join contacorrente cb on cb.id = r.ContaBoletoId
                        left join telefone tcr on tc.id = tcr.TelefoneId
                        left join endereco ec on ec.Id = r.EnderecoId
                        left join endereco ecr on ec.Id = ecr.EnderecoId
						left join contabancaria cb on cb.Id = r.ContaBancariaId
						left join obterfranqueadobanco fb on fb.ContaBoletoId = cb.Id
						left join franqueado f on f.Id = fb.FranqueadoId
						left join bancos b on b.Id = cb.BancoId
						left join cliente c on c.Id = f.ClienteId
						left join centrocusto cc on cc.Id = cb.CentroCustoId
						left join receberparcela rpc on rpc.RecebimentoId = r.Id
						left join orcamentovendaparcela opv on opv.RecebimentoId = r.Id
						left join orcamentovenda o on o.Id = opv.OrcamentoVendaId
						left join orcamentovendaobterreceber orov on orov.OrcamentoVendaParcelaId = opv.Id
						left join planocontas pc on pc.Id = r.PlanoContaId
						left join brequisicoemlote brem on brem.R = r.Id and brem.Tabela = 'receber' and brem.tipo = 'receber'
					";
                // filtro is appended verbatim after " where ", so it must be SQL condition text
                // that uses the aliases of the query. An empty or whitespace filtro returns all
                // rows.
                if (!string.IsNullOrWhiteSpace(filtro))
                {
                    commandList.CommandText = string.Concat(commandList.CommandText, Environment.NewLine, " where ", filtro);
                }
                drList = commandList.ExecuteReader();
                while (drList.Read())
                {
                    returnList.Add(GetInstance(drList));
                }
            }
            finally
            {
                // The reader is disposed before the command, and both run even when the query or
                // the mapping throws.
                if (drList != null)
                {
                    drList.Dispose();
                }

                if (commandList != null)
                {
                    commandList.Dispose();
                }
            }
            return returnList;
        }

        /// <summary>
        /// Writes only the RemessaId column of this title's row. The Remessa reference and the
        /// RemessaId property of this object are not changed. A null remessa throws at remessa.Id.
        /// </summary>
        public virtual void VincularRemessa(BoletoRemessa remessa)
        {
            MySqlCommand commandVincularRemessa = null;
            try
            {
                commandVincularRemessa = Conexao.GetInstance().OpenSession().Connection.CreateCommand() as MySqlCommand;
                commandVincularRemessa.CommandText = @"update receber
						set RemessaId = @RemessaId
						where Id = @Id";
                commandVincularRemessa.Parameters.AddWithValue("@RemessaId", remessa.Id);
                commandVincularRemessa.Parameters.AddWithValue("@Id", Id);
                int quantidade = commandVincularRemessa.ExecuteNonQuery();
                // Zero affected rows means no receber row has this Id, and the method throws
                // instead of silently doing nothing.
                if (quantidade == 0)
                    throw new Exception("Nenhum Receber marcado pra ser removido do cartório não foi atualizado .");
            }
            finally
            {
                if(commandVincularRemessa != null)
                {
                    commandVincularRemessa.Dispose();
                }
            }
        }

        /// <summary>
        /// Works on rec and baixa, not on the instance it is called on. It uses a new
        /// MySqlConnection with its own transaction, separate from the NHibernate session's
        /// connection.
        /// </summary>
        public virtual void EstornarBaixaReceber(Receber rec, ReceberParcela baixa)
        {
            // The movement is captured before baixa is removed, so the bank reversal at the end
            // still has it.
            Movimento loteRemessa = baixa.Movimento;

            var conn = new MySqlConnection(Conexao.ObterStringConexao(false));
            // Controla a Transação
            MySqlTransaction trans2 = null;
            var vStatusReceberPagarEnum = StatusReceberPagarEnum.ABoleto;
            MySqlCommand commandEstornarBaixaReceber = null, commandEstornarBaixaReceberMovimento = null;
            string sqlEstornarReceber = null;

            try
            {
                try
                {
                    conn.Open();
                    trans2 = conn.BeginTransaction();
                    try
                    {
                        try
                        {
                            try
                            {
                                // The in-memory removal comes first because the remaining Count
                                // decides the new status.
                                rec.Recebimentos.Remove(baixa);

                                // Only titles that are currently paid or partly paid change
                                // status. With no payments left the title returns to ABoleto; with
                                // any left it becomes BaixadoParcialmente. Any other status is
                                // kept.
                                if (rec.Status == StatusReceberPagarEnum.Baixado || rec.Status == StatusReceberPagarEnum.BaixadoParcialmente)
                                {

                                    if (rec.Recebimentos.Count <= 0)
                                    {
                                        var vsRec = rec.Status = StatusReceberPagarEnum.ABoleto;
                                        vStatusReceberPagarEnum = vsRec;
                                    }
                                    else
                                    {
                                        var vsRec = rec.Status = StatusReceberPagarEnum.BaixadoParcialmente;
                                        vStatusReceberPagarEnum = vsRec;

                                    }
                                }
                                // For example, a title with 300 received and a baixa of 100 is
                                // written back as 200.
                                rec.ValorRecebido = rec.ValorRecebido - baixa.Valor;


                                rec.PreencherCamposReceber();

                                commandEstornarBaixaReceber = conn.CreateCommand();
                                try
                                {
                                    commandEstornarBaixaReceber.Transaction = trans2;
                                    sqlEstornarReceber = @"delete r from receberparcela r
												where r.Id = @Id;";
                                    commandEstornarBaixaReceber.CommandText = sqlEstornarReceber;
                                    commandEstornarBaixaReceber.Parameters.AddWithValue("@Id", baixa.Id);
                                    // Deleting the payment row by its Id must affect one row; zero
                                    // rows aborts the whole transaction.
                                    if (commandEstornarBaixaReceber.ExecuteNonQuery() == 0)
                                        throw new Exception("Baixa não foi removida. ");
                                }
                                finally
                                {
                                    if (commandEstornarBaixaReceber != null)
                                    {
                                        commandEstornarBaixaReceber.Dispose();
                                    }
                                }

                                commandEstornarBaixaReceberMovimento = conn.CreateCommand();
                                try
                                {
                                    commandEstornarBaixaReceberMovimento.Transaction = trans2;
                                    sqlEstornarReceber = @"update receber
												set ValorRecebido = @ValorRecebido, 
													Status = @Status, 
													UltimoRecebimento = null
												where Id = @Id";
                                    commandEstornarBaixaReceberMovimento.CommandText = sqlEstornarReceber;
                                    // The value written is read from rec.Status, so a status
                                    // outside the two paid states is written back unchanged. The
                                    // enum name is stored as text.
                                    vStatusReceberPagarEnum = rec.Status;
                                    commandEstornarBaixaReceberMovimento.Parameters.AddWithValue("@Status", vStatusReceberPagarEnum.ToString());
                                    commandEstornarBaixaReceberMovimento.Parameters.AddWithValue("@ValorRecebido", rec.ValorRecebido);
                                    commandEstornarBaixaReceberMovimento.Parameters.AddWithValue("@UltimoRecebimento", rec.UltimoRecebimento);
                                    // UltimoRecebimento is cleared to NULL in the SQL itself
                                    // rather than recomputed from the remaining payments.
                                    commandEstornarBaixaReceberMovimento.Parameters.AddWithValue("@Id", rec.Id);
                                    if (commandEstornarBaixaReceberMovimento.ExecuteNonQuery() == 0)
                                        throw new Exception("Baixa não foi removida databasenão foi removida. ");
                                }
                                finally
                                {
                                    if (commandEstornarBaixaReceberMovimento != null)
                                    {
                                        commandEstornarBaixaReceberMovimento.Dispose();
                                    }
                                }

                                trans2.Commit();
                            }
                            catch (Exception)
                            {
                                // Any failure in the steps above rolls back both the delete and
                                // the update together, then rethrows.
                                trans2.Rollback();
                                throw;
                            }
                        }
                        finally
                        {
                            // Runs after commit or rollback alike: it clears the session and
                            // reloads rec, so the in-memory edits made above are replaced by what
                            // the database now holds.
                            Conexao.GetInstance().OpenSession().Clear();
                            Conexao.GetInstance().OpenSession().Refresh(rec);
                        }
                    }
                    finally
                    {
                        if (trans2 != null)
                        {
                            trans2.Dispose();
                        }
                    }
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Dispose();
                    }
                }
                try
                {
                    // The bank movement is reversed only when bank integration is enabled. This
                    // happens after the database transaction has committed, so a failure here
                    // leaves the reversal saved and is rethrown with its message prefixed.
                    if (AppInfo.Configuracao.IntegracaoBancaria)
                    {
                        loteRemessa.EstornarMovimento(true, false);
                    }

                }
                catch (Exception ex)
                {
                    throw new Exception("Erro ao estornar baixa com o banco" + ex.Message);
                }

            }
            catch (Exception e)
            {

                throw e;
            }
        }
        
        /// <summary>
        /// Maps a bank code to the zero-padding width for the nosso número: 1 for "389", "085" and
        /// "409", 2 for "237", and 0 for any other code or for null.
        /// </summary>
        int ObterTamanhoNossoNumero(string ReceberBancoSiglaNumroBanco)
        {
            int TipoINstrucao = 0;

            switch (ReceberBancoSiglaNumroBanco)
            {
                case "389":
                    TipoINstrucao = 1;
                    break;
                case "085":
                    TipoINstrucao = 1;
                    break;
                case "409":
                    TipoINstrucao = 1;
                    break;
                case "237":
                    TipoINstrucao = 2;
                    break;
            }
            return TipoINstrucao;
        }

        public virtual string Descricao { get; set; }
        /// <summary>
        /// Used as the boleto's original due date, and as its actual due date when
        /// DataUltimoVencimento is null.
        /// </summary>
        public virtual DateTime VencimentoInicial { get; set; }
        public virtual DateTime? DataUltimoVencimento { get; set; }
        public virtual string TipoBoleto { get; set; }
        /// <summary>
        /// Copied as-is into the Boleto's two instruction lines.
        /// </summary>
        public virtual string Instrucao1 { get; set; }
        public virtual string Instrucao2 { get; set; }
        public virtual string Notificacao { get; set; }
        public virtual decimal Valor { get; set; }
        public virtual decimal Desconto { get; set; }
        public virtual decimal Juros { get; set; }
        public virtual decimal Multa { get; set; }
        public virtual decimal Acrescimo { get; set; }
        public virtual decimal Abatimento { get; set; }
        public virtual decimal Tarifa { get; set; }

        /// <summary>
        /// Nomes com que o boleto (BoletoUtil.GerarBoletoV2) e o orçamento lêem o título: o código é o
        /// Id; emissão, vencimento e multa final são os campos do título.
        /// </summary>
        public virtual int Codigo { get { return Id; } }
        /// <summary>
        /// Writes through to DataEmissao, so both names always hold the same value. Vencimento does
        /// the same for DataVencimento, while MultaFinal can only be read.
        /// </summary>
        public virtual DateTime Emissao { get { return DataEmissao; } set { DataEmissao = value; } }
        public virtual DateTime? Vencimento { get { return DataVencimento; } set { DataVencimento = value; } }
        public virtual decimal MultaFinal { get { return ValorMultaFinal; } }

        /// <summary>
        /// Nada no código diz que campos do título preencher ao estornar uma baixa.
        /// </summary>
        public virtual void PreencherCamposReceber()
        {
            throw new NotSupportedException("Receber.PreencherCamposReceber não está oculto, mas nada no código diz o que faz.");
        }
    }


}
