/*
 * Maps the Animal and AnimalRaca entities to their tables with Fluent NHibernate. Each animal
 * holds a many-to-one link to its breed, and both entities use the second-level cache.
 */
using FluentNHibernate.Mapping;
using Gestor.Modelos;
 
namespace Gestor.Mapeamento
{
   public class AnimalMap :ClassMap<Animal> 
    {
        public AnimalMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Apelido);
            this.Map(x => x.NomeCompleto);
            this.Map(x => x.Cor);
            this.Map(x => x.DataNascimento);
            this.Map(x => x.Sexo);
            this.Map(x => x.Observacoes);
            
            this.References(x => x.Raca);
            
            // Backticks make NHibernate quote the table name using the database dialect's
            // identifier quoting.
            this.Table("`Animal`");
			this.Cache.NonStrictReadWrite();
		}
	 }
   public class AnimalRacaMap :ClassMap<AnimalRaca> 
    {
        public AnimalRacaMap()
        {
            this.Id(x => x.Id);
            this.Map(x => x.Descricao);
              
             
            this.Table("`AnimalRaca`");
			this.Cache.NonStrictReadWrite();
		}
	 }
	 }
