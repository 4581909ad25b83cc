/*
 * Defines a named set of extra fields, mapped to info_adicional, in which both the description and
 * the module are required. Its items are held in ListaItens. PreExcluir refuses deletion while any
 * Contrato references the set through info_adicional_id.
 */
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using Gestor.Models.Servico;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Sistema
{
    [Table("info_adicional")]
    public class InfoAdicional : ModeloBase
    {
        private string descricao;
        private string modulo;
        /// <summary>
        /// The list starts empty, so callers can add items without a null check. The setter
        /// replaces the whole list without calling PropertyHasChanged, and the list has no Column
        /// attribute.
        /// </summary>
        private List<InfoAdicionalItem> listaItens = new List<InfoAdicionalItem>();

        public InfoAdicional()
        {
        }

        [Column("descricao")]
        [Required(ErrorMessage = "Preencha o campo Descrição.")]
        public string Descricao
        {
            get => descricao;
            set
            {
                descricao = value;
                PropertyHasChanged();
            }
        }

        [Column("modulo")]
        [Required(ErrorMessage = "Preencha o campo Módulo")]
        public string Modulo
        {
            get => modulo; 
            set
            {
                modulo = value;
                PropertyHasChanged();
            }
        }

        public List<InfoAdicionalItem> ListaItens
        {
            get => listaItens; 
            set => listaItens = value;
        }

        public override void PreExcluir(CRUDController controller = null)
        {
            // A new CRUDController is built only when none is passed. The check then throws if any
            // Contrato row has info_adicional_id equal to this record; otherwise the method
            // returns without doing anything.
            if (controller == null) controller = new CRUDController();
            // Impede que a informação adicional seja excluída se já estiver sendo usada.
            if (controller.ExisteRegistros<Contrato>("info_adicional_id", this))
                throw new Exception("Esta combinação de informação adicional já está sendo usada em um ou mais registros de Contrato, " +
                    "e não pode ser excluída.");
        }
    }
}
