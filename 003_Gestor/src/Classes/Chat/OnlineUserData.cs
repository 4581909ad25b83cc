/*
 * Name, username and status of an online user, and a wrapper listing several.
 */
using System.Collections.Generic;

namespace Gestor.Classes.Chat
{    
    public class OnlineUserData
    {
        public string Name { get; set; }

        public string Username { get; set; }    

        public string Status { get; set; }
    }    
    
    public class OnlineUserList
    {
        public List<OnlineUserData> Users { get; set; }
    }
}
