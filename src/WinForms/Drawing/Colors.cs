using System.Drawing;

namespace FENRORIX.WinForms.Drawing
{
    /// <summary>
    /// Clamp helpers that keep components inside 0 to 255, where Color.FromArgb throws
    /// ArgumentException for values outside that range.
    /// </summary>
    internal static class Colors
    {
        /// <summary>Vrátí barvu daného vstupu zvýšenou o daný přírůstek, se složkami omezenými na rozmezí 0 - 255.</summary>
        /// <param name="initColor">Na začátku zadaná barva</param>
        /// <param name="increment">Hodnota o kterou má být barva zvýšena (nebo snížena pokud záporná hodnota)</param>
        public static Color _GetValidColor(Color initColor, int increment)
        {
            // Sums are ints and can pass 255 or drop below 0 before clamping. (250, 10, 128) with
            // increment 20 gives (255, 30, 148).
            int red = initColor.R + increment;
            int green = initColor.G + increment;
            int blue = initColor.B + increment;

            if (red < 0) red = 0; else if (red > 255) red = 255;
            if (green < 0) green = 0; else if (green > 255) green = 255;
            if (blue < 0) blue = 0; else if (blue > 255) blue = 255;

            // The three-component FromArgb sets alpha to 255, so initColor's transparency is not
            // kept here or in the other overloads that take initColor.
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>Vrátí barvu z daného vstupu, se složkami omezenými na rozmezí 0 - 255.</summary>
        public static Color _GetValidColor(int _r, int _g, int _b)
        {
            if (_r < 0) _r = 0; else if (_r > 255) _r = 255;
            if (_g < 0) _g = 0; else if (_g > 255) _g = 255;
            if (_b < 0) _b = 0; else if (_b > 255) _b = 255;

            return Color.FromArgb(_r, _g, _b);
        }

        /// <summary>Vrátí barvu z daného vstupu, se složkami omezenými na rozmezí 0 - 255.</summary>
        public static Color _GetValidColor(int _a, int _r, int _g, int _b)
        {
            if (_a < 0) _a = 0; else if (_a > 255) _a = 255;
            if (_r < 0) _r = 0; else if (_r > 255) _r = 255;
            if (_g < 0) _g = 0; else if (_g > 255) _g = 255;
            if (_b < 0) _b = 0; else if (_b > 255) _b = 255;

            return Color.FromArgb(_a, _r, _g, _b);
        }

        /// <summary>Vrátí daný parametr barvy v omezeném rozsahu</summary>
        /// <param name="initColor">Zadaná barva na vstupu</param>
        /// <param name="max_R">Maximální povolená hodnota složky R (Červená)</param>
        /// <param name="max_G">Maximální povolená hodnota složky G (Zelená)</param>
        /// <param name="max_B">Maximální povolená hodnota složky B (Modrá)</param>
        public static Color _GetColorMax(Color initColor, int max_R, int max_G, int max_B)
        {
            // Only the upper bound is applied. A negative max makes FromArgb throw, and a max
            // above 255 leaves the component unchanged.
            int red = initColor.R;
            int green = initColor.G;
            int blue = initColor.B;

            if (red < 0) red = 0; else if (red > max_R) red = max_R;
            if (green < 0) green = 0; else if (green > max_G) green = max_G;
            if (blue < 0) blue = 0; else if (blue > max_B) blue = max_B;

            return Color.FromArgb(red, green, blue);
        }

        /// <summary>Vrátí daný parametr barvy v omezeném rozsahu</summary>
        /// <param name="initColor">Zadaná barva na vstupu</param>
        /// <param name="min_R">Minimální povolená hodnota složky R (Červená)</param>
        /// <param name="min_G">Minimální povolená hodnota složky G (Zelená)</param>
        /// <param name="min_B">Minimální povolená hodnota složky B (Modrá)</param>
        public static Color _GetColorMin(Color initColor, int min_R, int min_G, int min_B)
        {
            // A min above 255 makes FromArgb throw, and a negative min leaves the component
            // unchanged.
            int red = initColor.R;
            int green = initColor.G;
            int blue = initColor.B;

            if (red < min_R) red = min_R; else if (red > 255) red = 255;
            if (green < min_G) green = min_G; else if (green > 255) green = 255;
            if (blue < min_B) blue = min_B; else if (blue > 255) blue = 255;

            return Color.FromArgb(red, green, blue);
        }

        /// <summary>Vrátí daný parametr barvy v omezeném rozsahu</summary>
        /// <param name="initColor">Zadaná barva na vstupu</param>
        /// <param name="min_R">Minimální povolená hodnota složky R (Červená)</param>
        /// <param name="max_R">Maximální povolená hodnota složky R (Červená)</param>
        /// <param name="min_G">Minimální povolená hodnota složky G (Zelená)</param>
        /// <param name="max_G">Maximální povolená hodnota složky G (Zelená)</param>
        /// <param name="min_B">Minimální povolená hodnota složky B (Modrá)</param>
        /// <param name="max_B">Maximální povolená hodnota složky B (Modrá)</param>
        public static Color _GetColorMinMax(Color initColor, int min_R, int max_R, int min_G, int max_G, int min_B, int max_B)
        {
            int red = initColor.R;
            int green = initColor.G;
            int blue = initColor.B;

            // The minimum is tested first, so with min above max a low value gets min and a high
            // value gets max. Min 100 with max 50 turns 30 into 100 and 200 into 50.
            if (red < min_R) red = min_R; else if (red > max_R) red = max_R;
            if (green < min_G) green = min_G; else if (green > max_G) green = max_G;
            if (blue < min_B) blue = min_B; else if (blue > max_B) blue = max_B;

            return Color.FromArgb(red, green, blue);
        }

        /// <summary>Vrátí daný parametr barvy v omezeném rozsahu</summary>
        /// <param name="initColor">Zadaná barva na vstupu</param>
        /// <param name="min_">Minimální povolená hodnota</param>
        /// <param name="max_">Maximální povolená hodnota</param>
        public static Color _GetColorMinMax(Color initColor, int min_, int max_)
        {
            // Applies the same bounds to all three components. The bounds must lie within 0 to
            // 255, or FromArgb may throw.
            int red = initColor.R;
            int green = initColor.G;
            int blue = initColor.B;

            if (red < min_) red = min_; else if (red > max_) red = max_;
            if (green < min_) green = min_; else if (green > max_) green = max_;
            if (blue < min_) blue = min_; else if (blue > max_) blue = max_;

            return Color.FromArgb(red, green, blue);
        }
    }
}
