/*
 * Pairs a success flag with the registered user's details from the response.
 */
namespace Gestor.Classes.Chat
{    
    public class RegisterResult
    {
        public RegisterUserResult User { get; set; }

        public bool Success { get; set; }
    }
}
