/*
 * Plain data holder pairing three integer counters with an untyped record list; it has no logic or
 * validation.
 */
using System.Collections.Generic;

namespace Gestor.Controllers
{
    public class RetornoMercos
    {
        public int meuspedidos_limitou_registros { get; set; }
        public int meuspedidos_requisicoes_extras { get; set; }
        public int meuspedidos_qtde_total_registros { get; set; }

        /// <summary>
        /// No initializer, so this stays null until assigned.
        /// </summary>
        public List<object> Registros { get; set; }
    }

}
