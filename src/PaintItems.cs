/*
 * Defines drawable items that render themselves onto a GDI+ Graphics surface through an
 * overridable Draw, which does nothing in PaintItems itself. OutlinedShapes outlines its Rec as a
 * rectangle or an ellipse depending on ShapeType. LineDrawing builds on it to draw a segment
 * between two points after the inherited drawing. PenDrawing keeps a thinned freehand stroke,
 * filled by CopyPoints, and draws it as connected segments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace EltaRex
{
    public class PaintItems
    {
        public virtual void Draw(Graphics g)
        {
        
        }
    }

    public class LineDrawing : OutlinedShapes
    {
        Point p1, p2;
        
        /// <summary>
        /// The Pen-only base constructor sets neither Rec nor ShapeType.
        /// </summary>
        public LineDrawing(Pen LPen, Point a, Point b):base(LPen)
        {
            P1 = a;
            P2 = b;
        }

        public Point P1
        {
            get { return p1; }
            set { p1 = value; }
        }

        public Point P2
        {
            get { return p2; }
            set { p2 = value; }
        }

        /// <summary>
        /// base.Draw runs OutlinedShapes.Draw first, so any rectangle or ellipse chosen by
        /// ShapeType is painted before the line, and the line is drawn on top with the same
        /// OutlinePen.
        /// </summary>
        public override void Draw(Graphics g)
        {
            base.Draw(g);
            g.DrawLine(OutlinePen, P1, P2);
        }
    }

    public class OutlinedShapes : Shapes
    {
        Pen outlinePen;
        public Pen OutlinePen
        {
            get { return outlinePen; }
            set { outlinePen = value; }
        }

        public OutlinedShapes(Pen p, Rectangle r, string st)
        {
            Rec = r;
            OutlinePen = p;
            ShapeType = st;
            // This overload always sets FillOutline to false; the four-argument overload lets the
            // caller choose.
            FillOutline = false;
        }

        public OutlinedShapes(Pen p, Rectangle r, string st, bool fo)
        {
            Rec = r;
            OutlinePen = p;
            ShapeType = st;
            FillOutline = fo;
        }

        public OutlinedShapes(Pen p)
        {
            OutlinePen = p;
        }

        public override void Draw(Graphics g)
        {
            base.Draw(g);
            // ShapeType is compared by exact, case-sensitive string equality, so any other value,
            // such as "Rectangle", draws nothing here.
            if (ShapeType == "rectangle")
                g.DrawRectangle(OutlinePen, Rec);
            else if (ShapeType == "ellipse")
                g.DrawEllipse(OutlinePen, Rec);
        }
    }

    public class PenDrawing : PaintItems
    {
        /// <summary>
        /// Created empty in the constructor; CopyPoints appends to it and Draw reads it in order.
        /// </summary>
        public List<Point> LinePointList;
        Pen drawingPen;
        public Pen DrawingPen
        {
            get { return drawingPen; }
            set { drawingPen = value; }
        }
        public PenDrawing(Pen dp)
        {
            DrawingPen = dp;
            LinePointList = new List<Point>();
        }

        /// <summary>
        /// Adds to the existing points. It keeps the first point, every fifth one and the last,
        /// so 12 input points store indices 0, 0, 5, 10 and 11. An empty list throws at
        /// ElementAt(0).
        /// </summary>
        public void CopyPoints(List<Point> lp)
        {
            LinePointList.Add(lp.ElementAt(0));
            for (int i = 0; i < lp.Count; i += 5)
            {
                LinePointList.Add(lp[i]);
            }
            if ((lp.Count - 1) % 5 != 0)
            {
                LinePointList.Add(lp[lp.Count - 1]);
            }
        }

        public override void Draw(Graphics g)
        {
            // Segment i to i+1 is drawn only for i from 1 to count-2, so the segment from point 0
            // to point 1 is never drawn. With 4 points, segments 1–2 and 2–3 are drawn; with
            // exactly 2 points nothing is drawn. After one CopyPoints call on an empty list,
            // points 0 and 1 are the same input point, so the skipped segment has no length.
            int count = LinePointList.Count();
            if (count >= 2)
            {
                for (int i = 0; i < count; i++)
                {
                    if (i >= 1 && i < (count - 1))
                    {
                        g.DrawLine(DrawingPen, LinePointList[i], LinePointList[i + 1]);
                    }
                }
            }
        }
    }
}
