/*
 * Holds a rectangle, shape-type string and fill-or-outline flag on top of PaintItems, without
 * overriding Draw, so any drawing is inherited.
 */
using AP_NET;
using System.Drawing;

namespace EltaRex
{
    public class Shapes : PaintItems
    {
        Rectangle rec;
        string shapeType;
        bool fillOutline;

        public Rectangle Rec { get => rec; set => rec = value; }
        public string ShapeType { get => shapeType; set => shapeType = value; }
        public bool FillOutline { get => fillOutline; set => fillOutline = value; }
    }
}
