/*
 * Creates a Graphics object for an image with anti-aliasing turned off, so text and shapes draw as
 * hard-edged pixels on low-resolution bitmaps.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace PrintUtils;

public class GraphicsHelper
{
    public static Graphics GetGraphicsForLowResBitmap(Image image)
    {
        // The caller owns the returned Graphics and must dispose it.
        var graphics = Graphics.FromImage(image);
        graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
        graphics.SmoothingMode = SmoothingMode.None;
        graphics.InterpolationMode = InterpolationMode.Low;

        return graphics;
    }

}
