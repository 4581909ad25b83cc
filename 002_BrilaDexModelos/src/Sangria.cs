/*
 * Sangria is the pdv_sangria flavour of SangriaSuprimentoBase. Its constructor fixes Tipo, and
 * that choice decides both the table used and the direction of the transfer.
 */
using System.Collections.Generic;
using System.Linq;

namespace BrilaDex.Modelos
{
    public class Sangria : SangriaSuprimentoBase
    {
        public Sangria()
        {
            this.Tipo = TipoSangriaSuprimentoBaseEnum.Sangria;
        }

        /// <summary>
        /// Loads base records from pdv_sangria and copies each one into a Sangria with Tipo set, so
        /// that Sincronizar picks the user-to-company direction.
        /// </summary>
        public static List<Sangria> CarregarSangrias(Conexao conexao, string filtro)
        {
            return SangriaSuprimentoBase.CarregarRegistros(conexao, filtro, TipoSangriaSuprimentoBaseEnum.Sangria)
                    .Select(x => new Sangria() {
                        ID = x.ID,
                        CodigoRetaguarda = x.CodigoRetaguarda,
                        Data = x.Data,
                        Hora = x.Hora,
                        Historico = x.Historico,
                        MovimentoID = x.MovimentoID,
                        Sincronizado = x.Sincronizado,
                        Tipo = TipoSangriaSuprimentoBaseEnum.Sangria,
                        Valor = x.Valor
                    }).ToList();
        }
    }
}
