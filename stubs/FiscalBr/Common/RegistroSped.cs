// Stand-in for FiscalBr (SPED fiscal and contributions files), the real one can't be had here:
// the register base class and the writer that turns a register into its pipe-separated line,
// |REG|field|field|...|, from its public properties in declared order (base class first),
// skipping those marked SpedIgnorar. Formats: decimals with comma and 2 places (or the places
// given by SpedCampo), dates ddMMyyyy (or SpedCampo's format), enums as their SpedCodigo or
// numeric value, null as empty.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace FiscalBr.Common.Sped
{
    /// <summary>The property is kept beside the register but is not a field of the line.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SpedIgnorarAttribute : Attribute { }

    /// <summary>Field options: required (checked by ToStringAndValidate), decimal places, date format.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SpedCampoAttribute : Attribute
    {
        public bool Obrigatorio { get; set; }
        public int Decimais { get; set; } = 2;
        public string Formato { get; set; }
    }

    /// <summary>The code written for an enum member when it is not its numeric value.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class SpedCodigoAttribute : Attribute
    {
        public SpedCodigoAttribute(string codigo) { Codigo = codigo; }
        public string Codigo { get; }
    }

    public abstract class RegistroSped
    {
        string reg;

        protected RegistroSped(string reg) { this.reg = reg; }

        /// <summary>The register code (0000, C100 ...), the line's first field.</summary>
        [SpedIgnorar]
        public string Reg
        {
            get { return reg; }
            private set { if (value != null) reg = value; }
        }

        /// <summary>The register's line, ending in CRLF.</summary>
        public string Escritura(DateTime? competencia, bool validar) => EscreverCampos.Linha(this, competencia, validar);
        public string EscreverCamposSped(DateTime? competencia, bool validar) => EscreverCampos.Linha(this, competencia, validar);
        public string GeraLinhaArquivo(bool validar) => EscreverCampos.Linha(this, null, validar);
        public string ToStringAndValidate() => EscreverCampos.Linha(this, null, true);
        public string ClassificacaoDocumentos() => EscreverCampos.Linha(this, null, false);
        /// <summary>The line again; the no-op setter lets callers that null every property by reflection pass over it.</summary>
        [SpedIgnorar]
        public string GetRegistro { get { return EscreverCampos.Linha(this, null, false); } private set { } }
        public override string ToString() => EscreverCampos.Linha(this, null, false);
    }

    /// <summary>The writer used by every register (also callable directly).</summary>
    public static class EscreverCamposSped
    {
        public static string EscreverCampos(RegistroSped registro, DateTime? competencia, bool validar) => FiscalBr.Common.Sped.EscreverCampos.Linha(registro, competencia, validar);
    }

    internal static class EscreverCampos
    {
        static readonly ConcurrentDictionary<Type, PropertyInfo[]> campos = new ConcurrentDictionary<Type, PropertyInfo[]>();

        /// <summary>The writable fields in declared order: base class first, each class by declaration.</summary>
        internal static PropertyInfo[] Campos(Type tipo)
        {
            return campos.GetOrAdd(tipo, t =>
            {
                var cadeia = new List<Type>();
                for (var b = t; b != null && b != typeof(RegistroSped) && b != typeof(object); b = b.BaseType) cadeia.Insert(0, b);
                return cadeia.SelectMany(c => c.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                        .Where(p => p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(SpedIgnorarAttribute), true))
                        .OrderBy(p => p.MetadataToken))
                    .ToArray();
            });
        }

        internal static string Linha(RegistroSped registro, DateTime? competencia, bool validar)
        {
            if (validar)
                FiscalBr.EFDContribuicoes.Concretos.Verificadores.VerificadorRegistro.Verificar(registro);
            var sb = new StringBuilder("|").Append(registro.Reg).Append('|');
            foreach (var p in Campos(registro.GetType()))
                sb.Append(Formatar(p.GetValue(registro, null), p.GetCustomAttribute<SpedCampoAttribute>())).Append('|');
            return sb.Append("\r\n").ToString();
        }

        internal static string Formatar(object valor, SpedCampoAttribute campo)
        {
            if (valor == null) return "";
            switch (valor)
            {
                case string s: return s.Replace("|", " ").Replace("\r", " ").Replace("\n", " ").Trim();
                case DateTime d: return d == DateTime.MinValue ? "" : d.ToString(campo?.Formato ?? "ddMMyyyy", CultureInfo.InvariantCulture);
                case decimal m: return m.ToString("F" + (campo?.Decimais ?? 2), CultureInfo.InvariantCulture).Replace('.', ',');
                case double f: return ((decimal)f).ToString("F" + (campo?.Decimais ?? 2), CultureInfo.InvariantCulture).Replace('.', ',');
                case bool b: return b ? "S" : "N";
                case Enum e:
                    var membro = e.GetType().GetField(e.ToString());
                    var codigo = membro?.GetCustomAttribute<SpedCodigoAttribute>();
                    return codigo != null ? codigo.Codigo : Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                case IFormattable n: return n.ToString(null, CultureInfo.InvariantCulture);
                default: return valor.ToString();
            }
        }
    }
}

namespace FiscalBr.EFDContribuicoes.Concretos.Verificadores
{
    using FiscalBr.Common.Sped;

    /// <summary>Checks that a register's required fields (SpedCampo Obrigatorio) are filled.</summary>
    public static class VerificadorRegistro
    {
        public static void Verificar(RegistroSped registro)
        {
            var faltando = EscreverCampos.Campos(registro.GetType())
                .Where(p => p.GetCustomAttribute<SpedCampoAttribute>()?.Obrigatorio == true)
                .Where(p => { var v = p.GetValue(registro, null); return v == null || v is string s && s.Trim().Length == 0; })
                .Select(p => p.Name).ToList();
            if (faltando.Count > 0)
                throw new InvalidOperationException(string.Format("Registro {0}: campo(s) obrigatório(s) não informado(s): {1}", registro.Reg, string.Join(", ", faltando)));
        }
    }
}
