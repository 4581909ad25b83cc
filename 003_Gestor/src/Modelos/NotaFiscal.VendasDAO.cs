/*
 * Fiscal-note database access through Dapper: each method opens a session connection, takes its
 * SQL text from a string lookup and runs it. One method reads the linked Orcamento rows; the other
 * writes the note's id, access key, webservice reply, status and Orcamento id.
 */
using Dapper;

using System.Collections.Generic;

using System.Linq;

using Gestor.Enums;

using Gestor.Interfaces;

using Singletons;

#pragma warning disable 1591

namespace Gestor.Modelos

{

    public partial class NotaFiscal : Modelo, IRegistroExclusao

    {

        public virtual List<Orcamento> ListaVendas()
        {
            var connection = InternalHolder010.OpenSession().Connection;
            // The note itself is the parameter object, so Dapper binds parameters from its
            // properties by name; the last argument is Dapper's buffered flag, taken from a
            // constant lookup.
            return connection.Query<Orcamento>(StringTable.GetString(596706), this, null, IntConstants.GetIndex(283028) != 0).ToList();
        }

        public virtual void SalvarDadosDAO()
        {
            string sql = null;
            StatusNotaFiscalEnum status = default;
            sql = StringTable.GetString(597208);
            var connection = InternalHolder010.OpenSession().Connection;
            status = Status;

            // Status goes in as the enum member's name via ToString, not its number, and a null
            // Orcamento makes reading its Id throw.
            var result = connection.Query<int>(sql, 
            new
            {
                Id = (Id), 
                Chave = (ChaveAcesso),
                Mensagem = (RetornoWebservice),
                Status = (status.ToString()),
                Orcamento = Orcamento.Id
            }, null, IntConstants.GetIndex(283032) != 0).SingleOrDefault();
        }

    }
}
