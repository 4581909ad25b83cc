/*
 * Turns one key/count pair into a Registro9900 record, formats it with EscreverCamposSped and
 * appends the text to the shared Buffer; any failure is logged with the pair and record, then
 * rethrown.
 */
using System;
using System.Collections.Generic;
using FiscalBr.Common.Sped;
using FiscalBr.EFDFiscal.Bloco9;
using Singletons;

namespace Gestor.Controllers
{
    public partial class SpedController {
        private sealed partial class LineBuffer {
            internal void WriteRecord(KeyValuePair<string,int> qtdEntry) {
                Registro9900 regAtual = null;
                DateTime? competencia = null;
                try {
                    var registro = new Registro9900();
                    registro.RegBlc = qtdEntry.Key;
                    registro.QtdRegBlc = qtdEntry.Value;
                    // regAtual is set only after both fields are filled, so the logger receives
                    // null if construction throws.
                    regAtual = registro;
                    Buffer = Buffer + EscreverCamposSped.EscreverCampos(regAtual, competencia, IntConstants.GetIndex(322068) != 0);
                } catch (Exception e) {
                    ExceptionLogger.LogExecuteException(e, this, qtdEntry, regAtual, competencia);
                    // A bare throw keeps the original stack trace for callers.
                    throw;
                }
            }
        }
    }
}
