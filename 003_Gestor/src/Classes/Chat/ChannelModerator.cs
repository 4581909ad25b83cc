/*
 * One moderator: id, username and display name.
 */
using Newtonsoft.Json;

namespace Gestor.Classes.Chat
{    
    public class ChannelModerator
    {
        /// <summary>
        /// Filled from the JSON key _id.
        /// </summary>
        [JsonProperty("_id")]
        public string Id { get; set; }

        public string Username { get; set; }

        public string Name { get; set; }
    }
}
