using System;
using System.Linq;

namespace Gestor
{
    public static class Legado
    {
        /// <summary>
        /// Zera os valores do objeto: textos ficam vazios e números ficam zero.
        /// </summary>
        public static void ZerarValoresClasse(object objeto)
        {
            foreach (var propriedade in objeto.GetType().GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                if (propriedade.PropertyType == typeof(string))
                    propriedade.SetValue(objeto, string.Empty);
                else if (propriedade.PropertyType.IsPrimitive || propriedade.PropertyType == typeof(decimal))
                    propriedade.SetValue(objeto, Activator.CreateInstance(propriedade.PropertyType));
            }
        }
    }
}
