namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    public interface INFeRetirada
    {
        // Sequência XML
        string CNPJCPF { get; set; } // [G03]&lt;CNPJ&gt; / [G04]&lt;CPF&gt;
        string xNome { get; set; } // [G02]
        string xLgr { get; set; } // [G05]
        string nro { get; set; } // [G06]
        string xCpl { get; set; } // [G07]
        string xBairro { get; set; } // [G08]
        int cMun { get; set; } // [G09]
        string xMun { get; set; } // [G10]
        string UF { get; set; } // [G11]
        /// <summary>
        /// CEP and the municipality and country codes are numeric, so leading zeros are not kept.
        /// </summary>
        int CEP { get; set; } // [G12]
        int cPais { get; set; } // [G13]
        string xPais { get; set; } // [G14]
        string fone { get; set; } // [G15]
        string Email { get; set; }
        string IE { get; set; } // [G17]
    }
}
