/*
 * Holds a shared palette of static colors built from RGB components: four greys running from white
 * to dark grey, and one dark blue.
 */
using System.Drawing;

namespace LogBase
{
    public class CouleurBraroren
    {
        public CouleurBraroren()
        {

        }

        public static Color Gris1 = Color.FromArgb(0xFF, 0xFF, 0xFF);
        public static Color Gris2 = Color.FromArgb(0xF2, 0xF0, 0xF1);
        public static Color Gris3 = Color.FromArgb(0xCA, 0xCA, 0xCA);
        public static Color Gris4 = Color.FromArgb(0x55, 0x55, 0x55);

        public static Color Bleu1 = Color.FromArgb(0x00, 0x37, 0x5c);
    }
}
