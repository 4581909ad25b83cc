/*
 * An entry of IMDFeRodo.veicReboque, shaped like IMDFeVeicTracao but without a condutor list. Its
 * rodado field is named tpRodo, not tpRod as in the traction vehicle.
 */
using Cybevia.DFe.Interop.Enums;

namespace Cybevia.DFe.Interop.Interfaces.MDFe
{
    public interface IMDFeVeicReboque
    {
        #region Propriedades
            string cInt { get; set; }
            string placa { get; set; }
            string RENAVAM { get; set; }
            /// <summary>
            /// tara, capKG and capM3 are int, so fractional weights or volumes cannot be stored.
            /// </summary>
            int tara { get; set; }
            int capKG { get; set; }
            int capM3 { get; set; }
            CTeTipoCarroceriaEnum tpCar { get; set; }
            CTeTipoRodadoEnum tpRodo { get; set; }
            string UF { get; set; }
            IMDFeProp prop { get; set; }
        #endregion Propriedades
    }
}
