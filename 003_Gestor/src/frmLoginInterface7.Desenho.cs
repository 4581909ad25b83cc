/*
 * Static GDI+ drawing helpers for the login form's custom painting: letter-spaced text, a rounded
 * square labelled "64", a circular badge with a shape drawn over it, rounded-rectangle paths and
 * linear colour blending. Both icon methods build their backgrounds through
 * CriarRetanguloArredondado, which returns a new path the caller must dispose. Each helper creates
 * and disposes its own brushes, fonts, formats and matrices in try/finally blocks. None of them
 * keeps state between calls.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

using FastReport.Data;

using MySql.Data.MySqlClient;
using Sentry;

namespace Gestor
{
    public partial class frmLoginInterface7 : Form
    {
        /// <summary>
        /// Draws the string one character at a time so that espacamento extra units can be added
        /// between letters. GenericTypographic is used for both drawing and measuring, so the
        /// measured width carries no default padding and matches what was drawn.
        /// </summary>
        private static void DesenharTextoEspacado( Graphics g, string texto, Font fonte, Color cor, float x, float y, float espacamento )
        {
            SolidBrush brush;
            brush = new SolidBrush( cor );
            try
            {
                float posicaoX;
                posicaoX = x;
                string letras;
                letras = texto;
                int i;
                i = 0;
                // An empty texto skips the loop and draws nothing; for "AB" with A measuring 10
                // and espacamento 2, B is drawn at x + 12.
                while( i < letras.Length )
                {
                    char letra;
                    letra = letras [ i ];
                    string strLetra;
                    strLetra = letra.ToString();
                    g.DrawString( strLetra, fonte, brush, posicaoX, y, StringFormat.GenericTypographic );
                    SizeF tamanhoLetra;
                    // Each width is measured for a lone character, so spacing between specific
                    // letter pairs is not taken into account.
                    tamanhoLetra = g.MeasureString( strLetra, fonte, PointF.Empty, StringFormat.GenericTypographic );
                    float largura;
                    largura = tamanhoLetra.Width;
                    posicaoX += largura + espacamento;
                    i++;
                }
            }
            finally
            {
                if( brush != null )
                {
                    brush.Dispose();
                }
            }
        }

        /// <summary>
        /// Paints a rounded square of side tamanho with a corner radius of 15% of the side, then
        /// centres the text "64" over it; for tamanho 40 the radius is 6 (arc diameter 12).
        /// </summary>
        private static void DesenharIcone64( Graphics g, float x, float y, float tamanho, Color corFundo, Color corFonte )
        {
            GraphicsPath path;
            path = CriarRetanguloArredondado( new RectangleF( x, y, tamanho, tamanho ), tamanho * 0.15f );
            try
            {
                SolidBrush brush;
                brush = new SolidBrush( corFundo );
                try
                {
                    g.FillPath( brush, path );
                }
                finally
                {
                    if( brush != null )
                    {
                        brush.Dispose();
                    }
                }
            }
            finally
            {
                if( path != null )
                {
                    path.Dispose();
                }
            }
            // The font size is in points, so it follows tamanho (6 points for tamanho 40), but its
            // pixel height also depends on the device resolution.
            Font fonte;
            fonte = new Font( "Microsoft Sans Serif", tamanho * 0.15f, FontStyle.Bold );
            try
            {
                SolidBrush brushFonte;
                brushFonte = new SolidBrush( corFonte );
                try
                {
                    StringFormat formato;
                    StringFormat novoFormato;
                    novoFormato = new StringFormat();
                    novoFormato.Alignment = ( StringAlignment.Center );
                    novoFormato.LineAlignment = ( StringAlignment.Center );
                    formato = novoFormato;
                    try
                    {
                        // The text rectangle is the square moved up by 15% of the side, so centred
                        // alignment places the label above the square's middle; for tamanho 40 at
                        // y 0 the label is centred at 14 instead of 20.
                        g.DrawString( "64", fonte, brushFonte, new RectangleF( x, y - tamanho * 0.15f, tamanho, tamanho ), formato );
                    }
                    finally
                    {
                        if( formato != null )
                        {
                            formato.Dispose();
                        }
                    }
                }
                finally
                {
                    if( brushFonte != null )
                    {
                        brushFonte.Dispose();
                    }
                }
            }
            finally
            {
                if( fonte != null )
                {
                    fonte.Dispose();
                }
            }
        }

        /// <summary>
        /// Fills a circle of diameter tamanho, because a corner radius of half the side makes the
        /// four arcs meet, then fills a shape defined in unit coordinates on top of it.
        /// </summary>
        private static void DesenharIconeSeta( Graphics g, float x, float y, float tamanho, Color corFundo, Color corSeta )
        {
            GraphicsPath path;
            path = CriarRetanguloArredondado( new RectangleF( x, y, tamanho, tamanho ), tamanho * 0.5f );
            try
            {
                SolidBrush brushFundo;
                brushFundo = new SolidBrush( corFundo );
                try
                {
                    g.FillPath( brushFundo, path );
                }
                finally
                {
                    if( brushFundo != null )
                    {
                        brushFundo.Dispose();
                    }
                }
            }
            finally
            {
                if( path != null )
                {
                    path.Dispose();
                }
            }
            GraphicsPath pathSeta;
            pathSeta = new GraphicsPath();
            try
            {
                // A square from -0.1 to 1.1 and a seven-point polygon inside it share one path,
                // since pathPoligono is the same object; under the path's default alternate fill
                // mode the polygon's area is enclosed twice and stays unfilled, leaving a
                // polygon-shaped hole in the square.
                pathSeta.AddRectangle( new RectangleF( -0.1f, -0.1f, 1.2f, 1.2f ) );
                GraphicsPath pathPoligono;
                pathPoligono = pathSeta;
                PointF [] pontos = new PointF [ 7 ];
                pontos [ 0 ] = new PointF( 0.1f, 0.5f );
                pontos [ 1 ] = new PointF( 0.1f, 0.2f );
                pontos [ 2 ] = new PointF( 0.2f, 0.1f );
                pontos [ 3 ] = new PointF( 0.5f, 0.1f );
                pontos [ 4 ] = new PointF( 0.8f, 0.1f );
                pontos [ 5 ] = new PointF( 0.9f, 0.2f );
                pontos [ 6 ] = new PointF( 0.9f, 0.5f );
                pathPoligono.AddPolygon( pontos );
                Matrix matrix;
                matrix = new Matrix();
                try
                {
                    // Matrix operations prepend by default, so points are scaled first and
                    // translated second: unit point (u, v) lands at (x + u·tamanho/2, y +
                    // v·tamanho/2). With tamanho 40 at the origin the square spans -2 to 22,
                    // covering about the circle's upper-left quarter.
                    matrix.Translate( x, y );
                    matrix.Scale( tamanho / 2f, tamanho / 2f );
                    pathSeta.Transform( matrix );
                }
                finally
                {
                    if( matrix != null )
                    {
                        matrix.Dispose();
                    }
                }
                SolidBrush brushSeta;
                brushSeta = new SolidBrush( corSeta );
                try
                {
                    g.FillPath( brushSeta, pathSeta );
                }
                finally
                {
                    if( brushSeta != null )
                    {
                        brushSeta.Dispose();
                    }
                }
            }
            finally
            {
                if( pathSeta != null )
                {
                    pathSeta.Dispose();
                }
            }
        }

        /// <summary>
        /// Overload for integer rectangles; it converts the values to floats and delegates.
        /// </summary>
        private static GraphicsPath CriarRetanguloArredondado( Rectangle rect, int arredondamento )
        {
            return CriarRetanguloArredondado( new RectangleF( rect.X, rect.Y, rect.Width, rect.Height ), arredondamento );
        }

        /// <summary>
        /// Builds a closed figure from four 90-degree corner arcs, each inside a square whose side
        /// is twice arredondamento; consecutive arcs in one figure are joined by straight edges.
        /// Angles run clockwise from the x-axis, so 180, 270, 0 and 90 trace the top-left,
        /// top-right, bottom-right and bottom-left corners. The caller owns the returned path.
        /// </summary>
        private static GraphicsPath CriarRetanguloArredondado( RectangleF rect, float arredondamento )
        {
            GraphicsPath path;
            path = new GraphicsPath();
            float diametro;
            diametro = arredondamento * 2f;
            path.AddArc( rect.X, rect.Y, diametro, diametro, 180f, 90f );
            path.AddArc( rect.Right - diametro, rect.Y, diametro, diametro, 270f, 90f );
            path.AddArc( rect.Right - diametro, rect.Bottom - diametro, diametro, diametro, 0f, 90f );
            path.AddArc( rect.X, rect.Bottom - diametro, diametro, diametro, 90f, 90f );
            path.CloseFigure();
            return path;
        }

        private static Color MisturarCores( Color colorOrigem, Color colorDestino, float peso )
        {
            // Clamps peso to the range 0 to 1, so 0 returns the origin colour and 1 the
            // destination colour.
            peso = Math.Min( 1f, Math.Max( 0f, peso ) );
            // Each channel is interpolated linearly and truncated by the int cast; for example, R
            // going from 0 to 255 at peso 0.5 gives 127. Alpha is not blended, and the
            // three-argument FromArgb produces an opaque colour.
            return Color.FromArgb( ( int )( colorOrigem.R + ( colorDestino.R - colorOrigem.R ) * peso ), ( int )( colorOrigem.G + ( colorDestino.G - colorOrigem.G ) * peso ), ( int )( colorOrigem.B + ( colorDestino.B - colorOrigem.B ) * peso ) );
        }
    }
}
