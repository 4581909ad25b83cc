// Stand-in for the fiscal document library (can't be had here): what the NF-e services hand back — the
// message sent, the answer as text and the answer parsed.
using System.Collections.Generic;
using NFe.Classes;
using NFe.Classes.Servicos.Consulta;
using NFe.Classes.Servicos.DistribuicaoDFe;
using NFe.Classes.Servicos.Evento;
using NFe.Classes.Servicos.Inutilizacao;
using NFe.Classes.Servicos.Recepcao;

namespace NFe.Servicos.Retorno
{
    public abstract class RetornoBasico
    {
        protected RetornoBasico(string envioStr, string retornoStr)
        {
            EnvioStr = envioStr;
            RetornoStr = retornoStr;
        }

        /// <summary>The request message.</summary>
        public string EnvioStr { get; }

        /// <summary>The answer message.</summary>
        public string RetornoStr { get; }

        /// <summary>The whole answer (the stand-in's answers carry no envelope, so it is RetornoStr).</summary>
        public string RetornoCompletoStr => RetornoStr;

        public string RetornoCompletaStr => RetornoStr;
    }

    public class RetornoNFeAutorizacao : RetornoBasico
    {
        public RetornoNFeAutorizacao(string envio, string retorno, retEnviNFe ret) : base(envio, retorno) { Retorno = ret; }
        public retEnviNFe Retorno { get; }
    }

    public class RetornoNFeRetAutorizacao : RetornoBasico
    {
        public RetornoNFeRetAutorizacao(string envio, string retorno, retConsReciNFe ret) : base(envio, retorno) { Retorno = ret; }
        public retConsReciNFe Retorno { get; }
    }

    public class RetornoNfeConsultaProtocolo : RetornoBasico
    {
        public RetornoNfeConsultaProtocolo(string envio, string retorno, retConsSitNFe ret) : base(envio, retorno) { Retorno = ret; }
        public retConsSitNFe Retorno { get; }
    }

    public class RetornoRecepcaoEvento : RetornoBasico
    {
        public RetornoRecepcaoEvento(string envio, string retorno, retEnvEvento ret, List<procEventoNFe> procs) : base(envio, retorno)
        {
            Retorno = ret;
            ProcEventosNFe = procs;
        }

        public retEnvEvento Retorno { get; }

        /// <summary>The events registered, each with its registration.</summary>
        public List<procEventoNFe> ProcEventosNFe { get; }
    }

    public class RetornoNfeInutilizacao : RetornoBasico
    {
        public RetornoNfeInutilizacao(string envio, string retorno, retInutNFe ret) : base(envio, retorno) { Retorno = ret; }
        public retInutNFe Retorno { get; }
    }

    public class RetornoNfeDistDFeInt : RetornoBasico
    {
        public RetornoNfeDistDFeInt(string envio, string retorno, retDistDFeInt ret) : base(envio, retorno) { Retorno = ret; }
        public retDistDFeInt Retorno { get; }
    }
}
