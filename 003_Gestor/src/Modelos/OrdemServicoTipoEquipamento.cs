/*
 * Equipment type with a description, an inactive flag and a list of items. ToString returns
 * Descricao, which is null until it is set.
 */
using System;
using System.Collections.Generic;

namespace Gestor.Modelos
{
    public class OrdemServicoTipoEquipamento : Modelo
    {
        public OrdemServicoTipoEquipamento()
        {
            // Items starts as an empty list, so a new instance can take items without a null
            // check.
            Items = new List<OrdemServicoTipoEquipamentoItem>();
        }

        public virtual String Descricao { get; set; }
        public virtual Boolean Inativo { get; set; }
        public virtual IList<OrdemServicoTipoEquipamentoItem> Items { get; set; }

        public override string ToString()
        {
            return this.Descricao;
        }
    }
}
