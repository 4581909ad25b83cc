// Stand-in for the SharpBalClasses2023 library (the real one can't be had here): the two answer
// types the project reads from its REST service. The project reads no field of them, so they only
// give the JSON answer a type to be read into.
namespace SharpBalClasses2023.retorno.sucesso
{
    public class ClienteApiSharpBalRetorno { }
}

namespace SharpBalClasses2023.retorno.sucesso.propostas.vendaparcelada
{
    public class PropostaVendaParceladaArquivosRetorno { }
}
