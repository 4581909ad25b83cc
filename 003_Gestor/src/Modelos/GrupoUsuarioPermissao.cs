using Gestor.Enums;

namespace Gestor.Modelos
{
    /// <summary>
    /// Direitos de um grupo de usuários sobre uma rotina (tabela grupousuariopermissao).
    /// </summary>
    public class GrupoUsuarioPermissao : ModeloSincronizacao
    {
        public GrupoUsuarioPermissao()
        {
        }

        public virtual string Rotina { get; set; }
        public virtual bool Acessar { get; set; }
        public virtual bool Alterar { get; set; }
        public virtual bool Excluir { get; set; }
        public virtual bool Incluir { get; set; }
        public virtual TipoRotinaEnum TipoRotina { get; set; }
        public virtual bool Liberar { get; set; }
        public virtual GrupoUsuario Grupo { get; set; }

        /// <summary>
        /// Os nomes com que PermissaoUtil lê e grava Incluir e Acessar.
        /// </summary>
        public virtual bool Gravar { get => Incluir; set => Incluir = value; }
        public virtual bool Utilizar { get => Acessar; set => Acessar = value; }
    }
}
