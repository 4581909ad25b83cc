using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dapper;
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Models.Sistema;

namespace Gestor.Controllers.Sistema
{
    /// <summary>
    /// Configurações de uma empresa: os pares chave/valor da tabela configuracao (ConfigData)
    /// postos nas propriedades de Configuracao cujo [Configuracao] tem o nome da chave.
    /// </summary>
    public class ConfiguracaoController : CRUDController
    {
        /// <summary>
        /// Configuração da empresa, ou null quando ela não tem nenhuma gravada. Lida numa cópia da
        /// conexão do programa: o construtor da NotaFiscal a pede enquanto a leitura das notas ainda
        /// ocupa a conexão compartilhada.
        /// </summary>
        public static Configuracao GetConfiguracao(int empresaId)
        {
            List<ConfigData> dados;
            using (var conexao = Conexao.GetCopiaConexao())
                dados = conexao.Query<ConfigData>(
                    "SELECT empresa_id AS EmpresaId, chave AS Chave, valor AS Valor FROM configuracao WHERE empresa_id = @empresaId",
                    new { empresaId }).ToList();
            if (dados.Count == 0) return null;

            var configuracao = new Configuracao();
            foreach (var propriedade in typeof(Configuracao).GetProperties())
            {
                var atributo = propriedade.GetCustomAttribute<ConfiguracaoAttribute>();
                var dado = atributo == null ? null : dados.FirstOrDefault(d => d.Chave == atributo.Nome);
                if (dado == null || dado.Valor == null || !propriedade.CanWrite) continue;

                var tipo = Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType;
                if (dado.Valor.Length == 0 && tipo != typeof(string)) continue;
                object valor;
                if (tipo.IsEnum) valor = Enum.Parse(tipo, dado.Valor);
                else if (tipo == typeof(bool)) valor = dado.Valor.ToBool();
                else valor = Convert.ChangeType(dado.Valor, tipo, System.Globalization.CultureInfo.InvariantCulture);
                propriedade.SetValue(configuracao, valor);
            }
            return configuracao;
        }

        public static Configuracao Get(int empresaId)
        {
            return GetConfiguracao(empresaId);
        }

        public static Configuracao ConsultaConfiguracaoPorCodigoEmpresa(int empresaId)
        {
            return GetConfiguracao(empresaId);
        }
    }
}
