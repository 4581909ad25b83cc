/*
 * Event data pairing an HttpWebRequest with the exception it raised; the constructor stores both
 * and get-only public properties return them.
 */
using System;
using System.Net;

namespace Singletons {
    internal sealed class RequestFailedEventArgs : EventArgs {
        internal HttpWebRequest RawRequest; 

        internal Exception RawError; 



        /// <summary>
        /// Neither argument is checked, so null values pass straight through to Request and Error.
        /// </summary>
        internal RequestFailedEventArgs(HttpWebRequest request, Exception error) {
            this.RawRequest = request;
            this.RawError = error;
        }
        
        
        public HttpWebRequest Request {
            get {
                return this.RawRequest;
            }
        }
        
        public Exception Error {
            get {
                return this.RawError;
            }
        }
    }
    
}
