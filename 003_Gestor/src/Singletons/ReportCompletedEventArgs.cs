/*
 * Carries the result of a finished report to event handlers: a success flag and an exception,
 * which may be null. Both are set by the constructor and read through get-only properties.
 */
namespace Singletons {
using System;

#nullable enable


        internal sealed class ReportCompletedEventArgs : EventArgs
        {
            internal bool succeededFlag;

            internal Exception errorValue;

            public ReportCompletedEventArgs(bool succeeded, Exception error)
            {
                succeededFlag = succeeded;
                errorValue = error;
            }

            public bool Succeeded
            {
                get
                {
                    return succeededFlag;
                }
            }

            public Exception Error
            {
                get
                {
                    return errorValue;
                }
            }
        }
}
