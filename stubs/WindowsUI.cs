// Stand-in for the Windows Runtime colour and brush types that the view models hold
// (Windows.UI.Color, Colors, Windows.UI.Xaml.Media.Brush, SolidColorBrush). Only the test build
// uses it, on machines without UWP; the app itself is built against the real types.
namespace Windows.UI
{
    /// <summary>
    /// An ARGB colour.
    /// </summary>
    public struct Color
    {
        public byte A;
        public byte R;
        public byte G;
        public byte B;

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }
    }

    /// <summary>
    /// The named colours that SampleDataModel uses.
    /// </summary>
    public static class Colors
    {
        public static Color Blue { get { return Color.FromArgb(0xFF, 0x00, 0x00, 0xFF); } }
        public static Color Green { get { return Color.FromArgb(0xFF, 0x00, 0x80, 0x00); } }
        public static Color Orange { get { return Color.FromArgb(0xFF, 0xFF, 0xA5, 0x00); } }
        public static Color Purple { get { return Color.FromArgb(0xFF, 0x80, 0x00, 0x80); } }
        public static Color Red { get { return Color.FromArgb(0xFF, 0xFF, 0x00, 0x00); } }
    }
}

namespace Windows.UI.Xaml.Media
{
    /// <summary>
    /// Base of the brushes a pane's background can be.
    /// </summary>
    public abstract class Brush
    {
    }

    /// <summary>
    /// A brush of one colour, which keeps the colour it is made with.
    /// </summary>
    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }
}
