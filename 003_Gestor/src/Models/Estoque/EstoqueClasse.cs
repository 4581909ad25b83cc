/*
 * Maps the estoque_classe table and adds a codigo column to what RegistroBasico provides; the
 * Codigo setter stores the text and reports "codigo" to the inherited Alterado.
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
    [Table("estoque_classe")]
    public class EstoqueClasse : RegistroBasico
    {
        private String codigo;
     
        public EstoqueClasse()
        {

        }

        [Column("codigo")]
        public String Codigo
        {
            get { return codigo; }
            set { codigo = value; Alterado("codigo"); }
        }
    }
}
