/*
 * Pairs a success flag with the member record for one user.
 */
namespace Gestor.Classes.Chat
{    
    public class UserInfoResult
    {
        public bool Success { get; set; }

        public MemberUser User { get; set; }
    }
}
