/*
 * Maps VeiculoMotorista to its table with Fluent NHibernate, keeping the driver's name and Cnh as
 * columns.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
 
namespace Gestor.Mapeamento
{
   public class VeiculoMotoristaMap :ClassMap<VeiculoMotorista> 
    {
        public VeiculoMotoristaMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.NomeMotorista);
            this.Map(x => x.Cnh);
            
            this.References(x => x.Veiculo);
            // Veiculo and Motorista are each stored as a many-to-one foreign key.
            this.References(x => x.Motorista);
            
            this.Table("`VeiculoMotorista`");
			this.Cache.NonStrictReadWrite();
		}
	 }
	 }
