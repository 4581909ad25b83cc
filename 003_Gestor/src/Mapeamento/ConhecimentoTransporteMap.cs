/*
 * Fluent NHibernate maps for two child records of a transport document, a driver entry and a
 * quantity entry, each keyed by Id and tied to its parent through the CTe reference.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
using System;

namespace Gestor.Mapeamento
{
    public class ConhecimentoTransporteMotoristaMap : ClassMap<ConhecimentoTransporteMotorista>
    {
        public ConhecimentoTransporteMotoristaMap() : base()
        {
            Id(o => o.Id);
            Map(o => o.Nome);
            Map(o => o.CPF);
            References(o => o.CTe);
            // Nullable, so a driver entry may hold only its own Nome and CPF without pointing to a
            // Motorista row.
            References(o => o.Motorista).Nullable();
        }
    }

    public class ConhecimentoTransporteQuantidadeMap : ClassMap<ConhecimentoTransporteQuantidade>
    {
        public ConhecimentoTransporteQuantidadeMap() : base()
        {
            Id(o => o.Id);
            Map(o => o.CodigoUnidade);
            Map(o => o.TipoMedida);
            Map(o => o.Quantidade);
            References(o => o.CTe);
        }
    }
}
