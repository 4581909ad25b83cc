/*
 * Base printer type whose virtual ImprimirPDF and AcionarGuilhotina both return false. A subclass
 * that does not override one, as ElginNF leaves ImprimirPDF, gets false from it.
 */
namespace Gestor.Impressora
{
    public class ImpressoraNF
    {
        public ImpressoraNF()
        {

        }
        public virtual bool ImprimirPDF(string arquivoPDF)
        {
            try
            {
                return false;
            }
            catch
            {
                throw;
            }
        }

        public virtual bool AcionarGuilhotina(string impressora = "")
        {
            try
            {
                return false;
            }
            catch
            {
                throw;
            }
        }
    }
}
