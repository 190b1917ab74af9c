/*
 * Converts colors between Unity Color32 values, packed 32-bit integers and hex strings, using one
 * of three byte layouts chosen by Format, and tests two packed colors for rough similarity.
 * String2Color strips an optional 0x prefix, parses the hex text and hands the number to
 * Uint2Color. Color2Uint packs channels in the same positions that Uint2Color unpacks them from.
 * The public UintColorSimilar unpacks both integers for the chosen layout, then a private overload
 * compares the channels. No state is kept between calls.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace Talmenix.Uno {
    public static class ColorUtil {

        /// <summary>
        /// Adding the shifted channels gives the same result as OR because each channel occupies
        /// its own byte. In RGB layout alpha is dropped, so r=0x12, g=0x34, b=0x56 packs to
        /// 0x123456.
        /// </summary>
        public static uint Color2Uint(Color32 color, Format format=Format.RGB) {
            if (format == Format.ARGB) {
                return ((uint)color.a << 24) + ((uint)color.r << 16) + ((uint)color.g << 8) + color.b;
            } else if (format == Format.RGBA) {
                return ((uint)color.r << 24) + ((uint)color.g << 16) + ((uint)color.b << 8) + color.a;
            }
            return ((uint)color.r << 16) + ((uint)color.g << 8) + color.b;
        }

        /// <summary>
        /// HexNumber parsing rejects a 0x prefix, which is why the prefix is removed first. For
        /// example, "0xFF8800" becomes "FF8800", then 0xFF8800, which in RGB layout is r=255,
        /// g=136, b=0 with alpha 255. Text that is not valid hex, or is too large for a uint,
        /// throws ArgumentException.
        /// </summary>
        public static Color String2Color(string colorString, ColorUtil.Format format=ColorUtil.Format.RGB) {
            uint colorUint = 0;
            if (colorString.Length > 1 && colorString[0]=='0') {
                if (colorString[1]=='X' || colorString[1]=='x') {
                    colorString = colorString.Substring(2);
                }
            }
            if (UInt32.TryParse(
                s : colorString, 
                style : System.Globalization.NumberStyles.HexNumber, 
                provider : System.Globalization.NumberFormatInfo.CurrentInfo, 
                result: out colorUint)
            ) {
                return Uint2Color(colorUint, format);
            }
            throw new ArgumentException("colorString is not uint parsable!");
        }

        /// <summary>
        /// The Color32 that is built converts implicitly to the returned Color. In RGB layout the
        /// top byte is ignored and alpha is always set to 0xff (opaque).
        /// </summary>
        public static Color Uint2Color(uint colorUint, Format format=Format.RGB) {
            if (format == Format.ARGB) {
                uint a = (colorUint & 0xff000000) >> 24;
                uint r = (colorUint & 0xff0000) >> 16;
                uint g = (colorUint & 0xff00) >> 8;
                uint b =  colorUint & 0xff;
                return new Color32((byte)r, (byte)g, (byte)b, (byte)a);
            } else if (format == Format.RGBA) {
                uint r = (colorUint & 0xff000000) >> 24;
                uint g = (colorUint & 0xff0000) >> 16;
                uint b = (colorUint & 0xff00) >> 8;
                uint a =  colorUint & 0xff;
                return new Color32((byte)r, (byte)g, (byte)b, (byte)a);
            }
            uint r1 = (colorUint & 0xff0000) >> 16;
            uint g1 = (colorUint & 0xff00) >> 8;
            uint b1 =  colorUint & 0xff;
            return new Color32((byte)r1, (byte)g1, (byte)b1, 0xff);
        }

        public static bool UintColorSimilar(uint a, uint b, Format format, byte tolerance=8) {
            // The threshold shrinks as tolerance grows: 8 gives 32 and 32 gives 8. A tolerance of
            // 0 throws DivideByZeroException.
            int diff = 256/tolerance;

            if (format == Format.ARGB) {
                uint mask_a = 0xff000000;
                uint mask_r = 0x00ff0000;
                uint mask_g = 0x0000ff00;
                uint mask_b = 0x000000ff;
                
                uint a_a = (a & mask_a) >> 24;
                uint a_r = (a & mask_r) >> 16;
                uint a_g = (a & mask_g) >> 8;
                uint a_b = a & mask_b;
                
                uint b_a = (b & mask_a) >> 24;
                uint b_r = (b & mask_r) >> 16;
                uint b_g = (b & mask_g) >> 8;
                uint b_b = b & mask_b;

                return UintColorSimilar(a_r, a_g, a_b, a_a, b_r, b_g, b_b, b_a, diff);
            } else if (format == Format.RGBA) {
                uint mask_r = 0xff000000;
                uint mask_g = 0x00ff0000;
                uint mask_b = 0x0000ff00;
                uint mask_a = 0x000000ff;
                
                uint a_r = (a & mask_r) >> 24;
                uint a_g = (a & mask_g) >> 16;
                uint a_b = (a & mask_b) >> 8;
                uint a_a = a & mask_a;
                
                uint b_r = (b & mask_r) >> 24;
                uint b_g = (b & mask_g) >> 16;
                uint b_b = (b & mask_b) >> 8;
                uint b_a = b & mask_a;

                return UintColorSimilar(a_r, a_g, a_b, a_a, b_r, b_g, b_b, b_a, diff);
            }
            uint mask_r1 = 0x00ff0000;
            uint mask_g1 = 0x0000ff00;
            uint mask_b1 = 0x000000ff;
            
            uint a_r1 = (a & mask_r1) >> 16;
            uint a_g1 = (a & mask_g1) >> 8;
            uint a_b1 = a & mask_b1;
            
            uint b_r1 = (b & mask_r1) >> 16;
            uint b_g1 = (b & mask_g1) >> 8;
            uint b_b1 = b & mask_b1;

            // Both alphas are passed as 0, so the top byte has no effect on RGB comparisons.
            return UintColorSimilar(a_r1, a_g1, a_b1, 0, b_r1, b_g1, b_b1, 0, diff);
        }
        /// <summary>
        /// Each pair is ordered larger-first before subtracting, so the unsigned differences never
        /// wrap. The result is true when the sum of absolute channel differences is strictly below
        /// diff. For example, RGB 0x102030 against 0x182030 differs only by 8 in red, and 8 &lt; 32
        /// returns true with the default tolerance.
        /// </summary>
        private static bool UintColorSimilar(uint ar, uint ag, uint ab, uint aa, uint br, uint bg, uint bb, uint ba, int diff) {
            uint n = 0;
            if (ar < br) {
                n = ar;
                ar = br;
                br = n;
            }
            if (ag < bg) {
                n = ag;
                ag = bg;
                bg = n;
            }
            if (ab < bb) {
                n = ab;
                ab = bb;
                bb = n;
            }
            if (aa < ba) {
                n = aa;
                aa = ba;
                ba = n;
            }

            return ((ar - br + ag - bg + ab - bb + aa - ba) < diff);
        }

        /// <summary>
        /// RGB is the default layout for every method that takes a Format.
        /// </summary>
        public enum Format {
            RGBA = 0,
            ARGB = 1,
            RGB = 2,
        }
    }
}
