// Stand-in for Stimulsoft.Base (Stimulsoft Reports, outside code): drawing values the reports set on
// their components. They are kept as given; the text engine reads only positions and sizes.
using System;
using System.Drawing;

namespace Stimulsoft.Base.Drawing
{
    public struct RectangleD
    {
        public double X, Y, Width, Height;
        public RectangleD(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
        public double Left => X;
        public double Top => Y;
        public double Right => X + Width;
        public double Bottom => Y + Height;
    }

    [Flags]
    public enum StiBorderSides { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }

    public enum StiPenStyle { Solid, Dash, DashDot, DashDotDot, Dot, Double, None }

    public enum StiTextHorAlignment { Left, Center, Right, Width }

    public enum StiHorAlignment { Left, Center, Right }

    public enum StiVertAlignment { Top, Center, Bottom }

    public abstract partial class StiBrush { }

    public partial class StiSolidBrush : StiBrush
    {
        public Color Color { get; set; }
        public StiSolidBrush() { }
        public StiSolidBrush(Color color) { Color = color; }
    }

    public partial class StiBorder
    {
        public StiBorderSides Side { get; set; }
        public Color Color { get; set; }
        public double Size { get; set; }
        public StiPenStyle Style { get; set; }
        public StiBorder() { }
        /// <summary>
        /// Only side, color, size and style are kept here. Stimulsoft's StiBorder also keeps the
        /// shadow and topmost arguments as DropShadow, ShadowSize, ShadowBrush and Topmost.
        /// </summary>
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush)
        {
            Side = side; Color = color; Size = size; Style = style;
        }
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush, bool topmost)
            : this(side, color, size, style, dropShadow, shadowSize, shadowBrush) { }
    }

    public partial class StiTextOptions
    {
        public bool WordWrap { get; set; }
        public StiTextOptions() { }
        /// <summary>
        /// Only wordWrap is kept here. Stimulsoft's StiTextOptions also stores the other arguments
        /// as RightToLeft, LineLimit, Angle, HotkeyPrefix and Trimming.
        /// </summary>
        public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, System.Drawing.Text.HotkeyPrefix hotkeyPrefix, StringTrimming trimming)
        {
            WordWrap = wordWrap;
        }
    }

    public static partial class StiImageConverter
    {
        public static Image StringToImage(string base64)
        {
            if (string.IsNullOrEmpty(base64)) return null;
            using (var ms = new System.IO.MemoryStream(Convert.FromBase64String(base64)))
                return new Bitmap(Image.FromStream(ms));
        }
    }
}
