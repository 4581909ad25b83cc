// Stand-in for the fiscal document library (NF-e/NFC-e/CT-e/MDF-e), which can't be had here:
// the shared flags and entities, written from the way the code uses them.
using System;
using System.Xml.Serialization;

namespace DFe.Classes.Flags
{
    public enum TipoAmbiente
    {
        [XmlEnum("1")] Producao = 1,
        [XmlEnum("2")] Homologacao = 2
    }

    public enum ModeloDocumento
    {
        [XmlEnum("55")] NFe = 55,
        [XmlEnum("57")] CTe = 57,
        [XmlEnum("58")] MDFe = 58,
        [XmlEnum("65")] NFCe = 65,
        [XmlEnum("67")] CTeOS = 67
    }

    public enum VersaoServico
    {
        [XmlEnum("1.00")] Versao100,
        [XmlEnum("2.00")] Versao200,
        [XmlEnum("3.10")] Versao310,
        [XmlEnum("4.00")] Versao400
    }
}

namespace DFe.Classes.Entidades
{
    /// <summary>States by their IBGE codes (the cUF of the documents).</summary>
    public enum Estado
    {
        [XmlEnum("11")] RO = 11, [XmlEnum("12")] AC = 12, [XmlEnum("13")] AM = 13, [XmlEnum("14")] RR = 14,
        [XmlEnum("15")] PA = 15, [XmlEnum("16")] AP = 16, [XmlEnum("17")] TO = 17, [XmlEnum("21")] MA = 21,
        [XmlEnum("22")] PI = 22, [XmlEnum("23")] CE = 23, [XmlEnum("24")] RN = 24, [XmlEnum("25")] PB = 25,
        [XmlEnum("26")] PE = 26, [XmlEnum("27")] AL = 27, [XmlEnum("28")] SE = 28, [XmlEnum("29")] BA = 29,
        [XmlEnum("31")] MG = 31, [XmlEnum("32")] ES = 32, [XmlEnum("33")] RJ = 33, [XmlEnum("35")] SP = 35,
        [XmlEnum("41")] PR = 41, [XmlEnum("42")] SC = 42, [XmlEnum("43")] RS = 43, [XmlEnum("50")] MS = 50,
        [XmlEnum("51")] MT = 51, [XmlEnum("52")] GO = 52, [XmlEnum("53")] DF = 53,
        [XmlEnum("91")] AN = 91, [XmlEnum("99")] EX = 99, [XmlEnum("0")] ND = 0
    }
}
