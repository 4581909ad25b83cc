using System.Windows.Forms;

namespace Gestor
{
    public static class Validador
    {
        /// <summary>
        /// Se o login está ligado ao acesso on-line do fabricante. Esse serviço não existe aqui,
        /// então nunca está: o login sempre confere o funcionário no banco.
        /// </summary>
        public static bool EstaConectado(Form form)
        {
            return false;
        }

        /// <summary>
        /// Máscara (expressão regular) do documento ou campo informado, no formato com pontuação.
        /// </summary>
        public static string RETORNAR_UNIQUE_MASK(TipoValidador tipo)
        {
            switch (tipo)
            {
                case TipoValidador.CEP: return @"\d{5}-\d{3}";
                case TipoValidador.CNPJ: return @"\d{2}\.\d{3}\.\d{3}/\d{4}-\d{2}";
                case TipoValidador.CPF: return @"\d{3}\.\d{3}\.\d{3}-\d{2}";
                case TipoValidador.FONE: return @"\(\d{2}\)\d{4}-\d{4}";
                case TipoValidador.CEL: return @"\(\d{2}\)\d{5}-\d{4}";
                case TipoValidador.CHAVE_ACESSO: return @"\d{44}";
                case TipoValidador.CEST: return @"\d{2}\.\d{3}\.\d{2}";
                case TipoValidador.NCM: return @"\d{4}\.\d{2}\.\d{2}";
                default: return string.Empty;
            }
        }
    }

    public enum TipoValidador
    {
        CEP, CNPJ, CPF, FONE, CEL, CHAVE_ACESSO, CEST, NCM
    }
}
