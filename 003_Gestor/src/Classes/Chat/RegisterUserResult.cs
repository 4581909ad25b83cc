/*
 * Details of a registered user, with every field, Active included, kept as a string.
 */
using Newtonsoft.Json;

namespace Gestor.Classes.Chat
{    
    public class RegisterUserResult
    {
        /// <summary>
        /// Read from the JSON key _id.
        /// </summary>
        [JsonProperty("_id")]
        public string Id { get; set; }

        public string Type { get; set; }

        public string Status { get; set; }

        public string Active { get; set; }

        public string Name { get; set; }

        public string Usernam { get; set; }
    }
}
