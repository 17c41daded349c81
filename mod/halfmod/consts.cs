/*
 * Holds a hand-written table of TextMeshPro glyph metrics for one font atlas: each entry maps a
 * character id to a rectangle in the atlas texture and to the offsets and advance used to place it
 * on a line. The entries live in one static array that any code in the assembly reads directly, so
 * every consumer shares the same TMP_Glyph objects. The ids rise in order but skip many values, so
 * a lookup must search by id rather than index by it. The capital and small letter ranges share
 * identical sizes and spacing but point at different atlas rectangles. fixGlyphData walks the same
 * shared array, so whatever it does affects all later readers.
 */
namespace halfmod;
using TMPro;
using UnityEngine;

/// <summary>
/// Static holder with no constructor logic; the table is built by the type's static initialiser the
/// first time any member of consts is touched, so it is ready before fixGlyphData or any reader
/// uses it.
/// </summary>
public static class consts
{
    public static readonly TMP_Glyph[] glyphData = [
        new TMP_Glyph {
            // Entry 32 has zero width and height, so it draws nothing and its atlas position is
            // never sampled. Its xAdvance of 131 only moves the pen, giving a fixed gap narrower
            // than any visible glyph in the table.
            id = 32,
            x = 6f,
            y = 2053f,
            width = 0f,
            height = 0f,
            xOffset = 0f,
            yOffset = 0f,
            xAdvance = 131f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 33,
            x = 441f,
            y = 436f,
            width = 137.1875f,
            height = 256.375f,
            xOffset = 23f,
            yOffset = 206.25f,
            xAdvance = 211.3125f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 34,
            x = 1968f,
            y = 888f,
            width = 67.75f,
            height = 73.125f,
            xOffset = 15.3125f,
            yOffset = 191.9375f,
            xAdvance = 98.5f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 37,
            x = 1116f,
            y = 1374f,
            width = 218f,
            height = 205.4375f,
            xOffset = -25.625f,
            yOffset = 180.4375f,
            xAdvance = 243.5625f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 38,
            x = 506f,
            y = 1514f,
            width = 236.9375f,
            height = 257.125f,
            xOffset = 0f,
            yOffset = 207.8125f,
            xAdvance = 262.5f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 39,
            x = 1563f,
            y = 1378f,
            width = 39.875f,
            height = 63.4375f,
            xOffset = -25.625f,
            yOffset = 201.375f,
            xAdvance = 39.9375f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 40,
            x = 1892f,
            y = 1782f,
            width = 145.8125f,
            height = 259.1875f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 197f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 41,
            x = 574f,
            y = 974f,
            width = 150.6875f,
            height = 258.9375f,
            xOffset = 0f,
            yOffset = 207.8125f,
            xAdvance = 201.875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 43,
            x = 1551f,
            y = 719f,
            width = 199.5625f,
            height = 246.625f,
            xOffset = 4.0625f,
            yOffset = 201.625f,
            xAdvance = 240f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 44,
            x = 1968f,
            y = 814f,
            width = 50.625f,
            height = 62.6875f,
            xOffset = -25.625f,
            yOffset = 49.125f,
            xAdvance = 76.25f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 45,
            x = 738f,
            y = 1458f,
            width = 211.625f,
            height = 43.25f,
            xOffset = 0f,
            yOffset = 103.375f,
            xAdvance = 237.1875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 46,
            x = 1563f,
            y = 1453f,
            width = 44.5f,
            height = 48.0625f,
            xOffset = -25.625f,
            yOffset = 39.1875f,
            xAdvance = 70.125f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 48,
            x = 782f,
            y = 434f,
            width = 136.375f,
            height = 259.1875f,
            xOffset = 10.1875f,
            yOffset = 208.5625f,
            xAdvance = 204.6875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 49,
            x = 1563f,
            y = 1107f,
            width = 28.6875f,
            height = 259.9375f,
            xOffset = 73.6875f,
            yOffset = 208.3125f,
            xAdvance = 204.6875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 50,
            x = 1069f,
            y = 401f,
            width = 121.8125f,
            height = 259.9375f,
            xOffset = 25.5625f,
            yOffset = 208.3125f,
            xAdvance = 204.6875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 51,
            x = 6f,
            y = 431f,
            width = 109.25f,
            height = 260.9375f,
            xOffset = 25.5625f,
            yOffset = 208.5625f,
            xAdvance = 204.6875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 52,
            x = 6f,
            y = 159f,
            width = 174.5f,
            height = 260.1875f,
            xOffset = 0f,
            yOffset = 208.5625f,
            xAdvance = 204.6875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 53,
            x = 1385f,
            y = 432f,
            width = 131.75f,
            height = 259.6875f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 204.6875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 54,
            x = 930f,
            y = 435f,
            width = 127.9375f,
            height = 258.875f,
            xOffset = 0f,
            yOffset = 208.5625f,
            xAdvance = 204.6875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 55,
            x = 1872f,
            y = 1243f,
            width = 158.125f,
            height = 259.1875f,
            xOffset = 0f,
            yOffset = 207.5625f,
            xAdvance = 204.6875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 56,
            x = 986f,
            y = 1514f,
            width = 118.6875f,
            height = 257.625f,
            xOffset = 34.75f,
            yOffset = 207.25f,
            xAdvance = 204.6875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 57,
            x = 590f,
            y = 378f,
            width = 136.125f,
            height = 258.9375f,
            xOffset = 0f,
            yOffset = 207.5625f,
            xAdvance = 204.6875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 59,
            x = 1116f,
            y = 1861f,
            width = 253.5625f,
            height = 180.125f,
            xOffset = -25.625f,
            yOffset = 168.625f,
            xAdvance = 279.125f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 61,
            x = 1112f,
            y = 940f,
            width = 207f,
            height = 153.25f,
            xOffset = 0f,
            yOffset = 154.8125f,
            xAdvance = 232.5625f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 63,
            x = 930f,
            y = 167f,
            width = 120.5625f,
            height = 256.625f,
            xOffset = 1f,
            yOffset = 207f,
            xAdvance = 262f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 65,
            x = 736f,
            y = 918f,
            width = 156.0625f,
            height = 258.6875f,
            xOffset = 0f,
            yOffset = 207.5625f,
            xAdvance = 207.25f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 66,
            x = 6f,
            y = 704f,
            width = 151.75f,
            height = 259.9375f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 202.875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 67,
            x = 290f,
            y = 432f,
            width = 139.6875f,
            height = 259.4375f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 190.875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 68,
            x = 441f,
            y = 166f,
            width = 136.375f,
            height = 258.625f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 187.5625f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 69,
            x = 1892f,
            y = 1514f,
            width = 144.3125f,
            height = 256.125f,
            xOffset = 0f,
            yOffset = 206.5f,
            xAdvance = 195.5f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 70,
            x = 589f,
            y = 107f,
            width = 133.5625f,
            height = 259.4375f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 184.75f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 71,
            x = 1536f,
            y = 448f,
            width = 192.125f,
            height = 259.4375f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 243.3125f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 72,
            x = 169f,
            y = 704f,
            width = 140.4375f,
            height = 259.1875f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 191.625f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 73,
            x = 1062f,
            y = 131f,
            width = 117.6875f,
            height = 258.6875f,
            xOffset = 0f,
            yOffset = 207.5625f,
            xAdvance = 168.875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 74,
            x = 1331f,
            y = 164f,
            width = 116.6875f,
            height = 256.875f,
            xOffset = 0f,
            yOffset = 207f,
            xAdvance = 167.875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 75,
            x = 986f,
            y = 1243f,
            width = 117.1875f,
            height = 259.6875f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 168.375f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 76,
            x = 472f,
            y = 704f,
            width = 143.8125f,
            height = 258.4375f,
            xOffset = 0f,
            yOffset = 207f,
            xAdvance = 194.9375f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 77,
            x = 1381f,
            y = 1783f,
            width = 244.0625f,
            height = 258.125f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 295.25f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 78,
            x = 6f,
            y = 1783f,
            width = 277.125f,
            height = 258.4375f,
            xOffset = 0f,
            yOffset = 207.8125f,
            xAdvance = 328.25f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 79,
            x = 1115f,
            y = 1105f,
            width = 207f,
            height = 257.875f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 258.1875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 80,
            x = 1372f,
            y = 1513f,
            width = 238.1875f,
            height = 258.9375f,
            xOffset = 0f,
            yOffset = 207.8125f,
            xAdvance = 289.375f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 81,
            x = 738f,
            y = 1188f,
            width = 206.25f,
            height = 258.9375f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 257.375f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 82,
            x = 409f,
            y = 976f,
            width = 154f,
            height = 256.125f,
            xOffset = 0f,
            yOffset = 206.75f,
            xAdvance = 205.1875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 83,
            x = 1637f,
            y = 1785f,
            width = 243.8125f,
            height = 256.9375f,
            xOffset = 0f,
            yOffset = 206.25f,
            xAdvance = 295f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 84,
            x = 1330f,
            y = 703f,
            width = 194.9375f,
            height = 259.6875f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 246.125f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 85,
            x = 1603f,
            y = 977f,
            width = 200.3125f,
            height = 258.4375f,
            xOffset = 0f,
            yOffset = 207f,
            xAdvance = 251.5f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 86,
            x = 584f,
            y = 1783f,
            width = 254.3125f,
            height = 258.9375f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 305.5f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 87,
            x = 1622f,
            y = 1247f,
            width = 238.4375f,
            height = 258.4375f,
            xOffset = 0f,
            yOffset = 207.8125f,
            xAdvance = 289.625f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 88,
            x = 209f,
            y = 976f,
            width = 188.3125f,
            height = 256.125f,
            xOffset = 0f,
            yOffset = 206.75f,
            xAdvance = 239.5f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 89,
            x = 6f,
            y = 975f,
            width = 191.625f,
            height = 257.4375f,
            xOffset = 0f,
            yOffset = 206.5f,
            xAdvance = 242.8125f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 90,
            x = 754f,
            y = 1513f,
            width = 220.3125f,
            height = 258.6875f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 271.4375f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 97,
            x = 904f,
            y = 705f,
            width = 156.0625f,
            height = 258.6875f,
            xOffset = 0f,
            yOffset = 207.5625f,
            xAdvance = 207.25f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 98,
            x = 127f,
            y = 432f,
            width = 151.75f,
            height = 259.9375f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 202.875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 99,
            x = 321f,
            y = 704f,
            width = 139.6875f,
            height = 259.4375f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 190.875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 100,
            x = 1237f,
            y = 433f,
            width = 136.375f,
            height = 258.625f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 187.5625f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 101,
            x = 956f,
            y = 975f,
            width = 144.3125f,
            height = 256.125f,
            xOffset = 0f,
            yOffset = 206.5f,
            xAdvance = 195.5f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 102,
            x = 734f,
            y = 107f,
            width = 133.5625f,
            height = 259.4375f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 184.75f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 103,
            x = 1740f,
            y = 431f,
            width = 192.125f,
            height = 259.4375f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 243.3125f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 104,
            x = 192f,
            y = 160f,
            width = 140.4375f,
            height = 259.1875f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 191.625f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 105,
            x = 1528f,
            y = 178f,
            width = 117.6875f,
            height = 258.6875f,
            xOffset = 0f,
            yOffset = 207.5625f,
            xAdvance = 168.875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 106,
            x = 1657f,
            y = 163f,
            width = 116.6875f,
            height = 256.875f,
            xOffset = 0f,
            yOffset = 207f,
            xAdvance = 167.875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 107,
            x = 1202f,
            y = 162f,
            width = 117.1875f,
            height = 259.6875f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 168.375f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 108,
            x = 627f,
            y = 648f,
            width = 143.8125f,
            height = 258.4375f,
            xOffset = 0f,
            yOffset = 207f,
            xAdvance = 194.9375f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 109,
            x = 1116f,
            y = 1591f,
            width = 244.0625f,
            height = 258.125f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 295.25f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 110,
            x = 295f,
            y = 1783f,
            width = 277.125f,
            height = 258.4375f,
            xOffset = 0f,
            yOffset = 207.8125f,
            xAdvance = 328.25f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 111,
            x = 1333f,
            y = 974f,
            width = 207f,
            height = 257.875f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 258.1875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 112,
            x = 6f,
            y = 1513f,
            width = 238.1875f,
            height = 258.9375f,
            xOffset = 0f,
            yOffset = 207.8125f,
            xAdvance = 289.375f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 113,
            x = 1345f,
            y = 1243f,
            width = 206.25f,
            height = 258.9375f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 257.375f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 114,
            x = 1072f,
            y = 672f,
            width = 154f,
            height = 256.125f,
            xOffset = 0f,
            yOffset = 206.75f,
            xAdvance = 205.1875f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 115,
            x = 1637f,
            y = 1517f,
            width = 243.8125f,
            height = 256.9375f,
            xOffset = 0f,
            yOffset = 206.25f,
            xAdvance = 295f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 116,
            x = 1762f,
            y = 702f,
            width = 194.9375f,
            height = 259.6875f,
            xOffset = 0f,
            yOffset = 208.3125f,
            xAdvance = 246.125f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 117,
            x = 1815f,
            y = 973f,
            width = 200.3125f,
            height = 258.4375f,
            xOffset = 0f,
            yOffset = 207f,
            xAdvance = 251.5f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 118,
            x = 850f,
            y = 1783f,
            width = 254.3125f,
            height = 258.9375f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 305.5f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 119,
            x = 256f,
            y = 1513f,
            width = 238.4375f,
            height = 258.4375f,
            xOffset = 0f,
            yOffset = 207.8125f,
            xAdvance = 289.625f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 120,
            x = 209f,
            y = 1245f,
            width = 188.3125f,
            height = 256.125f,
            xOffset = 0f,
            yOffset = 206.75f,
            xAdvance = 239.5f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 121,
            x = 6f,
            y = 1244f,
            width = 191.625f,
            height = 257.4375f,
            xOffset = 0f,
            yOffset = 206.5f,
            xAdvance = 242.8125f,
            scale = 1f
        },
        new TMP_Glyph {
            id = 122,
            x = 506f,
            y = 1244f,
            width = 220.3125f,
            height = 258.6875f,
            xOffset = 0f,
            yOffset = 208.0625f,
            xAdvance = 271.4375f,
            scale = 1f
        }
    
    ];

    /// <summary>
    /// Takes no arguments and returns nothing; it works only through the shared static glyphData
    /// array. Any change it makes is visible to every other reader of consts.glyphData, and it has
    /// no guard against running more than once. Any edit that is not idempotent, such as scaling or
    /// offsetting a field, would be applied again on each call.
    /// </summary>
    public static void fixGlyphData() {
        // Visits the entries in declaration order, which is ascending id. C# does not allow the
        // foreach variable to be reassigned. Work placed in this loop can change fields on each
        // existing TMP_Glyph, but cannot replace an array slot with a new object; replacing slots
        // would need an indexed for loop over glyphData.
        foreach (TMP_Glyph glyph in glyphData) {
        }
    }
}
