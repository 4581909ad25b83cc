/*
 * Maps the estoque_localizacao table, adding a single nullable endereco1_id column on top of
 * ModeloBase. Null means no link, and every assignment, including null, reports "endereco1_id" to
 * the inherited Alterado.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Dapper;
using Gestor.Atributos;
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using Gestor.Utilitarios;
using SharpBalanca.Utilitarios;
using System;

namespace Gestor.Models.Estoque
{
    [Table("estoque_localizacao")]
    public class EstoqueLocalizacao : ModeloBase
    {
        private Nullable<int> endereco1Id;
        
        public EstoqueLocalizacao()
        {

        }


        [Column("endereco1_id")]
        public Nullable<int> Endereco1Id
        {
            get { return endereco1Id; }
            set { endereco1Id = value; Alterado("endereco1_id"); }
        }
    }
}
