using System;
using System.Collections.Generic;

namespace Gestor
{
    /// <summary>
    /// Preparo dos registros das grades antes de gravar (frmTributoAvancado). Nada no código diz o que o preparo faz.
    /// </summary>
    public static class HelperGestor
    {
        public static void TratarGridControlAntesSalvar<T>(List<T> registros)
        {
            throw new NotSupportedException("HelperGestor.TratarGridControlAntesSalvar não está oculto, mas nada no código diz o que faz.");
        }
    }
}
