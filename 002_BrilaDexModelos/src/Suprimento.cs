/*
 * Suprimento is the pdv_suprimento flavour of SangriaSuprimentoBase. Its constructor fixes Tipo,
 * and that choice decides both the table used and the direction of the transfer.
 */
using System.Collections.Generic;
using System.Linq;

namespace BrilaDex.Modelos
{
    public class Suprimento : SangriaSuprimentoBase
    {
        public Suprimento()
        {
            this.Tipo = TipoSangriaSuprimentoBaseEnum.Suprimento;
        }

        /// <summary>
        /// Loads base records from pdv_suprimento and copies each one into a Suprimento with Tipo
        /// set, so that Sincronizar picks the company-to-user direction.
        /// </summary>
        public static List<Suprimento> CarregarSuprimentos(Conexao conexao, string filtro)
        {
            return SangriaSuprimentoBase.CarregarRegistros(conexao, filtro, TipoSangriaSuprimentoBaseEnum.Suprimento)
                    .Select(x => new Suprimento()
                    {
                        ID = x.ID,
                        CodigoRetaguarda = x.CodigoRetaguarda,
                        Data = x.Data,
                        Hora = x.Hora,
                        Historico = x.Historico,
                        MovimentoID = x.MovimentoID,
                        Sincronizado = x.Sincronizado,
                        Tipo = TipoSangriaSuprimentoBaseEnum.Suprimento,
                        Valor = x.Valor
                    }).ToList();
        }
    }
}
