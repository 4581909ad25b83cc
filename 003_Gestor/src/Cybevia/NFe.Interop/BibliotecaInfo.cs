namespace Cybevia.NFe.Interop
{
    public static class BibliotecaInfo
    {
        /// <summary>O código da UF são os dois primeiros dígitos do código IBGE do município.</summary>
        public const int Nacional_Transportadora_CodigoUF_Inicio = 0;
        public const int Nacional_Transportadora_CodigoUF_Tamanho = 2;

        public static class BooleanChar
        {
            public const char SimChar = 'S';
        }
    }
}
