/*
 * Stock widget row on the dashboard: a product's Id, Descricao and decimal Estoque quantity.
 */
using Gestor.Atributos;

namespace Gestor.Dto.Dashboard
{
    [Endpoint("dashboard/widget/estoque")]
    public class EstoqueMinimoDto
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public decimal Estoque { get; set; }
    }
}
