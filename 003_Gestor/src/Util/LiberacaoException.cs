using System;

namespace Gestor.Ferramentas
{
    public class LiberacaoException : Exception
    {
        /// <summary>
        /// The message, the inner exception and the HResult are all taken from the wrapped
        /// exception.
        /// </summary>
        public LiberacaoException(Exception ex) : base(ex.Message, ex) { base.HResult = ex.HResult; }

        public new int HResult
        {
            get
            {
                return base.HResult;
            }
        }

        public ActiveLockErrCodeConstants Error
        {
            get
            {
                // HResult values that have no named member still convert, to an unnamed enum
                // value.
                return (ActiveLockErrCodeConstants)Enum.ToObject(typeof(ActiveLockErrCodeConstants), HResult);
            }
        }
    }
}
