// Stand-in for the fiscal document library (can't be had here): CT-e enumerations, with the codes of the
// published layout as XML values and the member names the code uses.
using System.Xml.Serialization;

namespace CTe.Classes.Servicos.Tipos
{
    public enum versao
    {
        ve200 = 200, ve300 = 300, ve400 = 400,
        VersaoCTe300 = ve300
    }

    public static class ExtVersao
    {
        public static string Texto(this versao v) => ((int)v / 100) + ".00";
        public static versao Ler(string s) => (versao)(int)(decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture) * 100);
    }
}

namespace CTe.Classes.Informacoes.Tipos
{
    public enum toma { [XmlEnum("0")] Remetente = 0, [XmlEnum("1")] Expedidor = 1, [XmlEnum("2")] Recebedor = 2, [XmlEnum("3")] Destinatario = 3, [XmlEnum("4")] Outros = 4 }

    public enum tpServ
    {
        [XmlEnum("0")] normal = 0, [XmlEnum("1")] subcontratacao = 1, [XmlEnum("2")] redespacho = 2, [XmlEnum("3")] redespachointermediario = 3,
        [XmlEnum("4")] servicovinculadomultimodal = 4, [XmlEnum("6")] transportedepessoas = 6, [XmlEnum("7")] transportedevalores = 7,
        [XmlEnum("8")] excessodebagagem = 8
    }

    public enum modal
    {
        [XmlEnum("01")] rodoviario = 1, [XmlEnum("02")] aereo = 2, [XmlEnum("03")] aquaviario = 3, [XmlEnum("04")] ferroviario = 4,
        [XmlEnum("05")] dutoviario = 5, [XmlEnum("06")] multimodal = 6
    }

    public enum tpCTe { [XmlEnum("0")] Normal = 0, [XmlEnum("1")] Complemento = 1, [XmlEnum("2")] Anulacao = 2, [XmlEnum("3")] Substituto = 3 }

    public enum tpImp { [XmlEnum("1")] Retrato = 1, [XmlEnum("2")] Paisagem = 2 }

    public enum tpEmis { [XmlEnum("1")] teNormal = 1, [XmlEnum("4")] teEPEC = 4, [XmlEnum("5")] teFSDA = 5, [XmlEnum("7")] teSVCRS = 7, [XmlEnum("8")] teSVCSP = 8 }

    public enum procEmi { [XmlEnum("0")] AplicativoContribuinte = 0, [XmlEnum("1")] AvulsaFisco = 1, [XmlEnum("2")] AvulsaContribuite = 2, [XmlEnum("3")] ContribuinteAplicativoFisco = 3 }

    public enum retira { [XmlEnum("0")] Sim = 0, [XmlEnum("1")] Nao = 1 }

    public enum indIEToma { [XmlEnum("1")] ContribuinteIcms = 1, [XmlEnum("2")] ContribuinteIsento = 2, [XmlEnum("9")] NaoContribuinte = 9 }

    public enum tpCar
    {
        [XmlEnum("00")] naoaplicavel = 0, [XmlEnum("01")] aberta = 1, [XmlEnum("02")] fechada = 2, [XmlEnum("03")] granelera = 3,
        [XmlEnum("04")] portacontainer = 4, [XmlEnum("05")] sider = 5, [XmlEnum("06")] tanque = 6
    }

    public enum tpProp { [XmlEnum("0")] TACAgregado = 0, [XmlEnum("1")] TACIndependente = 1, [XmlEnum("2")] Outros = 2 }

    public enum tpPropProp { [XmlEnum("0")] TACAgregado = 0, [XmlEnum("1")] TACIndependente = 1, [XmlEnum("2")] Outros = 2 }

    public enum tpRod
    {
        [XmlEnum("00")] NaoAplicavel = 0, [XmlEnum("01")] Truck = 1, [XmlEnum("02")] Toco = 2, [XmlEnum("03")] Cavalo = 3,
        [XmlEnum("04")] Van = 4, [XmlEnum("05")] Utilitário = 5, [XmlEnum("06")] Outros = 6, [XmlEnum("07")] TRESEIXOS = 7, [XmlEnum("08")] LONGOS = 8
    }

    public enum tpVeic { [XmlEnum("0")] tracao = 0, [XmlEnum("1")] reboque = 1 }

    public enum respSeg
    {
        [XmlEnum("0")] Remetente = 0, [XmlEnum("1")] ExpedidorNF = 1, [XmlEnum("2")] RecebedorNF = 2, [XmlEnum("3")] Destinatario = 3,
        [XmlEnum("4")] EmitenteCTe = 4, [XmlEnum("5")] Tomador = 5, [XmlEnum("6")] ProprietarioVeiculo = 6
    }

    public enum CST
    {
        [XmlEnum("00")] CST00 = 0, [XmlEnum("20")] CST20 = 20, [XmlEnum("40")] CST40 = 40, [XmlEnum("41")] CST41 = 41,
        [XmlEnum("45")] CST45 = 45, [XmlEnum("51")] CST51 = 51, [XmlEnum("60")] CST60 = 60, [XmlEnum("90")] CST90 = 90
    }

    public enum indSN { [XmlEnum("1")] Simples = 1 }

    public enum mod { [XmlEnum("01")] modelo1_1A = 1, [XmlEnum("04")] modelo4 = 4 }

    public enum tpDoc { [XmlEnum("00")] Declaracao = 0, [XmlEnum("10")] Dutoviario = 10, [XmlEnum("59")] CFeSAT = 59, [XmlEnum("65")] NFCe = 65, [XmlEnum("99")] Outros = 99 }

    public enum cUnid { [XmlEnum("00")] M3 = 0, [XmlEnum("01")] KG = 1, [XmlEnum("02")] TON = 2, [XmlEnum("03")] UNIDADE = 3, [XmlEnum("04")] LITROS = 4, [XmlEnum("05")] MMBTU = 5 }

    public enum versaoModal { [XmlEnum("3.00")] Versao300 = 300, [XmlEnum("4.00")] Versao400 = 400 }
}
