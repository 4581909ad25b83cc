/*
 * Record of one change: the table name, the changed record's code as a string, the modification
 * type and the time it happened.
 */
using System;

namespace Gestor.Modelos
{
    public class PAF_AlteracaoTabela : Modelo
    {
        public PAF_AlteracaoTabela()
        {

        }

        public virtual string Tabela { get; set; }

        public virtual string CodigoRegistro { get; set; }

        public virtual string TipoModificacao { get; set; }

        public virtual DateTime DataModificacao { get; set; }
    }
}
