using System;

namespace Gestor.Classes
{
    /// <summary>
    /// Outcome of a permission check: whether access was granted and which user is tied to it.
    /// </summary>
    public class RetornoPermissao
    {
        private bool _liberado;
        private string _usuario;

        /// <summary>
        /// Starts denied with an empty user, so the caller must grant access explicitly.
        /// </summary>
        public RetornoPermissao()
        {
            this._liberado = false;
            this._usuario = String.Empty;
        }

        public bool Liberado 
        {
            get { return this._liberado; }
            set { this._liberado = value; }
        }

        public string Usuario
        {
            get { return this._usuario; }
            set { this._usuario = value; }
        }

        /// <summary>
        /// Texto da liberação: o nome de quem liberou, ou o motivo de não ter sido liberada.
        /// </summary>
        public string Mensagem { get; set; } = string.Empty;
    }
}
