/*
 * Holds process-wide module flags and the shared MDF-e configuration. CarregarInfoModulos reads
 * Protecao.NivelUtilizacao, turns it into an integer through Descriptografar and walks that number
 * down a fixed sequence of thresholds, switching on the matching AppInfo areas. ConfigurarMDFe
 * must be called with a company before ConfiguracaoMDFe is used. Its first call builds the shared
 * settings, and every call points the certificate at that company's cached entry. FromHex and
 * ToUnsecureString turn the company's stored hex password into text.
 */
using DevExpress.Utils;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using Gestor.Modelos;
using MDFe.Utils.Configuracoes;
using MDFe.Utils.Flags;
using Singletons;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Gestor
{
    using Estado = DFe.Classes.Entidades.Estado;
    public static class Modulos
    {
        /// <summary>
        /// Backing fields for the module properties below; they start false and change only through
        /// those setters.
        /// </summary>
        private static bool fiscal;
        private static bool financeiro;
        private static bool ordemServico;
        private static bool sped;
        private static bool pdv;
        private static bool petshop;
        private static bool restaurante;
        private static bool transporte;
        /// <summary>
        /// Null until the first ConfigurarMDFe call, which also uses that moment to fill in the
        /// shared ConfiguracaoMDFe settings; afterwards it caches one certificate setup per
        /// company.
        /// </summary>
        public static Dictionary<Empresa, DFe.Utils.ConfiguracaoCertificado> ConfiguracaoCertificado;
        public static MDFeConfiguracao ConfiguracaoMDFe;

        public static bool Fiscal
        {
            get
            {
                return fiscal;
            }
            set
            {
                fiscal = value;
            }
        }

        public static bool Financeiro
        {
            get
            {
                return financeiro;
            }
            set
            {
                financeiro = value;
            }
        }

        public static bool OrdemServico
        {
            get
            {
                return ordemServico;
            }
            set
            {
                ordemServico = value;
            }
        }

        public static bool SPED
        {
            get
            {
                return sped;
            }
            set
            {
                sped = value;
            }
        }

        public static bool PDV
        {
            get
            {
                return pdv;
            }
            set
            {
                pdv = value;
            }
        }

        public static bool Petshop
        {
            get
            {
                return petshop;
            }
            set
            {
                petshop = value;
            }
        }

        public static bool Restaurante
        {
            get
            {
                return restaurante;
            }
            set
            {
                restaurante = value;
            }
        }

        public static bool Transporte
        {
            get
            {
                return transporte;
            }
            set
            {
                transporte = value;
            }
        }

        public static void CarregarInfoModulos()
        {
            // num stays 0 and no area is switched on when NivelUtilizacao is null or empty.
            int num = 0;
            if (!String.IsNullOrEmpty(Protecao.NivelUtilizacao))
            {
                num = IntConstants.GetIndex(183912);

                // num goes in by reference as both starting value and result; as written,
                // Descriptografar always throws NotSupportedException, so for any non-empty level
                // this method ends here with that exception.
                Protecao.NivelUtilizacao.Descriptografar(ref num);
                // The checks run in a fixed order, and each one subtracts its own amount when it
                // matches, so the value left over decides the later checks; reordering these
                // blocks changes which areas are enabled. No block here touches Restaurante or
                // Transporte.
                if (num >= IntConstants.GetIndex(183916))
                {
                    AppInfo.ExibirFiscal((IntConstants.GetIndex(183920) != 0));
                    num -= IntConstants.GetIndex(183924);
                }
                if (num >= IntConstants.GetIndex(183928))
                {
                    AppInfo.ExibirFinanceiro((IntConstants.GetIndex(183932) != 0));
                    num -= IntConstants.GetIndex(183936);
                }
                if (num >= IntConstants.GetIndex(183940))
                {
                    AppInfo.ExibirOrdemServico((IntConstants.GetIndex(183944) != 0));
                    num -= IntConstants.GetIndex(183948);
                }
                if (num >= IntConstants.GetIndex(183952))
                {
                    AppInfo.ExibirSPED((IntConstants.GetIndex(183956) != 0));
                    num -= IntConstants.GetIndex(183960);
                }
                if (num >= IntConstants.GetIndex(183964))
                {
                    AppInfo.ExibirPdv((IntConstants.GetIndex(183968) != 0));
                    num -= IntConstants.GetIndex(183972);
                }
                if (num >= IntConstants.GetIndex(183976))
                {
                    AppInfo.ExibirPetshop((IntConstants.GetIndex(183980) != 0));
                    num -= IntConstants.GetIndex(183984);
                }
            }
        }

        public static void ConfigurarMDFe(Empresa empresa)
        {
            DFe.Utils.ConfiguracaoCertificado nb = null;

            // Created before the dictionary check because that block writes into it.
            if (ConfiguracaoMDFe == null)
            {
                ConfiguracaoMDFe = new MDFeConfiguracao();
            }
            // The global settings are written only on this first pass, so the emitter UF comes
            // from the first company given and later companies do not change it.
            if (ConfiguracaoCertificado == null)
            {
                ConfiguracaoCertificado = new Dictionary<Empresa, DFe.Utils.ConfiguracaoCertificado>();

                ConfiguracaoMDFe.CaminhoSchemas = Path.Combine(Application.StartupPath, StringTable.GetString(273563), StringTable.GetString(117660));
                ConfiguracaoMDFe.IsSalvarXml = (IntConstants.GetIndex(183988) != 0);
                ConfiguracaoMDFe.VersaoWebService.VersaoLayout = (VersaoServico)IntConstants.GetIndex(183992);
                ConfiguracaoMDFe.VersaoWebService.TimeOut = IntConstants.GetIndex(183996);
                // Substring throws ArgumentOutOfRangeException if NFE_Ambiente is shorter than the
                // fixed start and length; a matching prefix selects one TipoAmbiente, and anything
                // else selects the other.
                if (AppInfo.Configuracao.NFE_Ambiente.Substring(IntConstants.GetIndex(184000), IntConstants.GetIndex(184004)) == StringTable.GetString(32100))
                {
                    ConfiguracaoMDFe.VersaoWebService.TipoAmbiente = ((TipoAmbiente)IntConstants.GetIndex(184008));
                }
                else
                {
                    ConfiguracaoMDFe.VersaoWebService.TipoAmbiente = ((TipoAmbiente)IntConstants.GetIndex(184012));
                }

                ConfiguracaoMDFe.VersaoWebService.UfEmitente = DFe.Utils.Conversor.stringParaEstado((Estado)IntConstants.GetIndex(184016), empresa.UF);
            }

            nb = null;

            // The lookup uses the dictionary's default comparison of Empresa; a miss builds and
            // stores a new entry, so each company's password is decoded only once.
            if (!ConfiguracaoCertificado.ContainsKey(empresa))
            {
                nb = new DFe.Utils.ConfiguracaoCertificado();

                nb.TipoCertificado = (TipoCertificado)IntConstants.GetIndex(184020);
                nb.VerificarValidade = (IntConstants.GetIndex(184024) != 0);
                nb.Senha = empresa.NFeSenhaCertificado.FromHex().ToUnsecureString();

                ConfiguracaoCertificado.Add(empresa, nb);
            }
            else
            {
                nb = ConfiguracaoCertificado[empresa];
            }
            // The shared configuration now carries this company's certificate, replacing whatever
            // an earlier call set.
            ConfiguracaoMDFe.CertificadoDigital = nb;
        }
    }
}

namespace Gestor
{
    /// <summary>
    /// Extensões usadas por Modulos: o nível de utilização da licença (nada diz como decifrá-lo: recusa)
    /// e a senha do certificado guardada em hexadecimal.
    /// </summary>
    internal static class ModulosExt
    {
        public static void Descriptografar(this string nivel, ref int num)
        {
            throw new NotSupportedException("Modulos.Descriptografar não está oculto, mas decifra o nível dos módulos da licença, e fica recusado.");
        }

        /// <summary>
        /// Reads two characters per byte, so an odd trailing character is ignored: "4142" gives
        /// 0x41, 0x42 and "414" gives only 0x41. A non-hex pair makes Convert.ToByte throw
        /// FormatException, and an empty string gives an empty array.
        /// </summary>
        public static byte[] FromHex(this string hex)
        {
            var bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }

        /// <summary>
        /// Decodes the bytes as UTF-8, so 0x41, 0x42 becomes "AB"; invalid sequences become
        /// replacement characters rather than throwing.
        /// </summary>
        public static string ToUnsecureString(this byte[] bytes) => Encoding.UTF8.GetString(bytes);
    }
}
