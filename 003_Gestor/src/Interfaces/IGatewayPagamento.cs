/*
 * Describes a payment gateway. Carnê generation, boleto generation and title date updates each
 * report success as a bool, and boleto data is read back by gateway code.
 */
namespace Gestor.Interfaces
{
    public interface IGatewayPagamento
    {
        bool GerarCarne(Gestor.Modelos.Correntista cliente, System.Collections.Generic.List<Gestor.Modelos.Receber> listaContas);
        bool SuportaInformarDataBoleto { get; }
        bool AtualizarDataTitulos(System.Collections.Generic.List<Gestor.Modelos.Receber> listaContas);
        bool GerarBoleto(Gestor.Modelos.Boleto boleto);
        Gestor.Classes.DadosBoleto VerificarDadosBoleto(string codigoGW);
    }
}
