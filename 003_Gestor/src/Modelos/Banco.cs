using Singletons;

namespace Gestor.Modelos
{
    // Classe: Bancos com que a empresa trabalha.
    public class Banco : Modelo
    {
        // Construtor padrão
        public Banco() : base()
        {
        }

        // Propriedades
        private string _Descricao;
        private string _CodBanco;
        /// <summary>
        /// Until it is set, the field holds the enum's zero value, so an unconfigured bank still
        /// reports a layout.
        /// </summary>
        private Cybevia.Boleto.Interop.Enums.TipoRemessa _LayoutRemessa;
        public virtual string Descricao { get => _Descricao; set => _Descricao = value; }

        /// <summary>
        /// Retorna o código do banco utilizado nacionalmente para realizar operações bancárias. Ex.: 001 - Banco do
        /// Brasil.
        /// </summary>
        public virtual string CodigoBanco { get => _CodBanco; set => _CodBanco = value; }

        public virtual Cybevia.Boleto.Interop.Enums.TipoRemessa LayoutRemessa
        {
            get => _LayoutRemessa;
            set => _LayoutRemessa = value;
        }

        // Redefine a toString
        public override string ToString()
        {
            // The text comes entirely from StaticHolder118, so changing how a bank is displayed
            // happens there, not here.
            return StaticHolder118.Invoke(this);
        }

        /// <summary>
        /// Compara o banco com um código numérico (1 = Banco do Brasil), como a remessa faz; um banco
        /// nulo ou sem código não é igual a nenhum.
        /// </summary>
        public static bool operator ==(Banco banco, int codigo)
        {
            int numero;
            return !ReferenceEquals(banco, null) && int.TryParse(banco.CodigoBanco.SomenteNumeros(), out numero) && numero == codigo;
        }

        public static bool operator !=(Banco banco, int codigo)
        {
            return !(banco == codigo);
        }
    }
}
