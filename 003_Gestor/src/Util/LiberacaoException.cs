using System;

namespace Gestor.Ferramentas
{
    public class LiberacaoException : Exception
    {
        /// <summary>
        /// The message and the inner exception are both taken from the wrapped exception.
        /// </summary>
        public LiberacaoException(Exception ex) : base(ex.Message, ex) { }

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
