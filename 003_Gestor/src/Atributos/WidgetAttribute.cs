using System;

namespace Gestor.Atributos
{
    /// <summary>
    /// Atributo utilizado para informar que uma determinada classe poderá ser representado como um
    /// widget.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WidgetAttribute : Attribute
    {
        /// <summary>
        /// With no arguments, Width and Height start at 0 and Nome and Cor at null unless they are
        /// set by name.
        /// </summary>
        public WidgetAttribute()
        {
        }

        /// <summary>
        /// Nome do widget.
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Largura do widget.
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Altura do widget.
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Cor de fundo do widget.
        /// </summary>
        public string Cor { get; set; }
    }
}
