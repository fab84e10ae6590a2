/*
 * Holds an RGB color for a brand; the internal constructor and private setters fix the values once
 * created.
 */
namespace NorteTra.MobileOAM.Data.Branding
{
    public class BrandingColor
    {
        internal BrandingColor(float r, float g, float b)
        {
            R = r;
            G = g;
            B = b;
        }

        public float R { get; private set; }
        public float G { get; private set; }
        public float B { get; private set; }
    }
}
