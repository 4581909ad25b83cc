using System;

namespace Gestor.Atributos
{
    /// <summary>
    /// Atributo para associar um nome a uma propriedade, que representa
    /// uma configuração do sistema.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ConfiguracaoAttribute : Attribute
    {
        /// <summary>
        /// campoSenha defaults to false, so a setting counts as a password field only when that is
        /// stated explicitly.
        /// </summary>
        public ConfiguracaoAttribute(string nome, bool campoSenha = false)
        {
            Nome = nome;
            CampoSenha = campoSenha;
        }

        /// <summary>
        /// Nome da configuracão.
        /// </summary>
        public string Nome { get; set; }
        /// <summary>
        /// Flags the setting as a password; it is set only through the constructor argument or the
        /// setter.
        /// </summary>
        public bool CampoSenha { get; set; }
    }
}
