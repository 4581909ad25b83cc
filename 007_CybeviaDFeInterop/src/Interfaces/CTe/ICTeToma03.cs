/*
 * Carries only the Toma choice as a CTeTomadorEnum, with no party details; ICTeToma4 adds those.
 */
namespace Cybevia.DFe.Interop.Interfaces.CTe
{
	public interface ICTeToma03
	{
		#region Properties
		Enums.CTeTomadorEnum Toma { get; set; }
		#endregion Properties
	}
}
