/*
 * Reports, through one flag, only whether a channel creation call succeeded.
 */
namespace Gestor.Classes.Chat
{    
    public class ChannelCreateResult
    {
        public bool Success { get; set; }
    }
}
