using System.Collections.Generic;

namespace Gestor.Modelos
{
    /// <summary>
    /// Grupo de usuários (tabela administracao.grupousuario) e as permissões de cada rotina.
    /// </summary>
    public class GrupoUsuario : ModeloSincronizacao
    {
        public GrupoUsuario()
        {
            this.Permissoes = new List<GrupoUsuarioPermissao>();
        }

        public virtual string Descricao { get; set; }

        public virtual IList<GrupoUsuarioPermissao> Permissoes { get; set; }

        public override string ToString()
        {
            return this.Descricao;
        }
    }
}
