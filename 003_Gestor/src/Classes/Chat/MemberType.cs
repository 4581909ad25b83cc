/*
 * Chat member kinds: Usuario (0) or Suporte (1).
 */
namespace Gestor.Classes.Chat
{
    public enum MemberType
    {
        Usuario = 0,
        Suporte = 1
    }
}
