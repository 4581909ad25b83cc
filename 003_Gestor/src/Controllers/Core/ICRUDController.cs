using Gestor.Atributos;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.Models.Pessoas;
using Gestor.Properties;
using SharpBal.Operations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Security.Policy;

namespace Gestor.Controllers.Core
{
    /// <summary>
    /// The generic record-handling contract for models derived from ModeloBase. Every write method
    /// takes an optional transaction: when it is null, each call stands on its own; when one is
    /// passed, the caller owns it and must commit or roll it back. ignorarLog defaults to false, so
    /// writes are logged unless the caller asks otherwise. Remover returns a bool and takes
    /// validarPermissao, which defaults to false, so permission is checked only on request. Count,
    /// Sum, Max and ExisteRegistros take a filter text together with a separate param object for
    /// its values, and the values belong in param rather than in the filter text. Count and
    /// ExisteRegistros use "id" as the key field by default. Max returns an int and takes the field
    /// before the filter, in a different order from Sum. GetAll defaults to an empty filter and a
    /// null param. SolicitarLiberacao defaults to the Liberar permission type with the release
    /// shown to the user, and idRegistro is 0 when there is no specific record.
    /// </summary>
    public interface ICRUDController
    {
        /// <summary>
        /// Método para validar o Model na inserção/atualização.
        /// </summary>
        /// <param name="registro"></param>
        void ValidarModel(ModeloBase registro);

        /// <summary>
        /// Salva um registro, independente se é inserir ou atualizar.
        /// </summary>
        /// <param name="registro"></param>
        /// <param name="transacao"></param>
        /// <param name="ignorarLog"></param>
        void Salvar(ModeloBase registro, IDbTransaction transacao = null, bool ignorarLog = false);

        /// <summary>
        /// Insere o registro na tabela do banco de dados.
        /// </summary>
        /// <param name="registro"></param>
        void Inserir(ModeloBase registro, IDbTransaction transacao = null, bool ignorarLog = false);

        /// <summary>
        /// Atualiza o registro na tabela do banco de dados.
        /// </summary>
        /// <param name="registro"></param>
        void Atualizar(ModeloBase registro, IDbTransaction transacao = null, bool ignorarLog = false);

        /// <summary>
        /// Remove registro da base de dados e torna-o, sem efeito, na aplicação.
        /// </summary>
        /// <param name="registro"></param>
        bool Remover(ModeloBase registro, IDbTransaction transacao = null, bool ignorarLog = false, bool validarPermissao = false);

        /// <summary>
        /// Retorna a quantidade de registros, de acordo com o param e filtro passado.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filtro"></param>
        /// <param name="param"></param>
        /// <param name="campoChave"></param>
        /// <param name="transacao"></param>
        /// <returns></returns>
        int Count<T>(string filtro, object param, string campoChave = "id", IDbTransaction transacao = null);

        /// <summary>
        /// Soma os valores de um campo da tabela, com base no filtro.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filtro"></param>
        /// <param name="param"></param>
        /// <param name="campo"></param>
        /// <param name="transacao"></param>
        /// <returns></returns>
        decimal Sum<T>(string filtro, object param, string campo, IDbTransaction transacao = null);

        /// <summary>
        /// Retorna o maior valor de determinado campo, de acordo com o filtro.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filtro"></param>
        /// <param name="param"></param>
        /// <param name="campo"></param>
        /// <param name="transacao"></param>
        /// <returns></returns>
        int Max<T>(string campo, string filtro, object param, IDbTransaction transacao = null);

        /// <summary>
        /// Retorna se existe registro para o filtro especificado.
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="param"></param>
        /// <param name="campoChave"></param>
        bool ExisteRegistros<T>(string filtro, object param, string campoChave = "id");

        /// <summary>
        /// Retorna o registro com base no ID especificado.
        /// </summary>
        /// <param name="id"></param>
        T Get<T>(int id);

        /// <summary>
        /// Retorna um registro que atenda aos parâmetros de filtro.
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="param"></param>
        T Get<T>(string filtro, object param);

        /// <summary>
        /// Retorna todos os registros que atendam os parâmetros passados.
        /// </summary>
        /// <param name="filtro"></param>
        /// <param name="param"></param>
        IEnumerable<T> GetAll<T>(string filtro = "", object param = null);

        /// <summary>
        /// Solicitar liberação de acesso para alguma rotina.
        /// </summary>
        /// <param name="rotina"></param>
        /// <param name="funcionario"></param>
        /// <param name="tipoPermissao"></param>
        /// <param name="descricaoLiberacao"></param>
        /// <param name="exibirLiberacao"></param>
        /// <returns></returns>
        RetornoPermissao SolicitarLiberacao(string rotina, Pessoa funcionario = null, TipoPermissaoEnum tipoPermissao = TipoPermissaoEnum.Liberar, string descricaoLiberacao = "", string tabela = "", int idRegistro = 0, string descAdicionalLog = "", bool exibirLiberacao = true);

        /// <summary>
        /// Copia os valores das colunas de um registro para outro.
        /// </summary>
        void CloneProperties(ModeloBase origem, ref ModeloBase destino, string[] camposIgnorados = null, bool ignorarId = false);
    }
}
