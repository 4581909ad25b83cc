using System.Collections.Generic;
using Cybevia.SINPED.Interop.Classes.SPED;
using Cybevia.SINPED.Interop.Enums;
using Cybevia.SINPED.Interop.Interfaces;
using Cybevia.SINPED.Interop.Interfaces.SPED;
using Cybevia.SINPED.Interop.Interfaces.SpedFiscal;

namespace Cybevia.SINPED.Interop.Classes.SPED.Fiscal
{
    public class Bloco0Fiscal
    {
        public IRegistro0000 Registro0000 { get; } = new Registro0000();
        public RegistroAbertura Registro0001 { get; } = new RegistroAbertura("0001");
        public IRegistro0005 Registro0005 { get; } = new Registro0005();
        public IRegistro0100 Registro0100 { get; } = new Registro0100();
        public List<IRegistro0150> Registros0150 { get; } = new List<IRegistro0150>();
        public List<IRegistro0190> Registros0190 { get; } = new List<IRegistro0190>();
        public List<IRegistro0200> Registros0200 { get; } = new List<IRegistro0200>();
    }

    public class BlocoCFiscal
    {
        public RegistroAbertura RegistroC001 { get; } = new RegistroAbertura("C001");
        public List<IRegistroC100> RegistrosC100 { get; } = new List<IRegistroC100>();

        /// <summary>Um C100 novo, já no bloco.</summary>
        public IRegistroC100 NovoRegistroC100()
        {
            var c100 = new RegistroC100();
            RegistrosC100.Add(c100);
            return c100;
        }
    }

    public class BlocoEFiscal
    {
        public RegistroAbertura RegistroE001 { get; } = new RegistroAbertura("E001");
        public IRegistroE100 RegistroE100 { get; } = new RegistroE100();
        public IRegistroE110 RegistroE110 { get; } = new RegistroE110();
        public IRegistroE116 RegistroE116 { get; } = new RegistroE116();
        public List<IRegistroE200> RegistrosE200 { get; } = new List<IRegistroE200>();

        /// <summary>Um E200 novo, já no bloco.</summary>
        public IRegistroE200 NovoRegistroE200()
        {
            var e200 = new RegistroE200();
            RegistrosE200.Add(e200);
            return e200;
        }
    }

    public class Bloco9Fiscal
    {
        public Registro9001 Registro9001 { get; } = new Registro9001();
    }

    /// <summary>Bloco G (CIAP): só a abertura.</summary>
    public class BlocoGFiscal
    {
        public RegistroAbertura RegistroG001 { get; } = new RegistroAbertura("G001");
    }

    /// <summary>Bloco H: o inventário (H005) e os seus itens (H010).</summary>
    public class BlocoHFiscal
    {
        public RegistroAbertura RegistroH001 { get; } = new RegistroAbertura("H001");
        public RegistroH005 RegistroH005 { get; } = new RegistroH005();
        public List<RegistroH010> RegistrosH010 { get; } = new List<RegistroH010>();
    }

    /// <summary>Bloco K (produção e estoque): só a abertura.</summary>
    public class BlocoKFiscal
    {
        public RegistroAbertura RegistroK001 { get; } = new RegistroAbertura("K001");
    }
}
