/*
 * Pairs a success flag with the list of moderators a call returned.
 */
using System.Collections.Generic;

namespace Gestor.Classes.Chat
{    
    public class ChannelModeratorsResult
    {
        public bool Success { get; set; }

        public List<ChannelModerator> Moderators { get; set; }
    }
}
