using Gestor.Controllers.Core;
using Gestor.Models.Core;

namespace Gestor.Controllers
{
    /// <summary>
    /// Gravação de um modelo pelo controller que o carrega.
    /// </summary>
    public static class GestorController
    {
        public static void Save(CRUDController controller, ModeloBase registro)
        {
            controller.Salvar(registro);
        }
    }
}
