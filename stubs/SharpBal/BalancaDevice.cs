// Stand-in for the SharpBal scale library (the real one can't be had here). A scale is a device on
// a serial port that this machine does not have, so this device only keeps its port settings and
// its connected state; it never reads a weight, so every reading is zero.
using System;

namespace SharpBal
{
    public enum ModeloEnum
    {
        Padrao = 0,
        Marte_SS50D = 1
    }

    public class BalancaDevice
    {
        public BalancaDevice() { }

        public BalancaDevice(ModeloEnum modelo) { Modelo = modelo; }

        public ModeloEnum Modelo { get; set; }

        public string PortCOM { get; set; }
        public string BaudRate { get; set; }
        public string DataBits { get; set; }

        public string Porta { get => PortCOM; set => PortCOM = value; }
        public int Velocidade { get; set; }

        [Obsolete("Intervalo de leitura fixo no dispositivo.")]
        public int TempoIntervalo { get; set; }

        public bool Conectado { get; private set; }

        /// <summary>Last weight read; no scale is attached here, so it stays zero.</summary>
        public decimal PesoCorrente { get; private set; }

        public void Conect() { Conectado = true; }
        public void Connect() { Conect(); }

        public void DisConect() { Conectado = false; }
        public void Disconnect() { DisConect(); }

        /// <summary>Millimetres left on a 4-inch printer roll of the given drum diameter, as
        /// reported by the device; with no device attached nothing is reported, so zero.</summary>
        public decimal Connect4Inc(decimal diametro)
        {
            return decimal.Zero;
        }
    }
}
