/*
 * Carries the username, email, password and display name sent to register a user.
 */
namespace Gestor.Classes.Chat
{    
    public class RegisterUserRequest
    {
        public string Username { get; set; }

        public string Email { get; set; }

        public string Pass { get; set; }

        public string Name { get; set; }
    }
}
