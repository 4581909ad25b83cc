// Stand-in for Rocket.Chat.Net (the real one can't be had here): the chat room record the project
// extends. The chat server itself is not reached from here.
using System;
using System.Collections.Generic;
using Rocket.Chat.Net.Enums;

namespace Rocket.Chat.Net.Enums
{
    public enum RoomType
    {
        Channel,
        PrivateGroup,
        DirectMessage
    }
}

namespace Rocket.Chat.Net.Interfaces { internal static class NamespaceMarker { } }

namespace Rocket.Chat.Net.Models
{
    public class RoomInfo
    {
        public string ID { get; set; }
        public RoomType Type { get; set; }
        public string Topic { get; set; }
        public IList<string> Users { get; set; }
        public int Unread { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public string LastMessage { get; set; }
        public string T { get; set; }
        public string B { get; set; }
        public string Name { get; set; }
        public string Username { get; set; }
    }
}
