/*
 * Pins down three helpers: template substitution with escaping and case-insensitive keys, the
 * single-bit drawing settings of low-res graphics, and a lossless JSON round trip of Rect.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using Newtonsoft.Json;
using Xunit;

namespace PrintUtils.Tests;

public class LabelTests
{
    [Fact]
    public void ReplaceFieldsInXML_EscapesValuesIgnoringCase()
    {
        var label = TemplateHelper.ReplaceFieldsInXML("<l a=\"${Name}\">${note}${gone}${other}</l>",
            ("name", "A&B<C"), ("NOTE", "x"), ("gone", null));
        // The lowercase key matches ${Name}, and its value is XML-escaped. The null value for gone
        // leaves an empty string. ${other} has no pair, so it stays as written.
        Assert.Equal("<l a=\"A&amp;B&lt;C\">x${other}</l>", label);
    }

    [Fact]
    public void GetGraphicsForLowResBitmap_DrawsSingleBitOnImage()
    {
        using var image = new Bitmap(8, 8);
        using (var graphics = GraphicsHelper.GetGraphicsForLowResBitmap(image))
        {
            Assert.Equal(TextRenderingHint.SingleBitPerPixelGridFit, graphics.TextRenderingHint);
            Assert.Equal(SmoothingMode.None, graphics.SmoothingMode);
            graphics.FillRectangle(Brushes.Black, 2, 2, 4, 4);
        }
        Assert.Equal(Color.Black.ToArgb(), image.GetPixel(3, 3).ToArgb());
        // A new Bitmap starts fully transparent, so alpha 0 here shows the helper does not clear
        // the image.
        Assert.Equal(0, image.GetPixel(0, 0).A);
    }

    [Fact]
    public void Rect_ReadsAndWritesDomRectJson()
    {
        var json = "{\"x\":1.0,\"y\":2.0,\"width\":3.0,\"height\":4.0,\"top\":5.0,\"right\":6.0,\"left\":7.0,\"bottom\":8.0}";
        var rect = JsonConvert.DeserializeObject<Rect>(json);
        Assert.Equal("x1:y2:w3:h4:l7:r6:t5:b8", rect.ToString());
        // The round trip works only if serialisation keeps top, right, left, bottom in this order
        // and writes whole doubles as 1.0.
        Assert.Equal(json, JsonConvert.SerializeObject(rect));
    }
}
