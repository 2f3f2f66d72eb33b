/*
 * Fills an XML label template with escaped values, prints it and a Rect parsed from JSON, then
 * draws the label text onto a 300×40 bitmap through the low-res graphics helper and saves it as
 * label.png.
 */
#:project ../src/LabelUtils
using System.Drawing;
using Newtonsoft.Json;
using PrintUtils;

// Without this switch, System.Drawing's Bitmap and Graphics throw on non-Windows platforms.
AppContext.SetSwitch("System.Drawing.EnableUnixSupport", true);
var label = TemplateHelper.ReplaceFieldsInXML("<label>${name}: ${price}</label>", ("name", "Tea & Co"), ("price", "2.50"));
Console.WriteLine(label);
Console.WriteLine(JsonConvert.DeserializeObject<Rect>("{\"x\":0,\"y\":0,\"width\":300,\"height\":40,\"top\":0,\"right\":300,\"bottom\":40,\"left\":0}"));
using var image = new Bitmap(300, 40);
using (var graphics = GraphicsHelper.GetGraphicsForLowResBitmap(image))
{
    graphics.Clear(Color.White);
    graphics.DrawString(label, new Font(FontFamily.GenericSansSerif, 10), Brushes.Black, 2, 10);
}
image.Save("label.png");
Console.WriteLine("label.png");
