/*
 * Saves an Orcamento row to the database: it inserts a new row when Id is zero and updates the
 * existing row otherwise. SalvarDAO chooses the SQL text with that test, gets a command on the
 * connection from ConexaoSEFASingleton, binds every column as a named parameter and executes the
 * command once. If no rows are affected it throws, and after an insert it writes the generated key
 * back into Id. On any failure it adds the query text, the command and the status to the exception
 * and rethrows it.
 */
using FiscalBr.EFDFiscal.Interfaces;
using Gestor.Enums;
using Gestor.Interfaces;
using MySql.Data.MySqlClient;
using NHibernate.Criterion;
using System;
using Singletons;

namespace Gestor.Modelos
{
    public partial class Orcamento : Modelo, IRegistroExclusao
    {

        /// <summary>
        /// Persists the current field values of this instance in a single statement. It does not
        /// return the result: after an insert the new key is stored in Id, and if the statement is
        /// refused or affects no rows the caller gets an exception.
        /// </summary>
        public virtual void SalvarDAO()
        {
            // Despite its name, this holds the SQL text that was chosen. It is declared before the
            // try so that the catch can attach it, and it stays empty if the query lookup itself
            // fails.
            var stack_trace = string.Empty;
            // Declared outside the try so the catch can report it. It is still null if the failure
            // happens before ObterComando returns, and it is already disposed by the time the
            // catch runs.
            MySqlCommand comando = null;
            // Starts at the enum's default so the catch has a value to report when the exception
            // is thrown before Status is copied below.
            StatusOrcamentoEnum status_empresa_enum = default;
            int? status_orcamento = null;
            try
            {
                stack_trace = string.Empty;
                // The zero id marks a record that has not been saved yet. For example, Id 0
                // selects ORCAMENTO_INSERIR and Id 57 selects ORCAMENTO_ATUALIZAR; both statements
                // then get the same parameter set.
                if (Id == 0)
                {
                    stack_trace = SqlServico.ObterQuery(Tabelas.Tabela.ORCAMENTO_INSERIR);

                }
                else
                {
                    stack_trace = SqlServico.ObterQuery(Tabelas.Tabela.ORCAMENTO_ATUALIZAR);
                }
                comando = ConexaoFBServico.ObterComando(ConexaoSEFASingleton.GetInstance().ObterConexao());
                // The inner try/finally disposes the command on both success and failure before
                // control reaches the outer catch.
                try
                {
                    MinhasUtilidades.Dados.AdicionarComandoTexto(comando, stack_trace);
                    // Each parameter's name comes from SqlServico for the ORCAMENTO table and its
                    // value from ObterCampo on this instance. The id is bound on inserts too,
                    // where its value is still zero, so both queries can refer to the same names.
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ID), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ID));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_PESO_BRUTO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_PESO_BRUTO));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_PESO_LIQUIDO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_PESO_LIQUIDO));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_FRETE), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_FRETE));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_OUTROS), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_OUTROS));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_TOTAL_PRODUTOS), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_TOTAL_PRODUTOS));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_TOTAL_DESCONTO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_TOTAL_DESCONTO));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_TOTAL), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_TOTAL));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ENTREGA_TELEFONE), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ENTREGA_TELEFONE));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ENTREGA_ENDERECO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ENTREGA_ENDERECO));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ENTREGA_COMPLEMENTO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ENTREGA_COMPLEMENTO));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ENTREGA_NUMERO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ENTREGA_NUMERO));
                    // Status is copied into a local so the catch can include the value that was
                    // sent if execution fails.
                    status_empresa_enum = Status;
                    // The status is bound as the enum member's name string, not its numeric value.
                    ParametroServico.AdicionarParametro(comando.Parameters, new MySqlParameter(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_STATUS, status_empresa_enum.ToString()));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_MODELO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_MODELO));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_OBSERVACAO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_OBSERVACAO));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_NUMERO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_NUMERO));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_MOSTRAR_OBSERVACAO_PRODUTO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_MOSTRAR_OBSERVACAO_PRODUTO));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_VALIDADE), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_VALIDADE));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_DATA), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_DATA));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_DATA_ENTREGA), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_DATA_ENTREGA));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_END_COBRANCA), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_END_COBRANCA));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_COMPLEMENTO_ENDERECO_COBRANCA), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_COMPLEMENTO_ENDERECO_COBRANCA));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_DATA_ENTREGA_TIPO_TRANSPORTADORA), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_DATA_ENTREGA_TIPO_TRANSPORTADORA));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_FRETE_TIPO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_FRETE_TIPO));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_PLACA_RASTREADOR), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_PLACA_RASTREADOR));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_PLACA_ESTADO), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_PLACA_ESTADO));
                    // Related entities are bound as nullable ids, so a missing reference is stored
                    // as a database NULL instead of causing a NullReferenceException on .Id.
                    ParametroServico.AdicionarParametro(comando.Parameters, new MySqlParameter(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_MOVIMENTO_ID, (Movimento == null ? (int?)null : (int?)Movimento.Id)));
                    ParametroServico.AdicionarParametro(comando.Parameters, new MySqlParameter(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_CIDADE_ENTREGA_ID, (Entrega_Cidade == null ? (int?)null : (int?)Entrega_Cidade.Id)));
                    ParametroServico.AdicionarParametro(comando.Parameters, new MySqlParameter(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_CLIENTE_ID, (Correntista == null ? (int?)null : (int?)Correntista.Id)));
                    ParametroServico.AdicionarParametro(comando.Parameters, new MySqlParameter(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_TRANSPORTADORA_ID, (Transportadora == null ? (int?)null : (int?)Transportadora.Id)));
                    ParametroServico.AdicionarParametro(comando.Parameters, new MySqlParameter(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_REVENDA_ID, (Cliente == null ? (int?)null : (int?)Cliente.Id)));
                    ParametroServico.AdicionarParametro(comando.Parameters, new MySqlParameter(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_PLANO_PAGAMENTO_ID, (PlanoPagamento == null ? (int?)null : (int?)PlanoPagamento.Id)));
                    ParametroServico.AdicionarParametro(comando.Parameters, new MySqlParameter(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_PDV_ID, (PDVVenda == null ? (int?)null : (int?)PDVVenda.Id)));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_CORRENTISTA_BAIRRO_ID), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_CORRENTISTA_BAIRRO_ID));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ENTREGA_ENDERECO_BAIRRO_ID), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_ENTREGA_ENDERECO_BAIRRO_ID));
                    ParametroServico.AdicionarParametro(comando.Parameters, SqlServico.ObterParametro(Tabelas.Tabela.ORCAMENTO, Tabela_Campo.TABELA_CAMPO_ORCAMENTO_DATA_SAIDA), this.ObterCampo(Tabela_Campo.TABELA_CAMPO_ORCAMENTO_DATA_SAIDA));
                    // A zero row count means nothing was written. This happens, for example, when
                    // an update targets an Id that has no matching row. The exception message is
                    // the text that SqlServico returns for ORCAMENTO_REGISTRO_NAO_ALTERADO.
                    if (comando.ExecuteNonQuery() == 0)
                        throw new Exception(SqlServico.ObterQuery(Tabelas.Tabela.ORCAMENTO_REGISTRO_NAO_ALTERADO));

                    // Id is still zero here only on the insert path, because the update path never
                    // changes it. The key returned by ObterIdDaInsercao is cast to int, so a new
                    // record saved with Id 0 leaves with its generated key, and a second call then
                    // takes the update branch.
                    if (Id == 0)
                    {
                        this.Id = (int)SqlServico.ObterIdDaInsercao(comando);
                    }
                }
                finally
                {
                    // Runs before the outer catch, so the command that the catch attaches to the
                    // exception has already been disposed.
                    comando?.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Attaches the instance, the SQL text, the command and both status values to the
                // exception. The bare throw then rethrows the same exception object with its
                // original stack trace.
                ex.AdicionarStackTrace(this, stack_trace, comando, status_empresa_enum, status_orcamento);
                throw;
            }
        }

    }
}
