/*
 * Enum codes for PCX image encoding, palette type and version; PCXVersion has no value 1.
 */
namespace QualeRia.Utils
{
    public enum PCX_Encoding
    {
        UNCOMPRESSED = 0,
        RLE = 1,
    }

    public enum PaletteInfo
    {
        IGNORED = 0,
        COLOR_BW = 1,
        GRAYSCALE = 2,
    }

    public enum PCXVersion
    {
        VERSION0 = 0,
        VERSION2 = 2,
        VERSION3 = 3,
        VERSION4 = 4,
        VERSION5 = 5,
    }
}
