/*
 * Authentication reply carrying an access token, with Error and Pessoa left null unless set.
 */
using Gestor.Models.Pessoas;

namespace Gestor.Dto.Core
{
    public class AutenticacaoResponseDto
    {
        public string Error { get; set; } = null;
        public string AccessToken { get; set; }
        public Pessoa Pessoa { get; set; } = null;
    }
}
