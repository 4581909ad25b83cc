/*
 * Inserts one equipment-data row for a service order with Dapper, over the connection that DAO
 * exposes, rather than through a mapped save. SalvarDAO first requires a selected additional
 * description with a nonzero Id. It then builds an anonymous object whose property names match the
 * SQL placeholders and runs a single parameterized insert.
 */
using Dapper;
using FluentNHibernate.Mapping;
using Gestor.Modelos.Estoque;
using System;

namespace Gestor.Modelos
{
    public class OrdemServicoDadosEquipamento : Modelo
    {
        public OrdemServicoDadosEquipamento() { }
        public virtual OrdemServico OrdemServico { get; set; }
        public virtual DescricaoAdicional DescricaoAdicional { get; set; }
        public virtual String ConteudoCampo { get; set; }

        public virtual void SalvarDAO()
        {
            System.Object para_1;

            // Both a missing description and an unsaved one with Id 0 are rejected before any SQL
            // runs.
            if (DescricaoAdicional == null || DescricaoAdicional.Id == 0) throw new Exception("Opp! Selecione a descriçao adicional.");

            // OrdemServico must be set, or building these parameters throws. The row's ID comes
            // from Id and is inserted as given.
            para_1 = new
            {
                ID_TIPOEQUIPAMENTOITEM = DescricaoAdicional.Id,
                ID_ORDEMSERVICO = OrdemServico.Id,
                Equipamento = ConteudoCampo,
                ID = Id
            }
                  ;

            // Dapper binds each @name to the matching property of para_1. COMPXML is written as
            // the literal 0, and ConteudoCampo goes into the EQUIPAMENTO column.
            String sqlInsert = "insert into ORDEMSERVICODADOSEQUIPAMENTO " +
                        "(COMPXML, " +
                        "ID_TIPOEQUIPAMENTOITEM, " +
                        "ID_ORDEMSERVICO, " +
                        "EQUIPAMENTO, " +
                        "ID) " +
                         "values (0," +
                        "@ID_TIPOEQUIPAMENTOITEM, " +
                        "@ID_ORDEMSERVICO, " +
                        "@Equipamento, " +
                        "@ID)";
            DAO.GetConnection().Execute(sqlInsert, para_1);
        }
    }
}
