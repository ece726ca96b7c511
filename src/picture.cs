/*
 * Exposes the bitmaps embedded under the resource base name FentaTor.picture as static properties.
 * Every property looks its image up again through one shared ResourceManager each time it is read,
 * keyed by the property's own name.
 */
using System.Drawing;
using System.Resources;

namespace FentaTor
{
    /// <summary>
    /// 强类型图片资源（picture.resx）；图片均为单色占位图。
    /// </summary>
    internal static class picture
    {
        /// <summary>
        /// The base name must match the embedded resource's manifest name. If it does not, the
        /// constructor still succeeds, but the first property read throws
        /// MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceMan = new ResourceManager("FentaTor.picture", typeof(picture).Assembly);

        /// <summary>
        /// GetObject returns null for an unknown key, and the cast passes that through as a null
        /// Bitmap. A resource of any other type makes the cast throw InvalidCastException.
        /// </summary>
        private static Bitmap Get(string name) => (Bitmap)resourceMan.GetObject(name);

        /// <summary>
        /// nameof ties each key to its property name. Renaming a property therefore changes which
        /// resource it reads, unless the .resx entry is renamed too.
        /// </summary>
        internal static Bitmap DIOFF => Get(nameof(DIOFF));
        internal static Bitmap DION => Get(nameof(DION));
        internal static Bitmap DOOFF => Get(nameof(DOOFF));
        internal static Bitmap DOON => Get(nameof(DOON));
        internal static Bitmap FLASHOFF => Get(nameof(FLASHOFF));
        internal static Bitmap FLASHON => Get(nameof(FLASHON));
        /// <summary>
        /// A C# identifier cannot start with a digit, so these names start with an underscore, and
        /// nameof passes that underscore on to the key: _0 looks up "_0".
        /// </summary>
        internal static Bitmap _0 => Get(nameof(_0));
        internal static Bitmap _1 => Get(nameof(_1));
        internal static Bitmap _2 => Get(nameof(_2));
        internal static Bitmap _3 => Get(nameof(_3));
        internal static Bitmap _4 => Get(nameof(_4));
        internal static Bitmap _5 => Get(nameof(_5));
        internal static Bitmap _6 => Get(nameof(_6));
        internal static Bitmap _7 => Get(nameof(_7));
        internal static Bitmap _8 => Get(nameof(_8));
        internal static Bitmap _9 => Get(nameof(_9));
        /// <summary>
        /// Checked and unchecked images come in pairs for buttons 1 to 6.
        /// </summary>
        internal static Bitmap button1Checked => Get(nameof(button1Checked));
        internal static Bitmap button1NoChecked => Get(nameof(button1NoChecked));
        internal static Bitmap button2Checked => Get(nameof(button2Checked));
        internal static Bitmap button2NoChecked => Get(nameof(button2NoChecked));
        internal static Bitmap button3Checked => Get(nameof(button3Checked));
        internal static Bitmap button3NoChecked => Get(nameof(button3NoChecked));
        internal static Bitmap button4Checked => Get(nameof(button4Checked));
        internal static Bitmap button4NoChecked => Get(nameof(button4NoChecked));
        internal static Bitmap button5Checked => Get(nameof(button5Checked));
        internal static Bitmap button5NoChecked => Get(nameof(button5NoChecked));
        internal static Bitmap button6Checked => Get(nameof(button6Checked));
        internal static Bitmap button6NoChecked => Get(nameof(button6NoChecked));
        internal static Bitmap g2_0 => Get(nameof(g2_0));
        internal static Bitmap g2_2 => Get(nameof(g2_2));
        internal static Bitmap g2_3 => Get(nameof(g2_3));
        internal static Bitmap g2_4 => Get(nameof(g2_4));
        internal static Bitmap g2_5 => Get(nameof(g2_5));
        internal static Bitmap g3_0 => Get(nameof(g3_0));
        internal static Bitmap g3_1 => Get(nameof(g3_1));
        internal static Bitmap g3_2 => Get(nameof(g3_2));
        internal static Bitmap g3_3 => Get(nameof(g3_3));
        internal static Bitmap g3_4 => Get(nameof(g3_4));
        internal static Bitmap g3_5 => Get(nameof(g3_5));
        internal static Bitmap g4_0 => Get(nameof(g4_0));
        internal static Bitmap g4_1 => Get(nameof(g4_1));
        internal static Bitmap g4_2 => Get(nameof(g4_2));
        internal static Bitmap g4_3 => Get(nameof(g4_3));
        internal static Bitmap g4_4 => Get(nameof(g4_4));
        internal static Bitmap g4_5 => Get(nameof(g4_5));
        internal static Bitmap getInfo => Get(nameof(getInfo));
        internal static Bitmap nothSetBackground => Get(nameof(nothSetBackground));
        internal static Bitmap nothSetBackground2 => Get(nameof(nothSetBackground2));
        internal static Bitmap table => Get(nameof(table));
        internal static Bitmap title => Get(nameof(title));
        internal static Bitmap wechart => Get(nameof(wechart));
    }
}
