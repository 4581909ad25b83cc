/*
 * Links a BaixaGeral to one Titulo and records the Valor of that posting applied to it.
 */
namespace Gestor.Modelos
{
    public class BaixaGeralTitulo : Modelo
	{
		#region Contrutor
		public BaixaGeralTitulo()
		{
		}
		#endregion

		#region Propriedades
		public virtual BaixaGeral BaixaGeral { get; set; }

		public virtual Titulo Titulo { get; set; }

		public virtual decimal Valor { get; set; }
		#endregion
	}
}
