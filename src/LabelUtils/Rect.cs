using Newtonsoft.Json;

namespace PrintUtils;

/// <summary>
/// Rectangle value type that is serializable to/from Json
/// similar to TypeScript DOMRect.
/// </summary>
public class Rect
{
    /// <summary>
    /// Left
    /// </summary>
    [JsonProperty("x")] public float X;

    /// <summary>
    /// Top
    /// </summary>
    [JsonProperty("y")] public float Y;

    /// <summary>
    /// Width
    /// </summary>
    [JsonProperty("width")] public float Width;

    /// <summary>
    /// Height
    /// </summary>
    [JsonProperty("height")] public float Height;

    /// <summary>
    /// Top
    /// </summary>
    [JsonProperty("top")] public float Top;

    /// <summary>
    /// Right
    /// </summary>
    [JsonProperty("right")] public float Right;

    /// <summary>
    /// Left
    /// </summary>
    [JsonProperty("left")] public float Left;

    /// <summary>
    /// Bottom
    /// </summary>
    [JsonProperty("bottom")] public float Bottom;

    public override string ToString()
    {
        // All eight fields are printed because nothing keeps Left, Right, Top or Bottom in step
        // with X, Y, Width and Height. Floats use the current culture, so decimals may show
        // commas.
        return $"x{X}:y{Y}:w{Width}:h{Height}:l{Left}:r{Right}:t{Top}:b{Bottom}";
    }
}
