/*
 * Stores a string with its font, brush and position, and draws it by running the base PaintItems
 * drawing first, then rendering the text with Graphics.DrawString.
 */
using AP_NET;
using System.Drawing;

namespace EltaRex
{
    class StringDrawing : PaintItems
    {
        public string Str { get => str; set => str = value; }
        public Font StrFont { get => strFont; set => strFont = value; }
        public Brush StrBrush { get => strBrush; set => strBrush = value; }
        public PointF StrPoint { get => strPoint; set => strPoint = value; }

        private string str;
        private Font strFont;
        private Brush strBrush;
        private PointF strPoint;

        public StringDrawing(string s, Font font, Brush brush, PointF point)
        {
            this.Str = s;
            this.StrFont = font;
            this.StrBrush = brush;
            this.strPoint = point;
        }
        public override void Draw(Graphics g)
        {
            // Base drawing runs first, so the text is painted over whatever it draws.
            base.Draw(g);
            g.DrawString(Str, StrFont, StrBrush, StrPoint);
        }

    }
}
