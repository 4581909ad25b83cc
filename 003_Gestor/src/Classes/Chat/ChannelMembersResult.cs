/*
 * Wraps a success flag, an error message and the member list returned together.
 */
using System.Collections.Generic;

namespace Gestor.Classes.Chat
{    
    public class ChannelMembersResult
    {
        public bool Success { get; set; }

        public string Error { get; set; }

        public List<MemberUser> Members { get; set; }
    }
}
