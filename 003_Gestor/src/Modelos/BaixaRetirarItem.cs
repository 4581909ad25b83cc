/*
 * Holds one item of a baixa_retirar record and stores it in MySQL. SalvarDAO picks AtualizarDAO
 * when Id is positive and InserirDAO otherwise. Both of those bind the same fields through
 * Preencher, while RemoverDAO binds only the key. Each command runs on an open connection, and
 * zero affected rows is raised as an error. Failures are logged together with the command and
 * rethrown, and the command is always disposed.
 */
using System;
using MySql.Data.MySqlClient;

namespace Gestor.Modelos
{
	/// <summary>
	/// Modelo para a classe <see cref="BaixaRetirarItem"/>, responsável pelas informações da
	/// tabela baixa_retirar_item do banco de dados.
	/// </summary>
	public partial class BaixaRetirarItem : Modelo
	{
		public BaixaRetirarItem() { }

		/// <summary>
		/// The parent record; only its Id is sent, and it goes as a null parameter when no parent
		/// is set.
		/// </summary>
		public virtual BaixaRetirar BaixaRetirar { get; set; }
		public virtual int OrcamentoItemID { get; set; }
		public virtual decimal Quantidade { get; set; }
		public virtual int ProdutoID { get; set; }
		public virtual string ProdutoDescricao { get; set; }
		public virtual decimal ProdutoEstoque { get; set; }
		public virtual decimal ProdutoValorVenda { get; set; }
		public virtual decimal SaldoRetirar { get; set; }
		public virtual int VendaID { get; set; }

		/// <summary>
		/// Binds OrcamentoItemID, the parent's Id and Quantidade; with isUpdate it also binds ID
		/// under the INDENTIFICADOR_NOME parameter name, so updates carry the row key. The other
		/// properties are never sent by these commands.
		/// </summary>
		private void Preencher(MySqlCommand comandosql, bool isUpdate = false)
		{
			MySqlParameter parametro = comandosql.Parameters.Add(Conversao.ParameterName(nameof(BaixaRetirarItem.OrcamentoItemID)), OrcamentoItemID);
			MySqlParameterCollection parametrosql = comandosql.Parameters;
			parametrosql.Add(Conversao.ParameterName(nameof(BaixaRetirarItem.BaixaRetirar)), BaixaRetirar?.Id);
			MySqlParameter parametro2 = comandosql.Parameters.Add(Conversao.ParameterName(nameof(BaixaRetirarItem.Quantidade)), Quantidade);
			if (isUpdate)
			{
				MySqlParameter parametroupdate = comandosql.Parameters.Add(Conversao.ParameterName(nameof(INDENTIFICADOR_NOME)), ID);
			}
		}

		public virtual void InserirDAO()
		{
			MySqlCommand comandosql = default;
			try
			{
				comandosql = Conexao.ObterComando(ConexaoMySQL.ObterConexaoAberta());
				{
					comandosql.CommandText = SQLListarCampos.INSERIR_BAIXA_RETIRAR_ITEM;
					Preencher(comandosql);
					// Zero affected rows means nothing was written, so it is raised as an error
					// instead of passing silently.
					if (comandosql.ExecuteNonQuery() == 0) throw Configurar.ErroGeral(TraduzirTermo.Objeto_foi_manipulado_por_outro_computador);
				}
			}
			catch (Exception err)
			{

				Configurar.LogarExcecao(err, this, comandosql);
				// A bare throw rethrows the same exception with its stack trace, after it was
				// logged with the command for context.
				throw;
			}
			finally
			{
				// Runs on success and failure alike; the command is still null if ObterComando
				// threw.
				if (comandosql != null) comandosql.Dispose();
			}
		}

		public virtual void AtualizarDAO()
		{
			MySqlCommand comandosql = default;
			try
			{
				comandosql = Conexao.ObterComando(ConexaoMySQL.ObterConexaoAberta());
				{
					comandosql.CommandText = SQLListarCampos.ATUALIZAR_BAIXA_RETIRAR_ITEM;
					Preencher(comandosql, true);
					if (comandosql.ExecuteNonQuery() == 0) throw Configurar.ErroGeral(TraduzirTermo.Objeto_foi_manipulado_por_outro_computador);
				}
			}
			catch (Exception err)
			{

				Configurar.LogarExcecao(err, this, comandosql);
				throw;
			}
			finally
			{
				if (comandosql != null) comandosql.Dispose();
			}
		}

		public virtual void SalvarDAO()
		{
			try
			{
				// A positive Id marks an existing row: Id 5 goes to AtualizarDAO, Id 0 goes to
				// InserirDAO.
				if (this.Id > 0)
				{
					AtualizarDAO();
					return;
				}
				InserirDAO();
			}
			catch (Exception err)
			{
				Configurar.LogarExcecao(err, this);
				throw;
			}
		}

		public virtual void RemoverDAO()
		{
			MySqlCommand comandosql = default;
			try
			{
				comandosql = Conexao.ObterComando(ConexaoMySQL.ObterConexaoAberta());
				{
					comandosql.CommandText = SQLListarCampos.REMOVER_BAIXA_RETIRAR_ITEM;
					// Removal needs only the key, so Preencher is not used here.
					comandosql.Parameters.Add(Conversao.ParameterName(nameof(INDENTIFICADOR_NOME)), ID);
					if (comandosql.ExecuteNonQuery() == 0) throw Configurar.ErroGeral(TraduzirTermo.Objeto_foi_manipulado_por_outro_computador);
				}
			}
			catch (Exception err)
			{

				Configurar.LogarExcecao(err, this, comandosql);
				throw;
			}
			finally
			{
				if (comandosql != null) comandosql.Dispose();
			}
		}
	}

}
