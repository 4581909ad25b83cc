/*
 * Configures the CT-e library for the logged-in user's company, and turns that company's vehicle
 * records into road-transport vehicle elements for a CT-e. InicializarCTe copies the company's
 * directories, state, environment, version, certificate and save flag into the library and the
 * Gestor.Configuracoes.CTe singleton, then saves a new Settings object. BuildVehicle fills a veic
 * from a Gestor vehicle, using the Parse helpers to map description text to library enums; each
 * helper throws on text it does not recognise. How the owner block is filled depends on a
 * company-level owner setting.
 */
using CTe.Classes;
using CTe.Classes.Documento;
using CTe.Classes.Informacoes;
using CTe.Classes.Informacoes.Emitente;
using CTe.Servicos;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using Gestor.Enums;
using Gestor.Modelos;
using System;
using System.Xml.Serialization;

namespace Gestor.Controllers
{
    using Estado = DFe.Classes.Entidades.Estado;
    public partial class CTeController
    {

        /// <summary>
        /// Reads the logged-in user's company on every line, so a user must be logged in before
        /// this runs. The certificate is assigned and then validated before SalvarArquivos and the
        /// save.
        /// </summary>
        public static void InicializarCTe()
        {
            CTe.Servicos.Settings.Atualizar
            (
                Modelos.Usuario.RetornaUsuarioLogado().Empresa.RetornaDiretorioXML(),
                Modelos.Usuario.RetornaUsuarioLogado().Empresa.RetornaDiretorioBackup()
            );
            Gestor.Configuracoes.CTe.Instance.UF = (Estado)Modelos.Usuario.RetornaUsuarioLogado().Empresa.RetornaUFEMS();
            Gestor.Configuracoes.CTe.Instance.Ambiente = (TipoAmbiente)Modelos.Usuario.RetornaUsuarioLogado().Empresa.RetornaTipoAmbienteCTe();
            Gestor.Configuracoes.CTe.Instance.Versao = (CTe.Classes.Servicos.Tipos.versao)Modelos.Usuario.RetornaUsuarioLogado().Empresa.RetornaVersaoCTe();
            Gestor.Configuracoes.CTe.Instance.Certificado.DadosCertificado = Modelos.Usuario.RetornaUsuarioLogado().RetornaCertificado();
            Gestor.Configuracoes.CTe.Instance.Certificado.DadosCertificado.Validar();
            // The flag is true only when RetornaSalvarCTe returns exactly 1; 0, 2 or any other
            // value gives false.
            Gestor.Configuracoes.CTe.Instance.SalvarArquivos = Modelos.Usuario.RetornaUsuarioLogado().Empresa.RetornaSalvarCTe() == 1;

            // Runs after every value above has been assigned, so the saved Settings is created
            // only once the configuration is filled in.
            Settings settings = Settings.New();
            settings.Salvar();
        }

        /// <summary>
        /// Matching uses string ==, so it is exact and case-sensitive: "Aberta" or " ABERTA" falls
        /// through to the exception, and so does null.
        /// </summary>
        private CTe.Classes.Informacoes.Tipos.tpCar ParseTpCar(string paramTipo)
        {
            if (paramTipo == "ABERTA") return CTe.Classes.Informacoes.Tipos.tpCar.aberta;
            if (paramTipo == "FECHADA") return CTe.Classes.Informacoes.Tipos.tpCar.fechada;
            if (paramTipo == "GRANELEIRA") return CTe.Classes.Informacoes.Tipos.tpCar.granelera;
            if (paramTipo == "PORTA CONTAINER") return CTe.Classes.Informacoes.Tipos.tpCar.portacontainer;
            if (paramTipo == "SIDER") return CTe.Classes.Informacoes.Tipos.tpCar.sider;
            if (paramTipo == "TANQUE") return CTe.Classes.Informacoes.Tipos.tpCar.tanque;
            throw new Exception("Informe o tipo da carroceria!");
        }

        /// <summary>
        /// Only two texts are accepted. Any other owner type, including an empty description,
        /// throws.
        /// </summary>
        private CTe.Classes.Informacoes.Tipos.tpProp ParseTpProp(string paramTipo)
        {
            if (paramTipo == "TAC") return CTe.Classes.Informacoes.Tipos.tpProp.TACAgregado;
            if (paramTipo == "TAC INDEPENDENTE") return CTe.Classes.Informacoes.Tipos.tpProp.TACIndependente;
            throw new Exception("Informe o tipo do proprietário!");
        }

        /// <summary>
        /// Unmatched values leave the switch and reach the throw below, so an unknown rodado text
        /// such as "BITREM" raises the message instead of returning a default.
        /// </summary>
        private CTe.Classes.Informacoes.Tipos.tpRod ParseTpRod(string paramTipo)
        {
            switch (paramTipo)
            {
                case "VAN":
                    return CTe.Classes.Informacoes.Tipos.tpRod.Van;
                case "UTR":
                    return CTe.Classes.Informacoes.Tipos.tpRod.Utilitário;
                case "TRUCK":
                    return CTe.Classes.Informacoes.Tipos.tpRod.Truck;
                case "TOCO":
                    return CTe.Classes.Informacoes.Tipos.tpRod.Toco;
                case "CAVALO":
                    return CTe.Classes.Informacoes.Tipos.tpRod.Cavalo;
                case "CARRETA 3":
                    return CTe.Classes.Informacoes.Tipos.tpRod.TRESEIXOS;
                case "CARRETA LS":
                    return CTe.Classes.Informacoes.Tipos.tpRod.LONGOS;
            }
            throw new Exception("Informe o tipo do rodado!");
        }

        /// <summary>
        /// Its input comes from BoolToString in BuildVehicle, so that call must yield exactly
        /// "TRATOR" or "REBOCADO".
        /// </summary>
        private CTe.Classes.Informacoes.Tipos.tpVeic ParseTpVeic(string paramTipo)
        {
            if (paramTipo == "TRATOR") return CTe.Classes.Informacoes.Tipos.tpVeic.tracao;
            if (paramTipo == "REBOCADO") return CTe.Classes.Informacoes.Tipos.tpVeic.reboque;
            throw new Exception("Indique Tração ou Rebocado!");
        }

        private CTe.Classes.Informacoes.Tipos.respSeg ParseRespSeg(string paramTipo)
        {
            // Unlike the other parsers, this one compares the result of Texto() rather than the
            // raw argument. The literals below must match that result exactly, accents included.
            string tipo = paramTipo.Texto();
            if (tipo == "EMITENTE CTE") return CTe.Classes.Informacoes.Tipos.respSeg.EmitenteCTe;
            if (tipo == "REMETENTE") return CTe.Classes.Informacoes.Tipos.respSeg.Remetente;
            if (tipo == "EXPEDIDOR NF") return CTe.Classes.Informacoes.Tipos.respSeg.ExpedidorNF;
            if (tipo == "RECEBEDOR NF") return CTe.Classes.Informacoes.Tipos.respSeg.RecebedorNF;
            if (tipo == "TOMADOR DE SERVIÇOS") return CTe.Classes.Informacoes.Tipos.respSeg.Tomador;
            if (tipo == "PROPRIETÁRIO VEÍCULO") return CTe.Classes.Informacoes.Tipos.respSeg.ProprietarioVeiculo;
            throw new Exception("Indique de quem é a responsabilidade do seguro!");
        }

        /// <summary>
        /// Any Parse helper that does not recognise a description throws, and no vehicle is
        /// returned.
        /// </summary>
        private CTe.Classes.Informacoes.infCTeNormal.infModals.rodoviarioOS.veic BuildVehicle(Gestor.Modelos.Veiculo paramVeiculo)
        {
            CTe.Classes.Informacoes.infCTeNormal.infModals.rodoviarioOS.veic veiculo =
                new CTe.Classes.Informacoes.infCTeNormal.infModals.rodoviarioOS.veic();
            int idtModelo = paramVeiculo.AID;
            // The internal code is the vehicle's AID as decimal text; AID 42 becomes "42".
            veiculo.cInt = idtModelo.ToString();
            veiculo.RNTRC = paramVeiculo.ATacNumero;
            veiculo.placa = paramVeiculo.APlaca;
            // Wrapping ARenavam in a Nullable means renavam always carries a value here, never
            // null.
            veiculo.renavam = new System.Nullable<int>(paramVeiculo.ARenavam);
            veiculo.tara = paramVeiculo.ATara.AValorInt();
            veiculo.UF = Gestor.Modelos.Texto.ParaEstado(paramVeiculo.Uf.AUf);
            veiculo.tpCar = ParseTpCar(paramVeiculo.TipoCarroceria.ADescricao);
            veiculo.tpProp = ParseTpProp(paramVeiculo.TipoProprietario.ADescricao);
            veiculo.tpRod = ParseTpRod(paramVeiculo.TipoRodado.ADescricao);
            veiculo.tpVeic = ParseTpVeic(Gestor.Modelos.Comuns.BoolToString(paramVeiculo.ETracao));

            // The vehicle's own owner type is read from its text value and cast to
            // CTeTipoProprietario. It is used only in the company-level branch below.
            Gestor.Enums.CTeTipoProprietario tipoProprietario = (Gestor.Enums.CTeTipoProprietario)Gestor.Modelos.NumerosInteiros.ValorOuZero(Gestor.Modelos.Texto.ValorInt(paramVeiculo.CTeTipoProprietarioRodado.AValor));
            // When the company's owner setting is anything other than Nenhum, the company is
            // treated as owner. The RNTRC comes from the company CNPJ when the vehicle has no
            // owner type of its own, and otherwise from the vehicle owner's CTRC.
            if (Gestor.Modelos.NumerosInteiros.ValorOuZero(Gestor.Modelos.Usuario.RetornaUsuarioLogado().Empresa.CTETipoProprietarioRodado.AValor) != (int)CTeTipoProprietario.Nenhum)
            {
                if (tipoProprietario == CTeTipoProprietario.Nenhum)
                    veiculo.prop.RNTRC = Gestor.Modelos.Usuario.RetornaUsuarioLogado().Empresa.CNPJ;
                else
                    veiculo.prop.RNTRC = paramVeiculo.CTeProprietario.CTRCProprietario;
                // Converts by member name: the CTeTipoProprietario name passed as text is looked
                // up in tpPropProp.
                veiculo.prop.tpProp = (CTe.Classes.Informacoes.Tipos.tpPropProp)Gestor.Modelos.ValorTexto.TextoParaEnum(typeof(CTe.Classes.Informacoes.Tipos.tpPropProp), tipoProprietario.ToString());
                veiculo.prop.xNome = Gestor.Modelos.Usuario.RetornaUsuarioLogado().Empresa.RZSocial;
                veiculo.prop.UF = Gestor.Modelos.Texto.ParaEstado(Gestor.Modelos.Usuario.RetornaUsuarioLogado().Empresa.TPUf.AUf);
            }
            else
            {
                // In this branch every owner field, including CPF and IE, comes from the vehicle's
                // CTeProprietario record, not from the company.
                veiculo.prop.RNTRC = paramVeiculo.CTeProprietario.CTRCProprietario;
                veiculo.prop.CPF = paramVeiculo.CTeProprietario.CPFProprietario;
                veiculo.prop.tpProp = (CTe.Classes.Informacoes.Tipos.tpPropProp)Gestor.Modelos.ValorTexto.TextoParaEnum(typeof(CTe.Classes.Informacoes.Tipos.tpPropProp), paramVeiculo.CTeProprietario.CTETipoProprietarioRodado.ToString());
                veiculo.prop.xNome = paramVeiculo.CTeProprietario.Nome;
                veiculo.prop.IE = paramVeiculo.CTeProprietario.IEProprietario;
                veiculo.prop.UF = Gestor.Modelos.Texto.ParaEstado(paramVeiculo.CTeProprietario.Uf.AUf);
            }
            return veiculo;
        }
    }
}
