/*
 * An exit rule that adds a Uuid, which holds a fresh GUID string per instance and can be replaced
 * through its setter.
 */
using System;

namespace Gestor.Modelos
{
    public class TributoTipoMovimentacaoSai : TributoTipoMovimentacaoRegra
    {
        private string _uuid = Guid.NewGuid().ToString();

        public TributoTipoMovimentacaoSai()
        {
        }

        public virtual string Uuid {
            get => _uuid;
            set => _uuid = value;
        }
    }
}
