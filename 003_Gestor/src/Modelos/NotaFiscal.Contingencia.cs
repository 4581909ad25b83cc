using Gestor.Enums;

namespace Gestor.Modelos
{
    public partial class NotaFiscal
    {
        /// <summary>
        /// Contingência (EnviarNFe): guarda a nota localmente em vez de aguardar a transmissão. Grava o XML
        /// montado e a situação Emitindo antes de qualquer envio, como a outra versão da classe (NotaFiscal.RetornoSefaz.cs).
        /// Recebe INFe para não repetir o ImportarNFe(NFe) daquela versão, que fica fora do build.
        /// </summary>
        private bool ImportarNFe(SuperNF.Interfaces.INFe nota)
        {
            XML = ((SuperNF.NFe)nota).RetornarXML();
            Status = StatusNotaFiscalEnum.Emitindo;
            return Salvar();
        }
    }
}
