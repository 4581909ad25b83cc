using System;
using System.ComponentModel;

namespace Gestor
{
    /// <summary>
    /// Mensagens do sistema: cada membro traz o texto no Description, lido com GetDescription().
    /// </summary>
    public static partial class Mensagem
    {
        public enum Sistema
        {
            [Description("Informe o identificador do token (CSC) da NFC-e nas configurações fiscais.")]
            EmissorNomeFalta,
            [Description("Informe o código de segurança (CSC) da NFC-e nas configurações fiscais.")]
            CodigoSeguranca,
            [Description("EnvioLote")]
            EnvioLoteNota,
            [Description("RetornoLote")]
            RetornoEnvioLoteNota,
            [Description("Nota fiscal autorizada, mas o XML não pôde ser gravado: ")]
            NotaAutorizada
        }

        public static class Validacoes
        {
            public enum Fiscais
            {
                [Description("Não foi possível consultar a NF-e nos autorizadores da SEFAZ.")]
                NFeImpossivelConsultarNFESefazAutorizadores,
                [Description("Esgotada a quantidade de tentativas de consulta do lote da nota.")]
                NFeQuuantidadeTentativaLoteNota
            }
        }

        /// <summary>
        /// Texto do Description do membro (o nome do membro quando não há).
        /// </summary>
        public static string GetDescription(this Enum valor)
        {
            var campo = valor.GetType().GetField(valor.ToString());
            var descricao = campo == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
            return descricao != null ? descricao.Description : valor.ToString();
        }

        public static class Senha
        {
            public const string SenhaIncorreta = "Usuário ou senha incorretos.";
            public const string SenhaSemAcesso = "Usuário sem acesso a esta rotina.";
        }

        public static class Titulo
        {
            public const string Senha = "Senha";
        }
    }
}
