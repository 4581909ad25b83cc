using System;
using System.Data;
using System.Data.Common;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using NHibernate.UserTypes;

namespace Gestor.Mapeamento
{
    /// <summary>
    /// Tipo NHibernate de um decimal arredondado a um número fixo de casas ao ler e ao gravar
    /// (ProdutoBaseMap).
    /// </summary>
    public abstract class ArredondadorCasasDecimaisUserType : IUserType
    {
        private readonly int casas;

        protected ArredondadorCasasDecimaisUserType(int casas)
        {
            this.casas = casas;
        }

        public SqlType[] SqlTypes => new[] { new SqlType(DbType.Decimal, 18, (byte)casas) };
        public Type ReturnedType => typeof(decimal);
        public bool IsMutable => false;

        public new bool Equals(object x, object y) => object.Equals(x, y);
        public int GetHashCode(object x) => x == null ? 0 : x.GetHashCode();

        public object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            var valor = NHibernateUtil.Decimal.NullSafeGet(rs, names[0], session);
            return valor == null ? 0m : Math.Round((decimal)valor, casas);
        }

        public void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            NHibernateUtil.Decimal.NullSafeSet(cmd, value == null ? null : Math.Round((decimal)value, casas), index, session);
        }

        public object DeepCopy(object value) => value;
        public object Replace(object original, object target, object owner) => original;
        public object Assemble(object cached, object owner) => cached;
        public object Disassemble(object value) => value;
    }

    public class Arredondador2CasasDecimaisUserType : ArredondadorCasasDecimaisUserType { public Arredondador2CasasDecimaisUserType() : base(2) { } }
    public class Arredondador4CasasDecimaisUserType : ArredondadorCasasDecimaisUserType { public Arredondador4CasasDecimaisUserType() : base(4) { } }
    public class Arredondador7CasasDecimaisUserType : ArredondadorCasasDecimaisUserType { public Arredondador7CasasDecimaisUserType() : base(7) { } }
    public class Arredondador8CasasDecimaisUserType : ArredondadorCasasDecimaisUserType { public Arredondador8CasasDecimaisUserType() : base(8) { } }
}
