/*
 * One chat member with identity, status, unread counters and room, read from JSON.
 */
using Newtonsoft.Json;

namespace Gestor.Classes.Chat
{   
    public class MemberUser
    {
        [JsonProperty("_id")]
        public string Id { get; set; }

        public string Username { get; set; }

        public string Name { get; set; }

        public string Status { get; set; }       

        public int LastUnreadCount { get; set; }

        public int UnreadCount { get; set; }

        public string RoomId { get; set; }

        /// <summary>
        /// Newtonsoft skips this property, so it is set only by code after deserializing.
        /// </summary>
        [JsonIgnore]
        public MemberType InternalType { get; set; }
    }
}
