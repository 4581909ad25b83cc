// Stand-in for ACBr.Net.NFSe (the real one can't be had here): the municipality-to-provider map and
// the web service answers.
using System;
using System.Collections.Generic;
using System.IO;

namespace ACBr.Net.NFSe.Providers
{
    public class MunicipioNFSe
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public string UF { get; set; }
        public string Provedor { get; set; }
    }

    public static class ProviderManager
    {
        public static List<MunicipioNFSe> Municipios { get; } = new List<MunicipioNFSe>();

        /// <summary>Reads the map file: one municipality a line, "IBGE code;name;UF;provider".
        /// With clean set the map read before is dropped first.</summary>
        public static void Load(string arquivo, bool clean)
        {
            if (clean)
                Municipios.Clear();

            foreach (var linha in File.ReadAllLines(arquivo))
            {
                var partes = linha.Split(';');
                int codigo;
                if (partes.Length < 4 || !int.TryParse(partes[0].Trim(), out codigo))
                    continue;
                Municipios.Add(new MunicipioNFSe { Codigo = codigo, Nome = partes[1].Trim(), UF = partes[2].Trim(), Provedor = partes[3].Trim() });
            }
        }
    }

    public class Evento
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string Correcao { get; set; }
    }

    public class RetornoWebservice
    {
        public bool Sucesso { get; set; }
        public string Protocolo { get; set; }
        public int Lote { get; set; }
        public DateTime DataLote { get; set; }
        /// <summary>Batch status: "1" not received, "2" not processed, "3" processed with
        /// errors, "4" processed.</summary>
        public string Situacao { get; set; }
        public string XmlEnvio { get; set; }
        public string XmlRetorno { get; set; }
        public List<Evento> Erros { get; } = new List<Evento>();
        public List<Evento> Alertas { get; } = new List<Evento>();
    }
}
