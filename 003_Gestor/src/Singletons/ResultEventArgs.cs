/*
 * Event data for an operation's outcome: per-instance cancel, success, retry, error and text
 * fields, plus two static flags shared by every instance.
 */
using System;

namespace Singletons
{
    public sealed class ResultEventArgs : EventArgs
    {
        /// <summary>
        /// Cancellation and the error have no public setter, so only same-assembly code sets them
        /// through these fields.
        /// </summary>
        internal bool isCancelled;
        internal bool isSuccess;
        internal bool isRetryable;
        internal Exception error;
        /// <summary>
        /// Static, so setting ShowDetails or LogToFile through any instance changes what all
        /// instances report.
        /// </summary>
        internal static bool showDetails;
        internal static bool logToFile;
        public string Title;
        public string Message;
        public string Details;

        /// <summary>
        /// Each flag starts true when its looked-up integer is non-zero, false when zero.
        /// </summary>
        static ResultEventArgs()
        {
            showDetails = IntConstants.GetIndex(323012) != 0;
            logToFile = IntConstants.GetIndex(323016) != 0;
        }

        public bool IsCancelled => isCancelled;

        public bool IsSuccess
        {
            get
            {
                return isSuccess;
            }
            set
            {
                isSuccess = value;
            }
        }

        public bool IsRetryable
        {
            get
            {
                return isRetryable;
            }
            set
            {
                isRetryable = value;
            }
        }

        public Exception Error => error;

        public bool ShowDetails
        {
            get
            {
                return showDetails;
            }
            set
            {
                showDetails = value;
            }
        }

        public bool LogToFile
        {
            get
            {
                return logToFile;
            }
            set
            {
                logToFile = value;
            }
        }
    }
}
