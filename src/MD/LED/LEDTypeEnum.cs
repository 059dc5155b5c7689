/*
 * Selects how LEDNumber draws digits: segment bars or font glyphs.
 */
namespace MD.LED
{
	public enum LEDTypeEnum
	{
		Segments,
		Font
	}
}
