/*
 * Holds application settings as plain properties: whether the API is enabled, a secret, the API
 * base URL and default port, and named connection strings. Setters store values as given, without
 * validation or parsing.
 */
using Gestor.Enums;
using System.Collections.Generic;

namespace Gestor.Classes
{
    public class AppSettingsJson
    {
        private bool habilitarAPI;
        private string secret;
        private string apiBaseURL;
        private string apiDefaultPort;
        /// <summary>
        /// Starts as an empty dictionary, so lookups work before any assignment; the setter can
        /// still replace it, including with null.
        /// </summary>
        private Dictionary<string, string> connectionStrings = new Dictionary<string, string>();

        public AppSettingsJson()
        {

        }

        public Dictionary<string, string> ConnectionStrings
        {
            get
            {
                return this.connectionStrings;
            }
            set
            {
                this.connectionStrings = value;
            }
        }

        public bool HabilitarAPI
        {
            get
            {
                return this.habilitarAPI;
            }
            set
            {
                this.habilitarAPI = value;
            }
        }

        public string Secret
        {
            get
            {
                return this.secret;
            }
            set
            {
                this.secret = value;
            }
        }

        public string APIBaseURL
        {
            get
            {
                return this.apiBaseURL;
            }
            set
            {
                this.apiBaseURL = value;
            }
        }

        /// <summary>
        /// Kept as text; nothing here converts it to a number.
        /// </summary>
        public string APIDefaultPort
        {
            get
            {
                return this.apiDefaultPort;
            }
            set
            {
                this.apiDefaultPort = value;
            }
        }
    }
}
