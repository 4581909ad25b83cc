using System;
using Gestor.Abstractions;

// Exceções de regra de negócio que os chamadores lançam sob estes nomes: todas levam ao usuário
// só a mensagem, como ValidacaoException, da qual derivam.
namespace Gestor
{
    public class ControllerException : ValidacaoException
    {
        public ControllerException(string mensagem) : base(mensagem) { }
    }

    public class GestorException : ValidacaoException
    {
        public GestorException(string mensagem) : base(mensagem) { }
    }

    public class ExcecaoPersonalizada : ValidacaoException
    {
        public ExcecaoPersonalizada(string mensagem) : base(mensagem) { }
    }

    public class InfoException : ValidacaoException
    {
        public InfoException(string mensagem) : base(mensagem) { }
    }

    public class ExceptionCustom : ValidacaoException
    {
        public ExceptionCustom(string mensagem) : base(mensagem) { }
    }

    public class BusinessException : ValidacaoException
    {
        public BusinessException(string mensagem) : base(mensagem) { }

        /// <summary>
        /// Falha de um serviço da SEFAZ: a mensagem diz qual.
        /// </summary>
        public BusinessException(object servico, string mensagem) : base(string.Concat(servico, ": ", mensagem)) { }

        public string Mensagem => Message;

        /// <summary>
        /// A própria exceção de negócio, ou uma com a mensagem da exceção dada.
        /// </summary>
        public static BusinessException FromException(Exception ex)
        {
            return ex as BusinessException ?? new BusinessException(ex.Message);
        }
    }
}
