/*
 * Sends a string-table entry to a shared handler, then sets IND_MOV on Registro9001 of the shared
 * arquivoSped's Bloco9.
 */
using System;
using System.Text;
using Cybevia.SINPED.Interop.zzTableMappings;
using Cybevia.SINPED.Interop.Enums;
using Cybevia.SINPED.Interop.Classes.SPED.zzTableMappings;
using Cybevia.SINPED.Interop.Classes.SPED.Fiscal;
using Cybevia.SINPED.Interop.Classes;
using Cybevia.SINPED.Interop.Classes.FCont;
using Cybevia.SINPED.Interop.Classes.SPED;
using Singletons;
using AppServices = Singletons;

namespace Gestor.Ferramentas
{
    public static partial class SPEDUtil
    {
        private static void ProcessSpedFiscal()
        {
            try
            {
                AppServices.InstanceHolder00610.Invoke(AppServices.StringTable.GetString(464163));

                // The result is stored on the shared arquivoSped, since the method returns
                // nothing.
                arquivoSped.Bloco9.Registro9001.IND_MOV = IndMovEnum.BlocoSemDados;
            }
            catch (Exception ex)
            {
                ErroPadrao.Show(ex);
                // Rethrows after showing the error, so callers still see the failure with its
                // original stack trace.
                throw;
            }
        }
    }
}
