using System.Drawing;
using System.Linq;

namespace EltaRex
{
    /// <summary>
    /// The <summary> FilledShapes </summary> class acts as a
    /// wrapper class for objects of <summary> SolidBrush</summary> class.
    /// This class is derived from the <summary> Shapes </summary> class thereby
    /// overriding the <summary> Draw </summary> function prototype.
    /// </summary>
    public class FilledShapes : Shapes
    {
        private SolidBrush fillBrush;
        public SolidBrush FillBrush
        {
            get { return fillBrush; }
            set { fillBrush = value; }
        }

        /// Constructor that takes SolidBrush, Rectangle and type as input
        public FilledShapes(SolidBrush s, Rectangle r, string st)
        {
            FillBrush = s;
            Rec = r;
            ShapeType = st;
        }

        /// Method Overrides the base class definition
        public override void Draw(Graphics g)
        {
            // Matching is exact and case-sensitive; any other ShapeType draws nothing and raises
            // no error.
            if (ShapeType == "rectangle")
                g.FillRectangle(FillBrush, Rec);
            else if (ShapeType == "ellipse")
                g.FillEllipse(FillBrush, Rec);
        }
    }
}
