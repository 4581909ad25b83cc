/*
 * Guards unit saves: a new unit with Id 0 is rejected with ExceptionCustom when a unit with the
 * same code already exists; otherwise saving continues in the base CRUDController.
 */
using Gestor.Controllers.Core;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using Gestor.Padrao;
using System.Data;
using Serilog;

namespace Gestor.Controllers.Estoque
{
    public class UnidadeController : CRUDController
    {
        public UnidadeController() : base()
        {

        }
        public override void Salvar(ModeloBase registro, IDbTransaction transacao = null, bool ignorarLog = false)
        {
            // Only inserts are checked; records with a nonzero Id go straight to base.Salvar.
            if (registro.Id == 0)
            {
                if (ExisteRegistros<Unidade>("uni_cCodigo_r =@uni_cCodigo_r", registro, "Codigo"))
                {
                    throw new ExceptionCustom("Já existe unidade com esse código.");
                }
            }
            base.Salvar(registro, transacao, ignorarLog);
        }
    }
}
