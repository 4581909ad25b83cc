/*
 * Maps grupo_usuario onto RegistroBasico and adds no members of its own. Its attributes attach the
 * strings "Sistema" and "Grupo de usuários".
 */
using Gestor.Atributos;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Permissao
{
    [Modulo("Sistema")]
    [Table("grupo_usuario")]
    [NomePermissao("Grupo de usuários")]
    public class GrupoUsuario : RegistroBasico
    {
        public GrupoUsuario()
        {
        }
    }
}
