using System.Collections.Generic;
using FluentNHibernate;
using FluentNHibernate.MappingModel;
using FluentNHibernate.MappingModel.Identity;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// Os mapas do assembly, como SessionFactory.GetConfig os registra. Onde o nome da tabela de um mapa é um valor
    /// oculto (StringTable, nulo aqui), a classe fica com a tabela que o FluentNHibernate lhe daria sem Table(): o nome da classe.
    /// Uma coluna de nome oculto (.Column(StringTable...)) fica com o nome da propriedade, como um Map sem nome.
    /// O Id de um registro novo, que o NHibernate acharia construindo a classe (há construtores com chamadas ocultas),
    /// é o padrão do tipo do Id.
    /// Um Schema(null) (NaturezaOperacaoMap), ou nenhum, é o próprio banco da conexão, como Util.NomeBancoDeDados() dá aos outros
    /// mapas; dito por nome, para que a chave estrangeira de uma tabela de outro banco (Schema("contacorrente")) o ache.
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
                    if (classe.Schema == null)
                        classe.Set(x => x.Schema, Layer.UserSupplied, SessionFactory.BancoDados);
                    var id = classe.Id as IdMapping;
                    if (id != null && id.UnsavedValue == null)
                        id.Set(x => x.UnsavedValue, Layer.UserSupplied, id.Type.GetUnderlyingSystemType().IsValueType ? "0" : "null");
                    foreach (var propriedade in classe.Properties)
                        foreach (var coluna in propriedade.Columns)
                            if (coluna.Name == null)
                                coluna.Set(x => x.Name, Layer.UserSupplied, propriedade.Name);
                }
            return mapeamentos;
        }
    }
}
