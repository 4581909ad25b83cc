/*
 * Draws text-symbol stub glyphs with DevExpress's StubPainter and caches each resulting bitmap by
 * its text. GetImage checks the shared dictionary and calls DrawImage only on a miss, so the glyph
 * options set once in the static constructor apply to every image drawn.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.LookAndFeel;

namespace Gestor.Utilitarios
{
    /// <summary>
    /// A class for caching stub images.
    /// </summary>
    public static class StubCache
    {
        static readonly Dictionary<string, Image> images;
        static readonly StubGlyphOptions options;

        static StubCache()
        {
            // Capacity 200 is only an initial size; the dictionary grows by one entry per distinct
            // text, with no limit.
            images = new Dictionary<string, Image>(200);
            options = new StubGlyphOptions();
            options.DrawBorder = false;
            options.SuperSmoothCorner = true;
            options.BackgroundType = GlyphBackgroundType.RoundedRect;
            options.MinSymbolCountToShrinkText = GlyphTextSymbolCount.SixSymbols;
        }
        public static Image GetImage(string text)
        {
            Image result;
            // A null text makes TryGetValue throw ArgumentNullException. Repeated calls with the
            // same text return the same Image instance, so callers must not dispose it.
            if (!images.TryGetValue(text, out result))
            {
                result = DrawImage(text);
                images.Add(text, result);
            }
            return result;
        }
        static Image DrawImage(string textSymbol)
        {
            // Integer division truncates; with ImageMargins.Left 10 and TextMargins.Left 0, X is
            // 10 + 10/5 = 12.
            Point imgLoc = new Point(
                options.ImageMargins.Left + (options.ImageMargins.Left - options.TextMargins.Left)/5,
                options.ImageMargins.Top + (options.ImageMargins.Top - options.TextMargins.Top)/6);
            Size options_bounds = new Size(128, 128);
            Size ImageSize = new Size(96, 32);
            UserLookAndFeel palette = UserLookAndFeel.Default;
            // The width is imgLoc.X + 128 and the height is imgLoc.Y + 128, so the whole glyph
            // drawn at imgLoc fits in the bitmap.
            Bitmap bmp = new Bitmap(imgLoc.X + options_bounds.Width, imgLoc.Y + options_bounds.Height, PixelFormat.Format32bppPArgb);
            // Graphics and GraphicsCache are disposed before returning, while the bitmap stays
            // alive for the dictionary.
            using (Graphics g = Graphics.FromImage(bmp))
            {
                using (GraphicsCache cache = new GraphicsCache(g))
                {
                    StubPainter.DrawImage(PaintAppearance.Default, cache, options, textSymbol, new Rectangle(imgLoc, options_bounds), palette, ObjectState.Normal);
                }
            }            
            return bmp;
        }
    }
}
