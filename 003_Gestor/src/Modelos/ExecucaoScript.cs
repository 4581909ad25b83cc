/*
 * Persisted record of one script run: file name, execution date and a timestamp kept as text.
 */
using System;

namespace Gestor.Modelos
{
    public class ExecucaoScript : Modelo
    {
        public ExecucaoScript() { }

        public virtual string Arquivo { get; set; }

        public virtual DateTime DataExecucao { get; set; }

        public virtual string Timestamp { get; set; }
    }
}
