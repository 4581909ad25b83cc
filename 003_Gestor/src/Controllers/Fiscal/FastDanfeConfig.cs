using System.Configuration;
using NFe.Danfe.Base;
using NFe.Utils;

namespace Gestor
{
    /// <summary>
    /// Configurações da biblioteca fiscal (serviço e DANFE) lidas por FiscalController, no formato
    /// das configurações de aplicação (.settings): os valores padrão são os de emissão normal em
    /// homologação, versão 4.00 dos serviços, TLS 1.2.
    /// </summary>
    public sealed class FastDanfeConfig : ApplicationSettingsBase
    {
        public static FastDanfeConfig Default { get; } = (FastDanfeConfig)Synchronized(new FastDanfeConfig());

        [UserScopedSetting, DefaultSettingValue("2")] public int TipoAmbiente { get => (int)this[nameof(TipoAmbiente)]; set => this[nameof(TipoAmbiente)] = value; }
        [UserScopedSetting, DefaultSettingValue("1")] public int TipoEmissao { get => (int)this[nameof(TipoEmissao)]; set => this[nameof(TipoEmissao)] = value; }
        [UserScopedSetting, DefaultSettingValue("3072")] public int SecurityProtocolType { get => (int)this[nameof(SecurityProtocolType)]; set => this[nameof(SecurityProtocolType)] = value; }
        [UserScopedSetting, DefaultSettingValue("3")] public int VersaoNFeAutorizacao { get => (int)this[nameof(VersaoNFeAutorizacao)]; set => this[nameof(VersaoNFeAutorizacao)] = value; }
        [UserScopedSetting, DefaultSettingValue("3")] public int VersaoNFeRetAutorizacao { get => (int)this[nameof(VersaoNFeRetAutorizacao)]; set => this[nameof(VersaoNFeRetAutorizacao)] = value; }
        [UserScopedSetting, DefaultSettingValue("3")] public int VersaoNfeStatusServico { get => (int)this[nameof(VersaoNfeStatusServico)]; set => this[nameof(VersaoNfeStatusServico)] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int VersaoNFeDistribuicaoDFe { get => (int)this[nameof(VersaoNFeDistribuicaoDFe)]; set => this[nameof(VersaoNFeDistribuicaoDFe)] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int VersaoRecepcaoEventosDeManifestacao { get => (int)this[nameof(VersaoRecepcaoEventosDeManifestacao)]; set => this[nameof(VersaoRecepcaoEventosDeManifestacao)] = value; }
        [UserScopedSetting, DefaultSettingValue("55")] public int ModeloDocumento { get => (int)this[nameof(ModeloDocumento)]; set => this[nameof(ModeloDocumento)] = value; }
        [UserScopedSetting, DefaultSettingValue("3000")] public int TimeOut { get => (int)this[nameof(TimeOut)]; set => this[nameof(TimeOut)] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int SalvarXmlGerenciador { get => (int)this[nameof(SalvarXmlGerenciador)]; set => this[nameof(SalvarXmlGerenciador)] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int ValidarSchemas { get => (int)this[nameof(ValidarSchemas)]; set => this[nameof(ValidarSchemas)] = value; }

        [UserScopedSetting, DefaultSettingValue("UmaLinha")] public NfceDetalheVendaNormal NFCeDetalheVendaNormal { get => (NfceDetalheVendaNormal)this[nameof(NFCeDetalheVendaNormal)]; set => this[nameof(NFCeDetalheVendaNormal)] = value; }
        [UserScopedSetting, DefaultSettingValue("UmaLinha")] public NfceDetalheVendaNormal NFCeDetalheVendaNormalEtiqueta57mm { get => (NfceDetalheVendaNormal)this[nameof(NFCeDetalheVendaNormalEtiqueta57mm)]; set => this[nameof(NFCeDetalheVendaNormalEtiqueta57mm)] = value; }
        [UserScopedSetting, DefaultSettingValue("UmaLinha")] public NfceDetalheVendaNormal NFCeDetalheVendaNormalEtiqueta38mm { get => (NfceDetalheVendaNormal)this[nameof(NFCeDetalheVendaNormalEtiqueta38mm)]; set => this[nameof(NFCeDetalheVendaNormalEtiqueta38mm)] = value; }
        [UserScopedSetting, DefaultSettingValue("DuasLinhas")] public NfceDetalheVendaNormal NFCeDetalheVendaNormalDanfe150 { get => (NfceDetalheVendaNormal)this[nameof(NFCeDetalheVendaNormalDanfe150)]; set => this[nameof(NFCeDetalheVendaNormalDanfe150)] = value; }
        [UserScopedSetting, DefaultSettingValue("UmaLinha")] public NfceDetalheVendaContigencia NFCeDetalheVendaContigencia { get => (NfceDetalheVendaContigencia)this[nameof(NFCeDetalheVendaContigencia)]; set => this[nameof(NFCeDetalheVendaContigencia)] = value; }
        [UserScopedSetting, DefaultSettingValue("UmaLinha")] public NfceDetalheVendaContigencia NFCeDetalheVendaContigenciaEtiqueta57mm { get => (NfceDetalheVendaContigencia)this[nameof(NFCeDetalheVendaContigenciaEtiqueta57mm)]; set => this[nameof(NFCeDetalheVendaContigenciaEtiqueta57mm)] = value; }
        [UserScopedSetting, DefaultSettingValue("UmaLinha")] public NfceDetalheVendaContigencia NFCeDetalheVendaContigenciaEtiqueta38mm { get => (NfceDetalheVendaContigencia)this[nameof(NFCeDetalheVendaContigenciaEtiqueta38mm)]; set => this[nameof(NFCeDetalheVendaContigenciaEtiqueta38mm)] = value; }
        [UserScopedSetting, DefaultSettingValue("Abaixo")] public NfceLayoutQrCode NFCeLayoutQrCode { get => (NfceLayoutQrCode)this[nameof(NFCeLayoutQrCode)]; set => this[nameof(NFCeLayoutQrCode)] = value; }
        [UserScopedSetting, DefaultSettingValue("QrCodeVersao2")] public VersaoQrCode NFCeVersaoQrCode { get => (VersaoQrCode)this[nameof(NFCeVersaoQrCode)]; set => this[nameof(NFCeVersaoQrCode)] = value; }
        [UserScopedSetting, DefaultSettingValue("Courier New")] public string NFCeNomeFonte { get => (string)this[nameof(NFCeNomeFonte)]; set => this[nameof(NFCeNomeFonte)] = value; }
        [UserScopedSetting, DefaultSettingValue("7")] public float NFCeTamanhoFonte { get => (float)this[nameof(NFCeTamanhoFonte)]; set => this[nameof(NFCeTamanhoFonte)] = value; }

        [UserScopedSetting, DefaultSettingValue("")] public string NFeProtocoloUsoCompl1 { get => (string)this[nameof(NFeProtocoloUsoCompl1)]; set => this[nameof(NFeProtocoloUsoCompl1)] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string NFeProtocoloUsoCompl2 { get => (string)this[nameof(NFeProtocoloUsoCompl2)]; set => this[nameof(NFeProtocoloUsoCompl2)] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string NFeProtocoloUsoCompl3 { get => (string)this[nameof(NFeProtocoloUsoCompl3)]; set => this[nameof(NFeProtocoloUsoCompl3)] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool NFeMostrarDesconto { get => (bool)this[nameof(NFeMostrarDesconto)]; set => this[nameof(NFeMostrarDesconto)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool NFeOcultarQuantidadeTipoCaixa { get => (bool)this[nameof(NFeOcultarQuantidadeTipoCaixa)]; set => this[nameof(NFeOcultarQuantidadeTipoCaixa)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool NFeOcultarValoresTotais { get => (bool)this[nameof(NFeOcultarValoresTotais)]; set => this[nameof(NFeOcultarValoresTotais)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool NFeOcultarNomeFantasiaEmitente { get => (bool)this[nameof(NFeOcultarNomeFantasiaEmitente)]; set => this[nameof(NFeOcultarNomeFantasiaEmitente)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool NFeOcultarPesoBruto { get => (bool)this[nameof(NFeOcultarPesoBruto)]; set => this[nameof(NFeOcultarPesoBruto)] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool NFeOcultarCfop { get => (bool)this[nameof(NFeOcultarCfop)]; set => this[nameof(NFeOcultarCfop)] = value; }
    }
}
