using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Converts between CSS colour and gradient text and Color/Brush objects. All methods are
    /// static and keep no state except the read-only name table.
    /// </summary>
    internal class CSSColorUtil
    {
        /// <summary>
        /// Keys are lowercase with no spaces, because lookups use the input after spaces are
        /// removed and it is lowercased. Values are six hex digits without '#', so a matched name
        /// is then parsed by the hex branch of StringToRGBA.
        /// </summary>
        static Dictionary<string, string> _wellKnownColors = new Dictionary<string, string>()
        {
            {"aliceblue",           "f0f8ff"},
            {"antiquewhite",        "faebd7"},
            {"aqua",                "00ffff"},
            {"aquamarine",          "7fffd4"},
            {"azure",               "f0ffff"},
            {"beige",               "f5f5dc"},
            {"bisque",              "ffe4c4"},
            {"black",               "000000"},
            {"blanchedalmond",      "ffebcd"},
            {"blue",                "0000ff"},
            {"blueviolet",          "8a2be2"},
            {"brown",               "a52a2a"},
            {"burlywood",           "deb887"},
            {"cadetblue",           "5f9ea0"},
            {"chartreuse",          "7fff00"},
            {"chocolate",           "d2691e"},
            {"coral",               "ff7f50"},
            {"cornflowerblue",      "6495ed"},
            {"cornsilk",            "fff8dc"},
            {"crimson",             "dc143c"},
            {"cyan",                "00ffff"},
            {"darkblue",            "00008b"},
            {"darkcyan",            "008b8b"},
            {"darkgoldenrod",       "b8860b"},
            {"darkgray",            "a9a9a9"},
            {"darkgreen",           "006400"},
            {"darkkhaki",           "bdb76b"},
            {"darkmagenta",         "8b008b"},
            {"darkolivegreen",      "556b2f"},
            {"darkorange",          "ff8c00"},
            {"darkorchid",          "9932cc"},
            {"darkred",             "8b0000"},
            {"darksalmon",          "e9967a"},
            {"darkseagreen",        "8fbc8f"},
            {"darkslateblue",       "483d8b"},
            {"darkslategray",       "2f4f4f"},
            {"darkturquoise",       "00ced1"},
            {"darkviolet",          "9400d3"},
            {"deeppink",            "ff1493"},
            {"deepskyblue",         "00bfff"},
            {"dimgray",             "696969"},
            {"dodgerblue",          "1e90ff"},
            {"feldspar",            "d19275"},
            {"firebrick",           "b22222"},
            {"floralwhite",         "fffaf0"},
            {"forestgreen",         "228b22"},
            {"fuchsia",             "ff00ff"},
            {"gainsboro",           "dcdcdc"},
            {"ghostwhite",          "f8f8ff"},
            {"gold",                "ffd700"},
            {"goldenrod",           "daa520"},
            {"gray",                "808080"},
            {"green",               "008000"},
            {"greenyellow",         "adff2f"},
            {"honeydew",            "f0fff0"},
            {"hotpink",             "ff69b4"},
            {"indianred",           "cd5c5c"},
            {"indigo",              "4b0082"},
            {"ivory",               "fffff0"},
            {"khaki",               "f0e68c"},
            {"lavender",            "e6e6fa"},
            {"lavenderblush",       "fff0f5"},
            {"lawngreen",           "7cfc00"},
            {"lemonchiffon",        "fffacd"},
            {"lightblue",           "add8e6"},
            {"lightcoral",          "f08080"},
            {"lightcyan",           "e0ffff"},
            {"lightgoldenrodyellow", "fafad2"},
            {"lightgrey",           "d3d3d3"},
            {"lightgreen",          "90ee90"},
            {"lightpink",           "ffb6c1"},
            {"lightsalmon",         "ffa07a"},
            {"lightseagreen",       "20b2aa"},
            {"lightskyblue",        "87cefa"},
            {"lightslateblue",      "8470ff"},
            {"lightslategray",      "778899"},
            {"lightsteelblue",      "b0c4de"},
            {"lightyellow",         "ffffe0"},
            {"lime",                "00ff00"},
            {"limegreen",           "32cd32"},
            {"linen",               "faf0e6"},
            {"magenta",             "ff00ff"},
            {"maroon",              "800000"},
            {"mediumaquamarine",    "66cdaa"},
            {"mediumblue",          "0000cd"},
            {"mediumorchid",        "ba55d3"},
            {"mediumpurple",        "9370d8"},
            {"mediumseagreen",      "3cb371"},
            {"mediumslateblue",     "7b68ee"},
            {"mediumspringgreen",   "00fa9a"},
            {"mediumturquoise",     "48d1cc"},
            {"mediumvioletred",     "c71585"},
            {"midnightblue",        "191970"},
            {"mintcream",           "f5fffa"},
            {"mistyrose",           "ffe4e1"},
            {"moccasin",            "ffe4b5"},
            {"navajowhite",         "ffdead"},
            {"navy",                "000080"},
            {"oldlace",             "fdf5e6"},
            {"olive",               "808000"},
            {"olivedrab",           "6b8e23"},
            {"orange",              "ffa500"},
            {"orangered",           "ff4500"},
            {"orchid",              "da70d6"},
            {"palegoldenrod",       "eee8aa"},
            {"palegreen",           "98fb98"},
            {"paleturquoise",       "afeeee"},
            {"palevioletred",       "d87093"},
            {"papayawhip",          "ffefd5"},
            {"peachpuff",           "ffdab9"},
            {"peru",                "cd853f"},
            {"pink",                "ffc0cb"},
            {"plum",                "dda0dd"},
            {"powderblue",          "b0e0e6"},
            {"purple",              "800080"},
            {"red",                 "ff0000"},
            {"rosybrown",           "bc8f8f"},
            {"royalblue",           "4169e1"},
            {"saddlebrown",         "8b4513"},
            {"salmon",              "fa8072"},
            {"sandybrown",          "f4a460"},
            {"seagreen",            "2e8b57"},
            {"seashell",            "fff5ee"},
            {"sienna",              "a0522d"},
            {"silver",              "c0c0c0"},
            {"skyblue",             "87ceeb"},
            {"slateblue",           "6a5acd"},
            {"slategray",           "708090"},
            {"snow",                "fffafa"},
            {"springgreen",         "00ff7f"},
            {"steelblue",           "4682b4"},
            {"tan",                 "d2b48c"},
            {"teal",                "008080"},
            {"thistle",             "d8bfd8"},
            {"tomato",              "ff6347"},
            {"turquoise",           "40e0d0"},
            {"violet",              "ee82ee"},
            {"violetred",           "d02090"},
            {"wheat",               "f5deb3"},
            {"white",               "ffffff"},
            {"whitesmoke",          "f5f5f5"},
            {"yellow",              "ffff00"},
            {"yellowgreen",         "9acd32"},
        };

        /// <summary>
        /// Invariant culture makes "0.5" parse the same way whatever the thread culture is.
        /// </summary>
        private static int ParseInvariantInt(string str)
        {
            return int.Parse(str, CultureInfo.InvariantCulture);
        }
        private static double ParseInvariantDouble(string str)
        {
            return double.Parse(str, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// 0xff000000 is a uint constant, so the int is widened to long before masking. This keeps
        /// the top byte intact for negative values: 0x80FF0000 gives a=0x80, r=0xFF, g=0, b=0.
        /// </summary>
        internal static byte[] IntToArgb(int value)
        {
            byte a = (byte)((value & 0xff000000) >> 24);
            byte r = (byte)((value & 0x00ff0000) >> 16);
            byte g = (byte)((value & 0x0000ff00) >> 8);
            byte b = (byte)((value & 0x000000ff) >> 0);

            return new byte[] { a, r, g, b };
        }
        internal static Color StringToColor(string str)
        {
            var byteArr = StringToRGBA(str);

            // Color expects argb, while RGBA output is RGBA.
            return Color.FromArgb(byteArr[3], byteArr[0], byteArr[1], byteArr[2]);
        }

        /// <summary>
        /// Returns bytes in R, G, B, A order. Alpha defaults to 0xff, so any input that sets no
        /// alpha is opaque. A hex string whose length is not 3, 6 or 8 leaves R, G and B at zero,
        /// which gives opaque black.
        /// </summary>
        internal static byte[] StringToRGBA(string str)
        {
            byte r = 0;
            byte g = 0;
            byte b = 0;
            byte a = 0xff;

            // Spaces are removed and the text is lowercased only for the keyword and name lookups.
            // The rgb/rgba/hex branches below work on the input as given.
            string lowerStr = str.Replace(" ", "").ToLower();
            if (lowerStr == "transparent")
            {
                return new byte[] { 0, 0, 0, 0 };
            }

            if (_wellKnownColors.ContainsKey(lowerStr))
            {
                // From here on str holds the table's bare hex, for example "red" becomes "ff0000".
                str = _wellKnownColors[lowerStr];
            }

            if (str.StartsWith("rgba"))
            {
                str = str.Replace("rgba", "").Replace(" ", "").Replace("(", "").Replace(")", "");
                var strArr = str.Split(',');
                r = (byte)ParseInvariantInt(strArr[0]);
                g = (byte)ParseInvariantInt(strArr[1]);
                b = (byte)ParseInvariantInt(strArr[2]);
                // CSS alpha is a fraction from 0 to 1. Scaling by 255 and casting truncates, so
                // 0.5 gives 127 (127.5 truncated).
                a = (byte)(ParseInvariantDouble(strArr[3]) * 0xff);
            }
            else if (str.StartsWith("rgb"))
            {
                str = str.Replace("rgb", "").Replace(" ", "").Replace("(", "").Replace(")", "");
                var strArr = str.Split(',');
                r = (byte)ParseInvariantInt(strArr[0]);
                g = (byte)ParseInvariantInt(strArr[1]);
                b = (byte)ParseInvariantInt(strArr[2]);
            }
            else
            {
                str = str.Replace("#", "").Replace(" ", "");
                // Eight digits are read as AARRGGBB, with alpha first. "80ff0000" gives a=0x80 and
                // r=0xff. The six-digit test below is a separate if, but it cannot match once the
                // length is 8.
                if (str.Length == 8)
                {
                    a = (byte)Convert.ToInt32(str.Substring(0, 2), 16);
                    r = (byte)Convert.ToInt32(str.Substring(2, 2), 16);
                    g = (byte)Convert.ToInt32(str.Substring(4, 2), 16);
                    b = (byte)Convert.ToInt32(str.Substring(6, 2), 16);
                }

                if (str.Length == 6)
                {
                    r = (byte)Convert.ToInt32(str.Substring(0, 2), 16);
                    g = (byte)Convert.ToInt32(str.Substring(2, 2), 16);
                    b = (byte)Convert.ToInt32(str.Substring(4, 2), 16);
                }
                else if (str.Length == 3)
                {
                    // Short form repeats each digit: "f0a" becomes ff, 00, aa.
                    r = (byte)Convert.ToInt32(str.Substring(0, 1) + str.Substring(0, 1), 16);
                    g = (byte)Convert.ToInt32(str.Substring(1, 1) + str.Substring(1, 1), 16);
                    b = (byte)Convert.ToInt32(str.Substring(2, 1) + str.Substring(2, 1), 16);
                }
            }

            return new byte[] { r, g, b, a };
        }



        /// will handle cases such as "rgba(r, g, b, a)"
        /// it will also handle:
        ///     transparent --> #0x00 (translucent black)
        ///     #HHH        --> #FFHHHHHH
        ///     #HHHHHH     --> #FFHHHHHH
        public static Brush StringToBrush(string str)
        {
            if (IsGradient(str))
            {
                return BrushFromGradientString(str);
            }
            return new SolidColorBrush(StringToColor(str));
        }


        public static bool IsGradient(string value)
        {
            return value.Contains("linear-gradient") || value.Contains("radial-gradient");
        }

        /// <summary>
        /// Every gradient is built as a LinearGradientBrush. An optional leading angle or "to ..."
        /// direction sets the start and end points. Each remaining comma-separated piece becomes
        /// one stop.
        /// </summary>
        public static Brush BrushFromGradientString(string value)
        {
            // The hsl( and rgb(a)( alternatives come first so that commas inside their parentheses
            // do not split a colour. The last alternative cannot cross '(' or ')', so it starts
            // matching after "linear-gradient(". "linear-gradient(to right, red, blue)" yields "to
            // right,", " red," and " blue)".
            var colorRegex = new Regex("hsl\\([\\s\\S]+?\\)[\\s\\S]*?[,\\)]|rgba?\\([\\s\\S]+?\\)[\\s\\S]*?[,\\)]|[^\\(\\)]*?[,\\)]", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            var percentageRegex = new Regex(@"\s*\d*%\s*$");
            var leadingWhiteSpaceRegex = new Regex(@"^\s\s*");
            var trailingWhiteSpaceRegex = new Regex(@"\s\s*$");
            var trailingDelimiterRegex = new Regex(@"[,\)]?$");

            var colorMatches = colorRegex.Matches(value);
            if ((colorMatches == null) || (colorMatches.Count < 0))
                return null;

            int matchesCount;
            int startOffset = 1;
            string rawString;
            GradientStop[] stops;
            var result = new LinearGradientBrush();
            matchesCount = colorMatches.Count;
            int counter = 0;
            bool unsetStopOffsets = false;

            rawString = colorMatches[0].Groups[0].Value;
            // Only the first piece can be a direction. When it is one, it is not a stop, so the
            // stops array is one shorter and counter, not i, indexes it.
            if (rawString.Contains("to") || rawString.Contains("deg")) // OPTIONAL ARGUMENT
            {
                Point[] points = CalculatePointsFromAngle(AngleFromString(rawString));
                result.StartX = points[0].X;
                result.StartY = points[0].Y;
                result.EndX = points[1].X;
                result.EndY = points[1].Y;
                stops = new GradientStop[matchesCount - 1];
            }
            else
            {
                stops = new GradientStop[matchesCount];
                startOffset = 0;
            }

            for (int i = startOffset; i < matchesCount; i++)
            {
                var newStop = new GradientStop();
                rawString = colorMatches[i].Groups[0].Value;
                rawString = leadingWhiteSpaceRegex.Replace(rawString, "");
                rawString = trailingWhiteSpaceRegex.Replace(rawString, "");
                rawString = trailingDelimiterRegex.Replace(rawString, "");

                // The match includes the whitespace before the number. percentIndex + 1 skips that
                // one space: "red 50%" gives the colour "red" and the offset 0.5.
                var match = percentageRegex.Match(rawString);
                int percentIndex;
                if (!match.Success) percentIndex = -1;
                else percentIndex = match.Index;
                if (percentIndex != -1)
                {
                    newStop.Color = StringToColor(rawString.Substring(0, percentIndex));
                    newStop.Offset = double.Parse(rawString.Substring(percentIndex + 1).Replace("%", "")) / 100.0;
                }
                else
                {
                    newStop.Color = StringToColor(rawString);
                    // -1 marks a stop with no position. The pass below replaces it before the
                    // stops reach the brush.
                    newStop.Offset = -1;
                    unsetStopOffsets = true;
                }

                stops[counter] = newStop;
                counter++;
            }

            // Fix "unset" stop offsets
            if (unsetStopOffsets)
            {
                // An unset first stop becomes 0 and an unset last stop becomes 1. FixUnsetOffsets
                // relies on the first stop being set. "red, green, blue" ends as 0, 0.5, 1.
                if (stops[0].Offset == -1) stops[0].Offset = 0.0;
                if (stops[stops.Length - 1].Offset == -1) stops[stops.Length - 1].Offset = 1.0;

                FixUnsetOffsets(stops);
            }
            result.GradientStops.Clear();
            result.GradientStops.AddRange(stops);

            return result;
        }


        /// <summary>
        /// Spreads unset (-1) offsets evenly between the nearest set neighbours and forces set
        /// offsets to be non-decreasing. Expects stops[0] to be set already.
        /// </summary>
        private static void FixUnsetOffsets(GradientStop[] stops)
        {
            int lastSetIndex = -1;
            double lastSetOffset = -1;
            var currOffset = 0.0;
            bool trailingUnset = false;

            for (int i = lastSetIndex + 1; i < stops.Length; i++)
            {
                var stop = stops[i];
                if (stop.Offset != -1.0)
                {
                    // A position lower than an earlier one is raised to match it. 0.6 followed by
                    // 0.3 becomes 0.6, 0.6.
                    lastSetOffset = Math.Max(lastSetOffset, stop.Offset);
                    stop.Offset = lastSetOffset;

                    if (trailingUnset)
                    {
                        int counter = 1;
                        // Even spacing across the gap. If stop 0 is set at 0 and stop 3 at 0.9,
                        // the increment is 0.9 / 3 = 0.3, so stops 1 and 2 get 0.3 and 0.6.
                        var increment = (lastSetOffset - currOffset) / (i - lastSetIndex);

                        for (int j = lastSetIndex + 1; j < i; j++)
                        {
                            stops[j].Offset = currOffset + (increment * counter);
                            counter++;
                        }

                        trailingUnset = false;
                    }

                    lastSetIndex = i;
                    currOffset = lastSetOffset;
                }
                else
                {
                    trailingUnset = true;
                }
            }
        }


        /// <summary>
        /// Maps the direction piece to CSS degrees, where 0 points up and angles turn clockwise.
        /// The two-word corners must be tested before the single sides they contain. "to right
        /// bottom" also matches rightRegex, so bottomRightRegex is checked first, and the same
        /// applies to left.
        /// </summary>
        private static double AngleFromString(string value)
        {
            var topRegex = new Regex(@"to\s*top(?!\s*(left|right))\s*", RegexOptions.IgnoreCase);
            var topRightRegex = new Regex(@"to\s*(right\s*top|top\s*right)\s*", RegexOptions.IgnoreCase);
            var rightRegex = new Regex(@"to\s*right\s*", RegexOptions.IgnoreCase);
            var bottomRightRegex = new Regex(@"to\s*(right\s*bottom|bottom\s*right)\s*", RegexOptions.IgnoreCase);
            var bottomRegex = new Regex(@"to\s*bottom(?!\s*(left|right))\s*", RegexOptions.IgnoreCase);
            var bottomLeftRegex = new Regex(@"to\s*(left\s*bottom|bottom\s*left)\s*", RegexOptions.IgnoreCase);
            var leftRegex = new Regex(@"to\s*left\s*", RegexOptions.IgnoreCase);
            var topLeftRegex = new Regex(@"to\s*(left\s*top|top\s*left)\s*", RegexOptions.IgnoreCase);

            if (value.Contains("deg"))
            {
                return ParseInvariantDouble(value.Replace("deg", "").TrimEnd(',', ')'));
            }
            else if (topRegex.IsMatch(value))
            {
                return 0;
            }
            else if (topRightRegex.IsMatch(value))
            {
                return 45;
            }
            else if (bottomRightRegex.IsMatch(value))
            {
                return 135;
            }
            else if (rightRegex.IsMatch(value))
            {
                return 90;
            }
            else if (bottomRegex.IsMatch(value))
            {
                return 180;
            }
            else if (bottomLeftRegex.IsMatch(value))
            {
                return 225;
            }
            else if (topLeftRegex.IsMatch(value))
            {
                return 315;
            }
            else if (leftRegex.IsMatch(value))
            {
                return 270;
            }
            // With no recognised keyword, the result is the CSS default direction.
            return 180; // to bottom
        }
        private static double Radians(double degrees)
        {
            return Math.PI * degrees / 180;
        }
        /// <summary>
        /// Returns start and end points in a unit box with y pointing down, for a line through the
        /// centre at the given CSS angle. 0deg gives (0.5,1) to (0.5,0). 45deg gives (0,1) to
        /// (1,0). 90deg gives (0,0.5) to (1,0.5).
        /// </summary>
        private static Point[] CalculatePointsFromAngle(double inputAngle)
        {
            Point[] points = new Point[2];
            Point firstPoint = new Point();
            Point secondPoint = new Point();
            double angle = SimplifyAngle(inputAngle);


            // Angles within 45 degrees of straight up or down cross the top and bottom edges. The
            // other ranges cross the left and right edges. In every branch tan is between 0 and 1,
            // so the points stay inside 0 to 1.
            if (angle >= 0 && angle <= 45)
            {
                var tan = Math.Tan(Radians(angle));
                firstPoint.X = 0.5 - tan * 0.5;
                firstPoint.Y = 1;
                secondPoint.X = 0.5 + tan * 0.5;
                secondPoint.Y = 0;
            }
            else if (angle > 180 && angle <= 225)
            {
                var tan = Math.Tan(Radians(angle - 180));
                firstPoint.X = 0.5 + tan * 0.5;
                firstPoint.Y = 0;
                secondPoint.X = 0.5 - tan * 0.5;
                secondPoint.Y = 1;
            }
            else if (angle > 135 && angle <= 180)
            {
                var tan = Math.Tan(Radians(180 - angle));
                firstPoint.X = 0.5 - tan * 0.5;
                firstPoint.Y = 0;
                secondPoint.X = 0.5 + tan * 0.5;
                secondPoint.Y = 1;
            }
            else if (angle > 315 && angle < 360)
            {
                var tan = Math.Tan(Radians(360 - angle));
                firstPoint.X = 0.5 + tan * 0.5;
                firstPoint.Y = 1;
                secondPoint.X = 0.5 - tan * 0.5;
                secondPoint.Y = 0;
            }
            else if (angle > 45 && angle <= 90)
            {
                var tan = Math.Tan(Radians(90 - angle));
                secondPoint.Y = 0.5 - tan * 0.5;
                secondPoint.X = 1;
                firstPoint.Y = 0.5 + tan * 0.5;
                firstPoint.X = 0;
            }
            else if (angle > 90 && angle <= 135)
            {
                var tan = Math.Tan(Radians(angle - 90));
                secondPoint.Y = 0.5 + tan * 0.5;
                secondPoint.X = 1;
                firstPoint.Y = 0.5 - tan * 0.5;
                firstPoint.X = 0;
            }
            else if (angle > 225 && angle <= 270)
            {
                var tan = Math.Tan(Radians(270 - angle));
                firstPoint.Y = 0.5 - tan * 0.5;
                firstPoint.X = 1;
                secondPoint.Y = 0.5 + tan * 0.5;
                secondPoint.X = 0;
            }
            else if (angle > 270 && angle <= 315)
            {
                var tan = Math.Tan(Radians(angle - 270));
                firstPoint.Y = 0.5 + tan * 0.5;
                firstPoint.X = 1;
                secondPoint.Y = 0.5 - tan * 0.5;
                secondPoint.X = 0;
            }
            points[0] = firstPoint;
            points[1] = secondPoint;
            return points;
        }

        public static string BrushToString(Brush value)
        {
            if (value is LinearGradientBrush)
            {
                return LinearGradientBrushToString((LinearGradientBrush)value);
            }
            else
            {
                // Any brush that is not a LinearGradientBrush must be a SolidColorBrush. Any other
                // type throws InvalidCastException at this cast.
                return SolidColorBrushToString((SolidColorBrush)value);
            }
        }
        /// <summary>
        /// Brings an angle into 0 to 360 by whole turns: -90 gives 270 and 450 gives 90. 360 itself
        /// is returned unchanged.
        /// </summary>
        private static double SimplifyAngle(double angle)
        {
            // NaN and infinity are returned as they are, because subtracting 360 from infinity
            // never changes it and the loop would not end.
            if (double.IsNaN(angle) || double.IsInfinity(angle))
            {
                return angle;
            }
            while (angle > 360)
            {
                angle -= 360;
            }
            while (angle < 0)
            {
                angle += 360;
            }
            return angle;
        }
        /// <summary>
        /// NaN points fall back to the bottom-centre and top-centre points that
        /// CalculatePointsFromAngle gives for 0deg.
        /// </summary>
        private static double CalculateAngleFromPoints(Point[] points)
        {
            var startPoint = points[0];
            var endPoint = points[1];
            if (double.IsNaN(startPoint.X) || double.IsNaN(startPoint.Y))
            {
                startPoint = new Point(0.5, 1);
            }
            if (double.IsNaN(endPoint.X) || double.IsNaN(endPoint.Y))
            {
                endPoint = new Point(0.5, 0);
            }
            return SimplifyAngle(Math.Atan2(endPoint.X - startPoint.X, startPoint.Y - endPoint.Y) * 180 / Math.PI);
        }
        private static string LinearGradientBrushToString(LinearGradientBrush value)
        {
            var angle = CalculateAngleFromPoints(new Point[] { new Point(value.StartX, value.StartY), new Point(value.EndX, value.EndY) });
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("linear-gradient( ");
            stringBuilder.Append(angle.ToString(CultureInfo.InvariantCulture));
            stringBuilder.Append("deg");
            if (value.GradientStops != null && value.GradientStops.Count > 0)
            {
                foreach (var item in value.GradientStops)
                {
                    stringBuilder.Append(", ");
                    stringBuilder.Append(ColorToString(item.Color));
                    // A stop with a NaN offset is written with no position.
                    if (!double.IsNaN(item.Offset))
                    {
                        stringBuilder.Append(" ");
                        stringBuilder.Append((item.Offset * 100).ToString(CultureInfo.InvariantCulture));
                        stringBuilder.Append("%");
                    }
                }
            }
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }
        private static string SolidColorBrushToString(SolidColorBrush value)
        {
            return ColorToString(value.Color);
        }
        /// <summary>
        /// Writes alpha as a fraction of 255, for example A=128 gives 0.50196..., which is the
        /// scale StringToRGBA multiplies back by 255.
        /// </summary>
        public static string ColorToString(Color color)
        {
            string result = "rgba(" + color.R.ToString() + ", " + color.G.ToString() + ", " + color.B.ToString() + ", " + (((double)color.A / 255)).ToString(CultureInfo.InvariantCulture) + ")";
            return result;
        }
    }
}
