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

        /// <summary>
        /// Grupo de administradores, e o valor que tinha ao carregar (frmGrupoUsuario); sem coluna no mapa.
        /// </summary>
        public virtual bool Administrador { get; set; }
        public virtual bool AdministradorOriginal { get; set; }
    }
}
