/*
 * Pins down how ColorUtil packs colours into 32-bit integers, parses hex text and compares packed
 * colours for each Format, which names where the channels sit.
 */
using System;
using Talmenix.Uno;
using UnityEngine;
using Xunit;

namespace Talmenix.Tests.Uno
{
    public class ColorUtilTests
    {
        [Fact]
        public void ColoursArePackedAndParsed()
        {
            var orange = new Color32(255, 128, 0, 64);

            // ARGB puts alpha in the top byte and RGBA puts it in the low byte. With no format the
            // top byte stays 0, so alpha is left out.
            Assert.Equal(0x40FF8000u, ColorUtil.Color2Uint(orange, ColorUtil.Format.ARGB));
            Assert.Equal(0xFF800040u, ColorUtil.Color2Uint(orange, ColorUtil.Format.RGBA));
            Assert.Equal(0x00FF8000u, ColorUtil.Color2Uint(orange));
            Assert.Equal(new Color(1, 128 / 255f, 0, 1), ColorUtil.String2Color("0xFF8000"));
        }

        [Fact]
        public void Uint2ColorReadsTheChannelsEachFormatNames()
        {
            // With no format, and with RGB, the top byte is ignored and alpha comes back as 1.
            Assert.Equal(new Color(1, 0, 0, 0), ColorUtil.Uint2Color(0x00FF0000, ColorUtil.Format.ARGB));
            Assert.Equal(new Color(0, 1, 0, 0), ColorUtil.Uint2Color(0x00FF0000, ColorUtil.Format.RGBA));
            Assert.Equal(new Color(1, 0, 0, 1), ColorUtil.Uint2Color(0x00FF0000));
            Assert.Equal(new Color(0, 0, 1, 1), ColorUtil.Uint2Color(0x120000FF, ColorUtil.Format.RGB));
        }

        [Fact]
        public void String2ColorRejectsTextThatIsNoHexNumber()
        {
            // A leading '#' is refused, while the 0x-prefixed text in the test above parses.
            Assert.Throws<ArgumentException>(() => ColorUtil.String2Color("#FF0000"));
        }

        [Fact]
        public void SimilarityCountsTheSummedChannelDistance()
        {
            // A summed channel difference of 10+10+11 = 31 counts as similar, and 10+10+12 = 32
            // does not. ARGB reads the top byte's 32 as an alpha difference, while RGB ignores
            // that byte.
            Assert.True(ColorUtil.UintColorSimilar(0x0A0A0B00, 0x00000000, ColorUtil.Format.RGBA));
            Assert.False(ColorUtil.UintColorSimilar(0x0A0A0C00, 0x00000000, ColorUtil.Format.RGBA));
            Assert.False(ColorUtil.UintColorSimilar(0x20000000, 0x00000000, ColorUtil.Format.ARGB));
            Assert.True(ColorUtil.UintColorSimilar(0x20000000, 0x00000000, ColorUtil.Format.RGB));
            // A fourth argument of 0 ends in a DivideByZeroException.
            Assert.Throws<DivideByZeroException>(() => ColorUtil.UintColorSimilar(0, 0, ColorUtil.Format.RGB, 0));
        }
    }
}
