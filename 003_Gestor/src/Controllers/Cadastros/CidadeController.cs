/*
 * Looks up one Cidade through the inherited Get<T>, matching either the IBGE code column or the
 * name column with a parameterized equality condition.
 */
using Gestor.Controllers.Core;
using Gestor.Models.Cadastros;
using Gestor.Padrao;

namespace Gestor.Controllers.Cadastros
{
    public class CidadeController : CRUDController
    {

        public CidadeController() : base()
        {

        }
        public Cidade BuscarPorIBGE(long codigoIbge)
        {
            return Get<Cidade>("cid_BRCodigoIBGE =@cid_BRCodigoIBGE", new { cid_BRCodigoIBGE = codigoIbge });
        }
        public Cidade BuscarPorNome(string nome)
        {
            // Equality comparison, so the name must match the stored value exactly.
            return Get<Cidade>("cid_cNome_r =@cid_cNome_r", new { cid_cNome_r = nome });
        }
    }
}
