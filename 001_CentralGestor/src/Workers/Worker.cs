using System;

namespace CentralGestor.Workers
{
    public delegate void OnLogEventHandler(
            object sender, EventArgs e, string txtLog);

    public interface IWorker
    {
        void IniciarWorker();
    }

    public class Worker : IWorker
    {
        public event OnLogEventHandler OnLog;

        protected virtual void OnLogHandler(EventArgs e, string txtLog)
        {
            if (OnLog != null)
                OnLog(this, e, txtLog);
        }

        internal void AddLog(string txtLog)
        {
            OnLogHandler(EventArgs.Empty, txtLog);
        }

        public virtual void IniciarWorker()
        {
            
        }
    }
}
