using System.Collections.Generic;
using FluentNHibernate;
using FluentNHibernate.MappingModel;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// Os mapas do assembly, como SessionFactory.GetConfig os registra. Onde o nome da tabela de um mapa é um valor
    /// oculto (StringTable, nulo aqui), a classe fica com a tabela que o FluentNHibernate lhe daria sem Table(): o nome da classe.
    /// Uma coluna de nome oculto (.Column(StringTable...)) fica com o nome da propriedade, como um Map sem nome.
    /// Um Schema(null) (NaturezaOperacaoMap) é o próprio banco da conexão, como Util.NomeBancoDeDados() dá aos outros mapas.
    /// </summary>
    public class ModeloPersistencia : PersistenceModel
    {
        public override IEnumerable<HibernateMapping> BuildMappings()
        {
            var mapeamentos = new List<HibernateMapping>(base.BuildMappings());
            foreach (var mapeamento in mapeamentos)
                foreach (var classe in mapeamento.Classes)
                {
                    if (classe.TableName == null)
                        classe.Set(x => x.TableName, Layer.UserSupplied, "`" + classe.Type.Name + "`");
                    if (classe.IsSpecified("Schema") && classe.Schema == null)
                        classe.Set(x => x.Schema, Layer.UserSupplied, SessionFactory.BancoDados);
                    foreach (var propriedade in classe.Properties)
                        foreach (var coluna in propriedade.Columns)
                            if (coluna.Name == null)
                                coluna.Set(x => x.Name, Layer.UserSupplied, propriedade.Name);
                }
            return mapeamentos;
        }
    }
}
