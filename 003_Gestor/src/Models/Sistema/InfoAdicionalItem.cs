/*
 * One field definition belonging to an InfoAdicional, mapped to info_adicional_item, with its
 * label, field type and required flag. Every setter calls PropertyHasChanged.
 */
using Gestor.Atributos;
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.Models.Servico;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Sistema
{
    [Table("info_adicional_item")]
    public class InfoAdicionalItem : ModeloBase
    {
        private string descricao;
        private TipoCampoInfoAdicionalEnum tipoCampo;
        private bool obrigatorio;
        /// <summary>
        /// This non-nullable int points at the parent InfoAdicional. It stays 0 until assigned, and
        /// nothing in this class sets it from a parent.
        /// </summary>
        private int infoAdicionalId;

        public InfoAdicionalItem()
        {
            // The default is assigned through the property, so a new item has already reported one
            // change and starts as a text field.
            TipoCampo = TipoCampoInfoAdicionalEnum.Texto;
        }

        [Column("descricao")]
        public string Descricao
        {
            get => descricao;
            set
            {
                descricao = value;
                PropertyHasChanged();
            }
        }

        [Column("tipo_campo")]
        public TipoCampoInfoAdicionalEnum TipoCampo
        {
            get => tipoCampo;
            set
            {
                tipoCampo = value;
                PropertyHasChanged();
            }
        }

        [Column("obrigatorio")]
        public bool Obrigatorio
        {
            get => obrigatorio;
            set
            {
                obrigatorio = value;
                PropertyHasChanged();
            }
        }

        [Column("info_adicional_id")]
        public int InfoAdicionalId
        {
            get => infoAdicionalId;
            set
            {
                infoAdicionalId = value;
                PropertyHasChanged();
            }
        }
    }
}
