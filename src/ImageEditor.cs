/*
 * Edits a bitmap shown in pictureBox1: either a screen region captured by the first constructor or
 * a gallery image loaded by the second. Each finished shape, line, stroke or text becomes a
 * PaintItems entry in ActionList. The Paint handler draws ActionList over the bitmap and then
 * RubberBanding draws the current selection (rect, P1/P2, LinePoints). Tools work by swapping
 * mouse handlers on pictureBox1: DrawRectangle_* draw a new shape or line, Shape_* edit the last
 * action, Pen_* collect freehand points and TextBox_Click places text boxes. Undo moves the last
 * action, or a fill-and-outline pair, onto RedoStack. Saves and copies bake ActionList into a copy
 * of the bitmap through RedrawImage, while dirtyFlagD and dirtyFlagG track unsaved disk and
 * gallery changes for CloseImage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace EltaRex
{
    public partial class ImageEditor : System.Windows.Forms.Form
    {

        /// <summary>
        /// Screen point and size that the capturing constructor copies from; the second constructor
        /// leaves both unset.
        /// </summary>
        public Point location;
        public Size imageSize;

        /// <summary>
        /// Public accessors over the private fields declared further down; the form's own code
        /// reads and writes state through these properties.
        /// </summary>
        public Point StartLocation { get => startLocation; set => startLocation = value; }
        public float FontSize { get => fontSize; set => fontSize = value; }
        public string FamilyName { get => familyName; set => familyName = value; }
        public FontStyle Style { get => style; set => style = value; }
        public Color TextColor { get => textColor; set => textColor = value; }
        public bool Filled { get => filled; set => filled = value; }
        public bool Outline { get => outline; set => outline = value; }
        public bool FilledOutline { get => filledOutline; set => filledOutline = value; }
        public Color ColorOutline { get => colorOutline; set => colorOutline = value; }
        public Color ColorFilled { get => colorFilled; set => colorFilled = value; }
        public Color ColorLine { get => colorLine; set => colorLine = value; }
        public Pen OutlinePen { get => outlinePen; set => outlinePen = value; }
        public Pen LinePen { get => linePen; set => linePen = value; }
        public SolidBrush FillBrush { get => fillBrush; set => fillBrush = value; }
        public int PenWidth { get => penWidth; set => penWidth = value; }
        public bool RecChoosen { get => recChoosen; set => recChoosen = value; }
        public bool EllipseChoosen { get => ellipseChoosen; set => ellipseChoosen = value; }
        public bool LineChoosen { get => lineChoosen; set => lineChoosen = value; }
        public bool TextChoosen { get => textChoosen; set => textChoosen = value; }
        public Point P1 { get => p1; set => p1 = value; }
        public Point P2 { get => p2; set => p2 = value; }
        public bool PenChoosen { get => penChoosen; set => penChoosen = value; }
        public int AlphaValue { get => alphaValue; set => alphaValue = value; }
        public Pen DrawingPen { get => drawingPen; set => drawingPen = value; }
        public int BrushWidth { get => brushWidth; set => brushWidth = value; }

        ///<summary>
        /// Stack to store undone list of Drawing Objects.
        ///</summary>
        private Stack<PaintItems> RedoStack = new Stack<PaintItems>();

        ///<summary>
        /// List to store Drawn objects.
        ///</summary>
        private List<PaintItems> ActionList = new List<PaintItems>();
        
        ///<summary>
        /// List to store points for Pen Drawing.
        ///</summary>
        private List<Point> LinePoints = new List<Point>();

        ///<summary>
        /// Rectangle to store the Shape that needs to be drawn.
        ///</summary>
        private Rectangle rect = new Rectangle();

        ///<summary>
        /// Colour for Sizeable Nodes Pen.
        ///</summary>
        private Pen NodePen = new Pen(Color.Blue);

        ///<summary>
        /// Flag for Mouse Moving using Left Button.
        ///</summary>
        private bool mMove = false;

        ///<summary>
        /// Flag for Mouse Down Actions.
        ///</summary>
        private bool isMouseDown = false;

        ///<summary>
        /// Sizeable Node selected for resizing a shape.
        ///</summary>
        private SizeableNodes nodeSelected = SizeableNodes.None;

        ///<summary>
        /// Defining data objects to store Starting Location of Drawing.
        ///</summary>
        private PaintItems paintItemObj, fillItem, editedItem, editedFill;
        /// <summary>
        /// First point of the freehand stroke in progress, set by Pen_MouseDown and added as the
        /// stroke's first entry in LinePoints.
        /// </summary>
        private Point startLocation;

        ///<summary>
        /// Flag to check whether a drawn shape needs to be resized.
        ///</summary>
        private bool canResize;

        ///<summary>
        /// Flag to check whether Pen drawing needs to happen.
        ///</summary>
        private bool isdrawing;
        /// <summary>
        /// Anchor of a new shape drag, set on mouse down; DrawRectangle_MouseMove pairs it with the
        /// current pointer to build rect through normalize.
        /// </summary>
        private int spX, spY;

        ///<summary>
        /// Rectangle to store initial node for line Drawing.
        ///</summary>
        private Rectangle startNode;

        ///<summary>
        /// Rectangle to store End node for line Drawing.
        ///</summary>
        private Rectangle endNode;

        ///<summary>
        /// Enum Representation of all Sizeable Nodes.
        ///</summary>
        enum SizeableNodes { UpMiddle,
            /// <summary>
            /// GetNodeSelectable tries nodes in this declaration order, so where node squares
            /// overlap on a very small shape the earlier member wins. None comes last and GetRect
            /// maps it to an empty rectangle, which contains no point, so loops over every value
            /// are harmless.
            /// </summary>
            LeftMiddle, LeftBottom, LeftUp,
            RightUp, RightMiddle, RightBottom, BottomMiddle,
            None }
        /// <summary>
        /// Holds "start", "end" or a single space. Shape_MouseDown resets it to the space, and
        /// ChangeCursor sets it when the pointer is over an endpoint node.
        /// </summary>
        private string lineNodeSelected;

        ///<summary>
        /// Options for Text Customization.
        ///</summary>
        private Font font;
        private float fontSize;
        private string familyName;
        private FontStyle style;
        /// <summary>
        /// Text box currently being typed into. It is replaced on each click on the picture;
        /// textMenu creates one up front so the formatting buttons always have a box to format.
        /// </summary>
        private TextBox NewTextBox;
        /// <summary>
        /// Text copied from NewTextBox on each change; NewTextBox_Leave turns it into a
        /// StringDrawing at loc.
        /// </summary>
        private string str;
        private PointF loc;
        /// <summary>
        /// The four style flags are toggled by their toolbar buttons and applied together by
        /// TextFormatChange whenever a font is built.
        /// </summary>
        private bool bold;
        private bool italic;
        private bool underline;
        private bool strikeout;
        private bool filled;
        private Color textColor;

        ///<summary>
        /// Flags for Choice of Shapes to Draw.
        ///</summary>
        private bool outline;
        private bool filledOutline;
        private Color colorOutline;
        private Color colorFilled;
        private Color colorLine;
        private Pen outlinePen;
        private Pen linePen;
        private SolidBrush fillBrush;
        /// <summary>
        /// Width of shape outlines, taken from PSizetoolStripComboBox; lines and freehand strokes
        /// use brushWidth, taken from FSizetoolStripComboBox.
        /// </summary>
        private int penWidth;
        private bool recChoosen;
        private bool ellipseChoosen;
        private bool lineChoosen;
        private bool textChoosen;
        private Point p1;
        private Point p2;
        private bool penChoosen;
        /// <summary>
        /// Fill alpha from the transparency track bar, 10 to 255; FCtoolStripButton_Click and
        /// TransparencytrackBar_ValueChanged fold it into colorFilled.
        /// </summary>
        private int alphaValue;
        private Pen drawingPen;
        private int brushWidth;
        /// <summary>
        /// Pointer position at the previous mouse event; Shape_MouseMove moves or resizes by the
        /// difference from it and then stores the new position.
        /// </summary>
        private int oldX, oldY;
        /// <summary>
        /// Side of the node squares: 7 while a shape or line is selected, 0 otherwise. At 0
        /// CreateRectSizableNode gives empty squares that are invisible and match no point.
        /// </summary>
        private int NodeSize;
        /// <summary>
        /// Set to 1 by deselect and reset to 0 by the next Shape_MouseUp, which then clears the
        /// selection and re-enters drawing mode.
        /// </summary>
        private int deselectFlag;
        /// <summary>
        /// Gallery name of the image, taken from the gallery constructor or a gallery save, and set
        /// to null when a file is opened; compared with pictureBox1.Tag to decide whether a gallery
        /// save needs its dialog.
        /// </summary>
        private string ImageName;

        
        ///<summary>
        /// Flags to check whether Image has been changed after saving.
        ///</summary>
        private bool dirtyFlagD, dirtyFlagG;


        /// <summary>
        /// Disk path for plain Save. It stays null until Save As succeeds or a file is opened, and
        /// while it is null save_image falls back to Save As.
        /// </summary>
        private string saveLocation;
        /// <summary>
        /// True when the image is tied to the gallery; it changes which unsaved-changes prompt
        /// CloseImage shows and which save it runs.
        /// </summary>
        private bool galleryFlag;

        /// <summary>
        /// Captures the screen region given by p and size as the image to edit.
        /// </summary>
        public ImageEditor(Point p, Size size)
        {
            location = p;
            imageSize = size;


            InitializeComponent();

            // Adding pictureBox1 to picturePanel after the form moves it there, since a control
            // has a single parent; the picture ends up inside the scrolling panel.
            this.Controls.Add(pictureBox1);
            picturePanel.Controls.Add(pictureBox1);

            // The bitmap has exactly the requested size, and CopyFromScreen fills it from the
            // screen point location down to its top-left corner. The Graphics is disposed at once,
            // while the bitmap stays alive as the picture's image.
            Bitmap printscreen = new Bitmap(imageSize.Width, imageSize.Height);
            Graphics graphics = Graphics.FromImage(printscreen);

            graphics.CopyFromScreen(location, new Point(0, 0), printscreen.Size);
            graphics.Dispose();
            pictureBox1.Image = printscreen;
        }

        /// <summary>
        /// Opens an image from the gallery by name. When the gallery file is missing, no image is
        /// loaded and pictureBox1.Image stays as the designer left it.
        /// </summary>
        public ImageEditor(string imgName)
        {
            InitializeComponent();
            this.Controls.Add(pictureBox1);
            picturePanel.Controls.Add(pictureBox1);
            if (File.Exists(DirectoryManager.ImlFilePath))
            {
                LoadImageFromGallery(imgName);
            }
            // Marks the image as a gallery image, although ImageEditor_Load clears this again when
            // the gallery directory is missing. Setting ImageName to the loaded name lets a later
            // gallery save match pictureBox1.Tag and skip its dialog.
            galleryFlag = true;
            NewtoolStripButton.Visible = newToolStripMenuItem.Visible = false;
            ImageName = imgName;
        }
        private void ImageEditor_Load(object sender, EventArgs e)
        {

            // Paint is hooked here rather than in the designer; from now on every Invalidate
            // redraws ActionList and the current selection.
            pictureBox1.Paint += new PaintEventHandler(DrawRectangle_Paint);

            AlphaValue = 255;
            FontSize = 12f;
            FamilyName = "Calibri";
            Filled = false;

            Outline = true;
            ColorFilled = Color.White;
            // Colour buttons show 16 by 16 swatches made by draw_icon, while the text colour
            // swatch is a 16 by 4 strip.
            FCtoolStripButton.Image = draw_icon(ColorFilled, 16);
            ColorOutline = Color.Black;
            OCtoolStripButton.Image = draw_icon(ColorOutline, 16);

            ColorLine = Color.Black;
            LF_COLtoolStripButton.Image = draw_icon(ColorLine, 16);

            TextColor = Color.Black;
            TextColortoolStripButton.Image = draw_icon(TextColor, 4);

            BrushWidth = 2;
            PenWidth = 2;
            // DrawRectangle_MouseDown rebuilds OutlinePen, LinePen and FillBrush from the current
            // colours and widths on every drag, so these first values matter only until the first
            // shape is started.
            OutlinePen = new Pen(ColorFilled, PenWidth);
            FillBrush = new SolidBrush(ColorFilled);

            LinePen = new Pen(ColorLine, BrushWidth);

            // Rectangle is the default shape, but no drawing handlers are attached until a tool is
            // chosen, so the picture ignores the mouse at first.
            RecChoosen = true;

            // Fills the font combo box with the name of each installed font family, in the order
            // the collection gives them.
            System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();

            var families = fonts.Families;
            int count = families.Length;
            string[] fontNames = new string[families.Length];

            for (int i = 0; i < count; i++)
            {
                fontNames[i] = families[i].Name;
            }
            FonttoolStripComboBox.Items.AddRange(fontNames);

            // The track bar is wrapped so it can sit inside DrawtoolStrip. That strip has seven
            // items, at indices 0 to 6, so inserting at 7 puts it last, after TranstoolStripLabel.
            ToolStripControlHost tcp = new ToolStripControlHost(TransparencytrackBar);
            DrawtoolStrip.Items.Insert(7, tcp);

            // Gallery saving needs both a gallery file path and an existing model directory.
            // Without them both gallery save commands are disabled and galleryFlag is cleared, so
            // CloseImage offers a disk save instead.
            if (!string.IsNullOrEmpty(DirectoryManager.ImlFilePath) &&
                Directory.Exists(DirectoryManager.ModelDirectory))
            {
                saveToImageGalleryToolStripMenuItem.Enabled = true;
                saveToImageGalleryToolStripButton.Enabled = true;
            }
            else
            {
                saveToImageGalleryToolStripMenuItem.Enabled = false;
                saveToImageGalleryToolStripButton.Enabled = false;
                galleryFlag = false;
            }
        }
        /// <summary>
        /// A Cancel from the save prompt keeps the form open. Otherwise, scanning from the newest
        /// open form backwards, the first form named MainForm is closed and the scan stops.
        /// </summary>
        private void ImageEditor_Closing(object sender, CancelEventArgs e)
        {
            if (CloseImage() == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            if (!e.Cancel)
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    if (Application.OpenForms[i].Name == "MainForm")
                    {
                        Application.OpenForms[i].Close();
                        break;
                    }
                }
            }
        }

        #region Menu Items Events
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewButton();
        }
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            save_image();
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Overwrites saveLocation with the baked image when a path is known, and otherwise runs
        /// Save As. dirtyFlagD is cleared only after a successful save; any exception shows a
        /// message and leaves the flag set, and CloseImage relies on that.
        /// </summary>
        private void save_image()
        {
            if (saveLocation != null)
            {
                try
                {
                    // The actions are baked into a copy of the bitmap, which is written in the
                    // format that the file's extension names.
                    using (Bitmap baked = RedrawImage())
                        baked.Save(saveLocation, GetImageFormat(saveLocation));
                    dirtyFlagD = false;
                }
                catch(Exception)
                {
                    MessageBox.Show(EltaRexResource.Cannot_Save_Image);
                }
            }
            else
            {
                saveAsToolStripMenuItem_Click(null, null);
            }
        }
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copy_save();
        }
        #endregion

        #region ToolBar Events
        private void NewtoolStripButton_Click(object sender, EventArgs e)
        {
            NewButton();
        }
        /// <summary>
        /// Offers to save, and unless that is cancelled, disposes this editor and shows each open
        /// form named MainForm.
        /// </summary>
        private void NewButton()
        {
            if (CloseImage() != DialogResult.Cancel)
            {
                Dispose();
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    if (Application.OpenForms[i].Name == "MainForm")
                    {
                        Application.OpenForms[i].Show();
                    }
                }
            }
        }
        private void SavetoolStripButton_Click(object sender, EventArgs e)
        {
            save_image();
        }
        private void saveImageDialog_FileOk(object sender, CancelEventArgs e)
        {
            // Ends any text editing as soon as the user confirms a file name.
            // saveAsToolStripMenuItem_Click then saves the copy that RedrawImage bakes.
            DeselecttoolStripButton_Click(null, null);
        }
        #endregion

        private void LoadImageFromGallery(string imgName)
        {
            // ReadFile may return null, in which case nothing is loaded and the picture keeps its
            // current image.
            List<ImageClass> imageList = new ImlInterpreter(DirectoryManager.ImlFilePath).ReadFile();

            if (imageList != null)
            {
                // The first gallery entry with this name is loaded, its pixels copied into a new
                // Bitmap as addToPictureBox does, so that a palette image can be drawn on. Tag
                // records the name for later gallery saves.
                if (imageList.Where(a => a.ImageName == imgName).Count() > 0)
                {
                    ImageClass image = imageList.Where(a => a.ImageName == imgName).First();

                    if (image != null)
                    {
                        pictureBox1.Image = new Bitmap(image.ImageObject);
                        pictureBox1.Tag = imgName;
                    }
                }
            }
        }

        private void copy_save()
        {
            // The clipboard receives a copy of the bitmap with all actions baked in.
            Clipboard.SetImage(RedrawImage());
        }
        private void CopytoolStripButton_Click(object sender, EventArgs e)
        {
            copy_save();
        }

        #region Drawing Shapes Methods

        ///<summary>
        /// Eventhandler for paint Event to handle all Graphics.
        ///</summary>
        ///<param name="sender">Control which generated the event</param>
        ///<param name="e">Argument to the event</param>
        private void DrawRectangle_Paint(object sender, PaintEventArgs e)
        {
            // Items are drawn in ActionList order, so a later item covers an earlier one; that is
            // why a fill is stored before its outline. The selection is drawn last, on top.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            foreach (PaintItems obj in ActionList)
            {
                obj.Draw(e.Graphics);
            }
            RubberBanding(e.Graphics);
        }

        ///<summary>
        /// Methos to Draw all Shapes on Graphics Object.
        ///</summary>
        ///<param name="g">Graohics Object</param>
        ///<returns>void</returns>
        private void RubberBanding(Graphics g)
        {
            // Draws the current selection with the current pens. The mode tests are ordered, so
            // when several flags are set, outline wins over fill.
            if (RecChoosen)
            {
                if (Outline)
                {
                    g.DrawRectangle(OutlinePen, rect);
                }
                else if (Filled == true)
                {
                    g.FillRectangle(FillBrush, rect);
                }
                else if (FilledOutline == true)
                {
                    g.FillRectangle(FillBrush, rect);
                    g.DrawRectangle(OutlinePen, rect);

                }

                // Rectangle nodes are skipped whenever rect.X or rect.Y is 0. That covers the
                // cleared selection, and also a rectangle touching the left or top edge.
                if (rect.X != 0 && rect.Y != 0)
                {
                    foreach (SizeableNodes node in Enum.GetValues(typeof(SizeableNodes)))
                    {
                        g.DrawRectangle(NodePen, GetRect(node));
                    }
                }
            }
            if (EllipseChoosen)
            {
                if (Outline)
                    g.DrawEllipse(OutlinePen, rect);

                else if (Filled == true)
                {
                    g.FillEllipse(FillBrush, rect);
                }
                else if (FilledOutline == true)
                {
                    g.FillEllipse(FillBrush, rect);
                    g.DrawEllipse(OutlinePen, rect);

                }
                // Ellipse nodes are drawn unconditionally; with NodeSize 0 they have no size and
                // nothing shows.
                foreach (SizeableNodes n in Enum.GetValues(typeof(SizeableNodes)))
                {
                    g.DrawRectangle(NodePen, GetRect(n));
                }
            }
            if (LineChoosen)
            {
                // End node squares are rebuilt on every paint, and pictureBox1_Click and
                // ChangeCursor hit-test against these stored rectangles. Example: P1=(10,10) with
                // NodeSize 7 gives (6,6,7,7), which covers x 6 to 12.
                startNode = new Rectangle(P1.X - 4, P1.Y - 4, NodeSize, NodeSize);
                endNode = new Rectangle(P2.X - 4, P2.Y - 4, NodeSize, NodeSize);
                g.DrawLine(LinePen, P1, P2);
                g.DrawRectangle(NodePen, startNode);
                g.DrawRectangle(NodePen, endNode);
            }
            if (PenChoosen)
            {
                // The stroke being drawn is previewed as a polyline of consecutive points; fewer
                // than two points draws nothing.
                if (LinePoints.Count() >= 2)
                {
                    for (int i = 0; i < LinePoints.Count(); i++)
                    {
                        if (i < LinePoints.Count - 1)
                            g.DrawLine(DrawingPen, LinePoints[i], LinePoints[i + 1]);
                    }
                }

            }
        }

        ///<summary>
        /// Method to Disable Line and Pen Events and Enable Shapes Drawing Events.
        ///</summary>
        ///<returns>void</returns>
        private void Shapes_events()
        {
            // Every picture mouse handler is removed before the shape ones are added. Removing a
            // handler that is not attached does nothing, so this never fails, and it keeps
            // DrawRectangle_* from being attached twice.
            pictureBox1.Click -= new EventHandler(pictureBox1_Click);
            pictureBox1.MouseDown-= new MouseEventHandler(Shape_MouseDown);
            pictureBox1.MouseMove-= new MouseEventHandler(Shape_MouseMove);
            pictureBox1.MouseUp-= new MouseEventHandler(Shape_MouseUp);

            this.pictureBox1.MouseMove -= new MouseEventHandler(Pen_MouseMove);
            this.pictureBox1.MouseDown -= new MouseEventHandler(Pen_MouseDown);
            this.pictureBox1.MouseUp -= new MouseEventHandler(Pen_MouseUp);

            this.pictureBox1.MouseClick -= new MouseEventHandler(TextBox_Click);

            pictureBox1.MouseMove -= new MouseEventHandler(DrawRectangle_MouseMove);
            pictureBox1.MouseDown -= new MouseEventHandler(DrawRectangle_MouseDown);
            pictureBox1.MouseUp -= new MouseEventHandler(DrawRectangle_MouseUp);

            // The old selection is cleared and its nodes hidden before the new drawing mode
            // starts.
            rect = new Rectangle(0, 0, 0, 0);
            NodeSize = 0;
            pictureBox1.Invalidate();

            pictureBox1.MouseMove += new MouseEventHandler(DrawRectangle_MouseMove);
            pictureBox1.MouseDown += new MouseEventHandler(DrawRectangle_MouseDown);
            pictureBox1.MouseUp += new MouseEventHandler(DrawRectangle_MouseUp);

            pictureBox1.Cursor = Cursors.Cross;
        }
        private void DrawRectangle_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A press in drawing mode starts a new shape or line: nodes become visible, and
            // canResize lets DrawRectangle_MouseMove follow the drag.
            NodeSize = 7;
            canResize = true;

            spX = e.X;
            spY = e.Y;

            // Only the corner is set here; the size comes from the first move. P1 and P2 both
            // start at the press, so a line begins with zero length.
            rect.Location = new System.Drawing.Point(spX, spY);
            P1 = new Point(e.X, e.Y);
            P2 = new Point(e.X, e.Y);

            // Fresh pens and brush are built for each new shape from the current colours, widths
            // and fill alpha. Earlier actions keep their own objects, so later colour changes
            // leave them alone.
            OutlinePen = new Pen(ColorOutline, PenWidth);
            LinePen = new Pen(ColorLine, BrushWidth);
            FillBrush = new SolidBrush(ColorFilled);

        }
        private void DrawRectangle_MouseUp(object sender, MouseEventArgs e)
        {
            // rect is a Rectangle struct, so each action stores its own copy; editing rect
            // afterwards changes the stored action only when Shape_MouseUp writes it back. Even a
            // click without a drag adds an action, with zero width and height.
            if (RecChoosen)
            {
                if (Outline)
                {
                    paintItemObj = new OutlinedShapes(OutlinePen, rect, "rectangle");
                    ActionList.Add(paintItemObj);
                }
                else if (Filled)
                {
                    paintItemObj = new FilledShapes(FillBrush, rect, "rectangle");
                    ActionList.Add(paintItemObj);
                }
                else if (FilledOutline)
                {
                    // Fill with outline is stored as two entries, the fill first and then the
                    // outline flagged true. Undo, redo, editing and the style handlers all rely on
                    // this pair staying adjacent in that order.
                    paintItemObj = new OutlinedShapes(OutlinePen, rect, "rectangle", true);
                    fillItem = new FilledShapes(FillBrush, rect, "rectangle");
                    ActionList.Add(fillItem);
                    ActionList.Add(paintItemObj);

                }
            }
            if (EllipseChoosen)
            {
                if (Outline)
                {
                    paintItemObj = new OutlinedShapes(OutlinePen, rect, "ellipse");
                    ActionList.Add(paintItemObj);
                }
                else if (Filled)
                {
                    paintItemObj = new FilledShapes(FillBrush, rect, "ellipse");
                    ActionList.Add(paintItemObj);
                }
                else if (FilledOutline)
                {
                    paintItemObj = new OutlinedShapes(OutlinePen, rect, "ellipse", true);
                    fillItem = new FilledShapes(FillBrush, rect, "ellipse");
                    ActionList.Add(fillItem);
                    ActionList.Add(paintItemObj);

                }
            }
            if (LineChoosen)
            {
                paintItemObj = new LineDrawing(LinePen, P1, P2);
                ActionList.Add(paintItemObj);
            }
            // After the shape is stored, the drawing handlers are swapped for the Shape_* editing
            // handlers and Click, so the next press moves or resizes this shape, and a click away
            // from it deselects.
            canResize = false;
            pictureBox1.Invalidate();
            dirtyFlagD = dirtyFlagG = true;
            this.pictureBox1.MouseMove -= new System.Windows.Forms.MouseEventHandler(DrawRectangle_MouseMove);
            this.pictureBox1.MouseDown -= new System.Windows.Forms.MouseEventHandler(DrawRectangle_MouseDown);
            this.pictureBox1.MouseUp -= new System.Windows.Forms.MouseEventHandler(DrawRectangle_MouseUp);

            pictureBox1.MouseDown += new MouseEventHandler(Shape_MouseDown);
            pictureBox1.MouseMove += new MouseEventHandler(Shape_MouseMove);
            pictureBox1.MouseUp += new MouseEventHandler(Shape_MouseUp);
            pictureBox1.Click += new EventHandler(pictureBox1_Click);
        }
        private void DrawRectangle_MouseMove(object sender, MouseEventArgs e)
        {

            // canResize is true only between DrawRectangle_MouseDown and DrawRectangle_MouseUp, so
            // plain hovering does nothing.
            if (canResize)
            {
                if (RecChoosen || EllipseChoosen)
                {
                    rect = normalize(spX, spY, e.X, e.Y);
                }
                else if (LineChoosen)
                {
                    // A line's end follows the pointer only while the left button is held, read
                    // from the live button state.
                    if (Control.MouseButtons == MouseButtons.Left)
                    {
                        P2 = new Point(e.X, e.Y);
                    }
                }
                pictureBox1.Invalidate();
            }

        }
        ///<summary>
        /// Method to handle the exception of Drawing in Negative Directions.
        ///</summary>
        ///<param name="X1">Starting X Coordinat</param>
        ///<param name="Y1">Starting Y Coordinate</param>
        ///<param name="X2">Ending X Coordinate</param>
        ///<param name="Y2">Ending Y Coordinate</param>
        ///<returns>Rectangle depending on Invariance</returns>
        private Rectangle normalize(int X1, int Y1, int X2, int Y2)
        {
            // Builds a rectangle with positive size from any two corners. Example: start (50,40)
            // dragged to (20,70) gives left 20, top 40, width 30, height 30.
            int left = Math.Min(X1, X2);
            int top = Math.Min(Y1, Y2);
            int width = Math.Abs(X1 - X2);
            int height = Math.Abs(Y1 - Y2);

            return new Rectangle(left, top, width, height);
        }
        /// <summary>
        /// Eventhandler for Mouse Click to deselect shape on loss of focus.
        /// </summary>
        /// <param name="sender">Control which generated the event.</param>
        /// <param name="e">Argument to the event.</param>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Click is attached only in editing mode, from DrawRectangle_MouseUp onward.
            MouseEventArgs me = (MouseEventArgs)e;
            Point coordinates = me.Location;
            if (LineChoosen)
            {
                // A click on the line, or on one of its end nodes, keeps it selected. Example:
                // P1=(0,0), P2=(10,0); click (5,3) is 3 pixels off and passes, while click (5,-30)
                // and click (5,30) go to deselect.
                if (IsOnLine(coordinates) || startNode.Contains(coordinates) || endNode.Contains(coordinates))
                {
                    pictureBox1.Cursor = Cursors.SizeAll;
                    mMove = true;

                }
                else
                {
                    deselect();
                }
            }
            else if (RecChoosen || EllipseChoosen)
            {
                // The hit area is the shape's rectangle grown by 5 pixels on each side. Example:
                // rect (10,10,20,20) gives (5,5,30,30), so a click at (34,20) keeps the selection
                // and a click at (36,20) deselects.
                Rectangle shapeArea = new Rectangle(rect.X - 5, rect.Y - 5, rect.Width + 10, rect.Height + 10);
                if (!shapeArea.Contains(coordinates))
                {
                    deselect();
                }
            }
        }
        ///<summary>
        /// Whether a point lies on the selected line, up to 4 pixels off it as its end nodes
        /// reach. The cross product of P1→P2 and P1→point is that distance times the line's
        /// length, with a sign for the side, so its absolute value is compared.
        ///</summary>
        ///<param name="point">Point on the picture.</param>
        ///<returns>True when the point is on the line.</returns>
        private bool IsOnLine(Point point)
        {
            // The test is against the infinite line through P1 and P2, so points beyond the ends
            // pass too: with P1=(0,0) and P2=(10,0), the point (50,2) passes. When P1 equals P2,
            // as after line_drawing resets both to (0,0), length and cross product are both 0, and
            // every point passes.
            double length = Math.Sqrt((P2.X - P1.X) * (P2.X - P1.X) + (P2.Y - P1.Y) * (P2.Y - P1.Y));
            return Math.Abs(((P2.X - P1.X) * (point.Y - P1.Y)) - (point.X - P1.X) * (P2.Y - P1.Y)) <= 4 * length;
        }
        ///<summary>
        /// Method to deselect shape on Shape_MouseClick event.
        ///</summary>
        ///<returns>void</returns>
        private void deselect()
        {
            // Only MouseDown and MouseMove are unhooked here; Shape_MouseUp stays attached to
            // complete the deselect. NodeSize 0 hides the node squares at once.
            pictureBox1.MouseDown -= new MouseEventHandler(Shape_MouseDown);
            pictureBox1.MouseMove -= new MouseEventHandler(Shape_MouseMove);
            NodeSize = 0;
            deselectFlag = 1;
            pictureBox1.Invalidate();
        }
        #region Shapes Mouse Events
        private void StoolStripButton_Click(object sender, EventArgs e)
        {
            ShapeMenu();

        }
        private void ShapeMenu()
        {
            // Switching to shapes clears the selection first.
            rect = new Rectangle(0, 0, 0, 0);
            pictureBox1.Invalidate();
            // Same hidden text box step as DeselecttoolStripButton_Click: a text box still being
            // edited loses focus and its text becomes an action before the tool changes.
            TextBox txtBox = new TextBox();
            pictureBox1.Controls.Add(txtBox);
            txtBox.Focus();
            txtBox.Hide();
            txtBox.Dispose();
            pictureBox1.MouseClick -= new MouseEventHandler(TextBox_Click);
            pictureBox1.Cursor = Cursors.Default;
            TexttoolStrip.Visible = false;
            LinetoolStrip.Visible = false;
            DrawtoolStrip.Visible = true;
            // The transparency slider is enabled only when a fill mode is checked; outline-only
            // mode leaves it as it was.
            if (drawFilledShapeWithOutlineToolStripMenuItem.Checked || drawFillToolStripMenuItem.Checked)
            {
                TransparencytrackBar.Enabled = true;
            }
            // Choosing the shape tool always starts with rectangle; the split button's own click
            // repeats whichever shape is current.
            rec_drawing();
        }
        private void ShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShapeMenu();
        }
        private void ShapestoolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            if (RecChoosen)
                rec_drawing();
            else if (EllipseChoosen)
                ellipse_drawing();
        }
        private void rec_drawing()
        {
            // Shapes_events runs first so the selection is cleared and drawing handlers are in
            // place before the flags change. The text and check marks follow the new shape.
            Shapes_events();
            RecChoosen = true;
            EllipseChoosen = false;
            LineChoosen = false;
            ShapestoolStripSplitButton.Text = "Rectangle";
            ellipseToolStripMenuItem1.Checked = false;
            rectangleToolStripMenuItem1.Checked = true;

            ShapestoolStripSplitButton.Image = EltaRexResource.rec241;
        }

        private void ellipse_drawing()
        {
            Shapes_events();
            EllipseChoosen = true;
            RecChoosen = false;
            LineChoosen = false;
            ShapestoolStripSplitButton.Text = "Ellipse";
            ellipseToolStripMenuItem1.Checked = true;
            rectangleToolStripMenuItem1.Checked = false;

            ShapestoolStripSplitButton.Image = EltaRexResource.circle241;
        }
        private void rectangleToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            rec_drawing();

        }
        private void ellipseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ellipse_drawing();
        }
        /// <summary>
        /// Besides setting the mode for new shapes, a visible selection (rect not empty) converts
        /// the last action to an outline in place.
        /// </summary>
        private void drawShapeOutlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Outline = true;
            Filled = false;
            FilledOutline = false;
            ShapetoolStripDropDown.Text = "Shape Outline";
            ShapetoolStripDropDown.Image = EltaRexResource.rcoutline24;
            drawShapeOutlineToolStripMenuItem.Checked = true;
            drawFillToolStripMenuItem.Checked = false;
            drawFilledShapeWithOutlineToolStripMenuItem.Checked = false;
            TransparencytrackBar.Enabled = false;
            if (!rect.IsEmpty)
            {
                if (ActionList.Count > 0)
                {
                    // A plain fill is replaced by an outline of the same shape built with the
                    // current OutlinePen; a line, stroke or text as the last action is left
                    // unchanged.
                    object lastItem = ActionList.ElementAt(ActionList.Count - 1);
                    if (lastItem is FilledShapes)
                    {
                        ActionList.RemoveAt(ActionList.Count - 1);
                        if (RecChoosen)
                        {
                            OutlinedShapes outlinedShapes = new OutlinedShapes(OutlinePen, rect, "rectangle");
                            ActionList.Add(outlinedShapes);
                        }
                        else if (EllipseChoosen)
                        {
                            OutlinedShapes outlinedShapes = new OutlinedShapes(OutlinePen, rect, "ellipse");
                            ActionList.Add(outlinedShapes);
                        }
                    }
                    else if (lastItem is OutlinedShapes)
                    {
                        OutlinedShapes os = (OutlinedShapes)lastItem;
                        if (os.FillOutline == true)
                        {
                            // The last entry is the outline of a fill-with-outline pair. Its fill
                            // at Count-2 is removed, and the outline keeps its place, no longer
                            // as half of a pair, and gets a fresh pen.
                            ActionList.RemoveAt(ActionList.Count - 2);
                            os.FillOutline = false;
                            Outline_Change();

                        }
                        else
                        {
                            // An outline that is already plain only gets a fresh pen from the
                            // current colour and width through Outline_Change.
                            Outline_Change();
                        }
                    }
                    dirtyFlagG = dirtyFlagD = true;
                }
                pictureBox1.Invalidate();
            }

        }

        private void drawFillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Filled = true;
            Outline = false;
            FilledOutline = false;
            ShapetoolStripDropDown.Text = "Filled Shape";
            ShapetoolStripDropDown.Image = EltaRexResource.filled24;
            drawShapeOutlineToolStripMenuItem.Checked = false;
            drawFillToolStripMenuItem.Checked = true;
            TransparencytrackBar.Enabled = true;
            drawFilledShapeWithOutlineToolStripMenuItem.Checked = false;
            // With a selection, an outline as the last action is replaced by a fill of the same
            // rect; if it is the outline of a pair, both entries go. A plain fill as the last
            // action is left as it is.
            if (!rect.IsEmpty)
            {
                if (ActionList.Count > 0)
                {
                    object lastItem = ActionList.ElementAt(ActionList.Count - 1);
                    if (lastItem is OutlinedShapes)
                    {
                        OutlinedShapes os = (OutlinedShapes)lastItem;
                        if (os.FillOutline == true)
                        {
                            ActionList.RemoveRange(ActionList.Count - 2, 2);
                        }
                        else
                        {
                            ActionList.RemoveAt(ActionList.Count - 1);
                        }
                        if (RecChoosen)
                        {
                            FilledShapes filledShape = new FilledShapes(FillBrush, rect, "rectangle");
                            ActionList.Add(filledShape);
                        }
                        else if (EllipseChoosen)
                        {
                            FilledShapes filledShape = new FilledShapes(FillBrush, rect, "ellipse");
                            ActionList.Add(filledShape);
                        }
                    }
                    dirtyFlagG = dirtyFlagD = true;
                }
                pictureBox1.Invalidate();
            }

        }
        private void drawFilledShapeWithOutlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FilledOutline = true;
            Outline = false;
            Filled = false;
            ShapetoolStripDropDown.Text = "Filled Shape With Outline";
            ShapetoolStripDropDown.Image = EltaRexResource.filledoutline24;
            drawShapeOutlineToolStripMenuItem.Checked = false;
            drawFillToolStripMenuItem.Checked = false;
            TransparencytrackBar.Enabled = true;
            drawFilledShapeWithOutlineToolStripMenuItem.Checked = true;
            if (!rect.IsEmpty)
            {

                // The selected shape's entry, or both entries of a shape that already is a fill and
                // outline pair, are replaced by a fill and outline pair in the usual fill-first order.
                if (ActionList.Last() is OutlinedShapes && ((OutlinedShapes)ActionList.Last()).FillOutline)
                    ActionList.RemoveRange(ActionList.Count - 2, 2);
                else
                    ActionList.RemoveAt(ActionList.Count - 1);
                if (RecChoosen)
                {
                    paintItemObj = new OutlinedShapes(OutlinePen, rect, "rectangle", true);
                    fillItem = new FilledShapes(FillBrush, rect, "rectangle");
                }
                else if (EllipseChoosen)
                {
                    paintItemObj = new OutlinedShapes(OutlinePen, rect, "ellipse", true);
                    fillItem = new FilledShapes(FillBrush, rect, "ellipse");
                }
                ActionList.Add(fillItem);
                ActionList.Add(paintItemObj);
                pictureBox1.Invalidate();
                dirtyFlagG = dirtyFlagD = true;
            }
        }
        private void OCtoolStripButton_Click(object sender, EventArgs e)
        {
            // A new outline colour takes effect on the next drag and, when a shape is selected,
            // immediately on the last action.
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                ColorOutline = colorDialog.Color;
                if (!rect.IsEmpty)
                    Outline_Change();
                OCtoolStripButton.Image = draw_icon(ColorOutline, 16);
            }
        }

        ///<summary>
        /// Method to Change the PenWidth and Outline Colour for a shape
        ///</summary>
        ///<returns> void </returns>
        private void Outline_Change()
        {
            // A new Pen is made rather than changing the old one, so earlier actions that share
            // the old pen keep their colour. The item is removed and added back at the end, where
            // it already was, so its position does not change.
            if (ActionList.Count > 0)
            {
                object lastItem = ActionList.ElementAt(ActionList.Count - 1);
                if (lastItem is OutlinedShapes)
                {
                    OutlinedShapes os = (OutlinedShapes)lastItem;
                    OutlinePen = new Pen(ColorOutline, PenWidth);
                    os.OutlinePen = OutlinePen;
                    ActionList.RemoveAt(ActionList.Count - 1);
                    ActionList.Add(os);
                    pictureBox1.Invalidate();
                    dirtyFlagG = dirtyFlagD = true;
                }
            }

        }
        private void FCtoolStripButton_Click(object sender, EventArgs e)
        {

            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // The swatch shows the chosen colour without alpha, while ColorFilled carries the
                // current AlphaValue. Example: alpha 128 with pure red gives ARGB (128,255,0,0).
                FCtoolStripButton.Image = draw_icon(colorDialog.Color, 16);
                ColorFilled = Color.FromArgb(AlphaValue, colorDialog.Color);
                FillBrush = new SolidBrush(ColorFilled);
                if (!rect.IsEmpty)
                {
                    FillColor_Change();
                }
            }
        }
        private void PSizetoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is text from the form's resources, converted to an int; a visible
            // selection gets the new width at once.
            PenWidth = Convert.ToInt32(PSizetoolStripComboBox.SelectedItem);
            if (!rect.IsEmpty)
            {
                Outline_Change();
            }

        }

        /// <summary>
        /// Method to create an icon of required Color
        /// </summary>
        /// <param name="iconColor">Color for Icon.</param>
        /// <param name="h">Height of Icon.</param>
        /// <returns>Bitmap image.</returns>
        private Bitmap draw_icon(Color iconColor, int h)
        {
            // Returns a solid swatch 16 pixels wide and h high in the given colour; the brush and
            // Graphics are disposed, while the bitmap goes to the caller.
            Bitmap image = new Bitmap(16, h);

            using (SolidBrush b = new SolidBrush(iconColor))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.FillRectangle(b, 0, 0, 16, h);
                }
            }
            return image;
        }
        #endregion

        #endregion

        #region Drawing Lines

        private void lineFreeHandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lineMenu();
        }
        private void LF_toolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            // Repeats the current mode: freehand only when PenChoosen is set and LineChoosen is
            // not, otherwise straight line.
            if (LineChoosen)
                line_drawing();
            else if (PenChoosen)
                pen_drawing();
            else
                line_drawing();
        }
        private void lineMenu()
        {
            // Shows only the line toolbar, commits any open text box with the hidden text box
            // step, and starts in straight line mode.
            DrawtoolStrip.Visible = false;
            TexttoolStrip.Visible = false;
            LinetoolStrip.Visible = true;
            TextBox txtBox = new TextBox();
            pictureBox1.Controls.Add(txtBox);
            txtBox.Focus();
            txtBox.Hide();
            txtBox.Dispose();
            line_drawing();
        }
        private void LFtoolStripButton_Click(object sender, EventArgs e)
        {
            lineMenu();
        }
        private void lineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            line_drawing();
        }
        private void line_drawing()
        {
            // Both endpoints are reset so no old line is drawn. Lines share the DrawRectangle_*
            // and Shape_* handlers with shapes, distinguished by LineChoosen.
            P1 = new Point(0, 0);
            P2 = new Point(0, 0);
            Shapes_events();
            RecChoosen = false;
            EllipseChoosen = false;
            LineChoosen = true;
            PenChoosen = false;
            LF_toolStripSplitButton.Text = "Line";
            LF_toolStripSplitButton.Image = EltaRexResource.line24;
            freeHandToolStripMenuItem.Checked = false;
        }
        private void freeHandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pen_drawing();
        }
        private void pen_drawing()
        {
            // Freehand uses its own Pen_* handlers; LineChoosen is cleared so RubberBanding stops
            // drawing the straight line.
            lineToolStripMenuItem.Checked = false;
            LF_toolStripSplitButton.Text = "Free Hand";
            LF_toolStripSplitButton.Image = EltaRexResource.brush_icon24;
            PenChoosen = true;
            LineChoosen = false;
            Pen_events();
            pictureBox1.Cursor = Cursors.Cross;
        }

        private void LF_COLtoolStripButton_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // The colour is stored only; Pen_MouseDown and DrawRectangle_MouseDown read it
                // when the next stroke or line starts, and existing actions keep theirs.
                ColorLine = colorDialog.Color;
                LF_COLtoolStripButton.Image = draw_icon(ColorLine, 16);
            }
        }
        private void FSizetoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Width for the next line or stroke, read when it starts; existing actions keep
            // theirs.
            BrushWidth = Convert.ToInt32(FSizetoolStripComboBox.SelectedItem);
        }
        private void Pen_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Strokes with more than two points are kept. Example: a press followed by a single
            // move gives two points and is dropped. The buffer is cleared either way, which also
            // removes the preview.
            isdrawing = false;

            if (LinePoints.Count() > 2)
            {
                PenDrawing pd = new PenDrawing(DrawingPen);
                pd.CopyPoints(LinePoints);
                ActionList.Add(pd);
                pictureBox1.Invalidate();
                dirtyFlagG = dirtyFlagD = true;
            }
            LinePoints.Clear();

        }
        private void Pen_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Each move with the left button held adds the pointer to the stroke and repaints, so
            // RubberBanding shows the stroke growing.
            if (isdrawing == true)
            {
                if (Control.MouseButtons == MouseButtons.Left)
                {
                    LinePoints.Add(e.Location);
                    pictureBox1.Invalidate();
                }
            }

        }
        private void Pen_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Each stroke gets its own pen from the current colour and width, and the press point
            // becomes the stroke's first point.
            LinePoints.Clear();
            LinePoints = new List<Point>();
            DrawingPen = new Pen(ColorLine, BrushWidth);
            isdrawing = true;
            StartLocation = e.Location;
            LinePoints.Add(StartLocation);

        }
        private void Pen_events()
        {
            // Every other picture handler is removed, and the Pen_* ones are removed before being
            // added, so each fires once per event however often freehand is chosen.
            pictureBox1.MouseDown -= new MouseEventHandler(Shape_MouseDown);
            pictureBox1.MouseMove -= new MouseEventHandler(Shape_MouseMove);
            pictureBox1.MouseUp -= new MouseEventHandler(Shape_MouseUp);
            this.pictureBox1.MouseClick -= new MouseEventHandler(TextBox_Click);
            pictureBox1.MouseMove -= new MouseEventHandler(DrawRectangle_MouseMove);
            pictureBox1.MouseDown -= new MouseEventHandler(DrawRectangle_MouseDown);
            pictureBox1.MouseUp -= new MouseEventHandler(DrawRectangle_MouseUp);
            this.pictureBox1.MouseMove -= new MouseEventHandler(Pen_MouseMove);
            this.pictureBox1.MouseDown -= new MouseEventHandler(Pen_MouseDown);
            this.pictureBox1.MouseUp -= new MouseEventHandler(Pen_MouseUp);
            this.pictureBox1.MouseMove += new MouseEventHandler(Pen_MouseMove);
            this.pictureBox1.MouseDown += new MouseEventHandler(Pen_MouseDown);
            this.pictureBox1.MouseUp += new MouseEventHandler(Pen_MouseUp);
        }
        #endregion

        #region Resize and Move a Shape
        ///<summary>
        /// Method to Return Sizeable Node Value for a Given Point.
        ///</summary>
        ///<param name="p">Point on Picture Box to check Node Selection.</param>
        ///<returns>Selected Node.</returns>
        private SizeableNodes GetNodeSelectable(Point p)
        {
            // Returns the first node, in enum order, whose square contains p. With NodeSize 0 no
            // square contains anything, so the result is None.
            foreach (SizeableNodes node in Enum.GetValues(typeof(SizeableNodes)))
            {
                if (GetRect(node).Contains(p))
                {
                    return node;
                }
            }
            return SizeableNodes.None;
        }
        ///<summary>
        /// Method to Return Rectangle for a given point else Empty Rectangle.
        ///</summary>
        ///<param name="p">Sizeable Node Value.</param>
        ///<returns>Rectangle surrounding the given Node.</returns>
        private Rectangle GetRect(SizeableNodes p)
        {
            // Node centres sit on the corners and edge midpoints of rect, with integer halves.
            // Example: rect (10,10,41,15) puts UpMiddle at (30,10) and LeftMiddle at (10,17).
            switch (p)
            {
                case SizeableNodes.LeftUp:
                    return CreateRectSizableNode(rect.X, rect.Y);
                case SizeableNodes.LeftMiddle:
                    return CreateRectSizableNode(rect.X, rect.Y + rect.Height / 2);
                case SizeableNodes.LeftBottom:
                    return CreateRectSizableNode(rect.X, rect.Y + rect.Height);
                case SizeableNodes.BottomMiddle:
                    return CreateRectSizableNode(rect.X + rect.Width / 2, rect.Y + rect.Height);
                case SizeableNodes.RightUp:
                    return CreateRectSizableNode(rect.X + rect.Width, rect.Y);
                case SizeableNodes.RightBottom:
                    return CreateRectSizableNode(rect.X + rect.Width, rect.Y + rect.Height);
                case SizeableNodes.RightMiddle:
                    return CreateRectSizableNode(rect.X + rect.Width, rect.Y + rect.Height / 2);
                case SizeableNodes.UpMiddle:
                    return CreateRectSizableNode(rect.X + rect.Width / 2, rect.Y);
                default:
                    return new Rectangle();
            }
        }
        ///<summary>
        /// Method to Return Rectangle of a Given Co-ordinate.
        ///</summary>
        ///<param name="x">X coordinate.</param>
        ///<param name="y">y coordinate.</param>
        ///<returns>Rectangle.</returns>
        private Rectangle CreateRectSizableNode(int x, int y)
        {
            // Centres a NodeSize square on (x,y). Example: NodeSize 7 at (30,10) gives (27,7,7,7),
            // covering 27 to 33 across.
            return new Rectangle(x - NodeSize / 2, y - NodeSize / 2, NodeSize, NodeSize);

        }
        ///<summary>
        /// Method to determine the mouse pointer on Lines and Different Types of Shapes.
        ///</summary>
        ///<param name="p">Point on Picture Box to determine Mouse Pointer.</param>
        ///<returns>void.</returns>
        private void ChangeCursor(Point p)
        {
            // Moving inside the shape shows the move cursor; outside it, the cursor of the node
            // under the pointer, or the default one.
            if (RecChoosen || EllipseChoosen)
            {
                if (rect.Contains(p))
                {
                    pictureBox1.Cursor = Cursors.SizeAll;
                }
                else
                {
                    pictureBox1.Cursor = GetCursor(GetNodeSelectable(p));
                }
            }
            else if (LineChoosen)
            {
                // lineNodeSelected is reset on mouse down and set again here on the first move
                // while the pointer is over an endpoint node. That decides which endpoint
                // Shape_MouseMove drags.
                if (startNode.Contains(p))
                {
                    lineNodeSelected = "start";
                    pictureBox1.Cursor = Cursors.SizeWE;
                }
                else if (endNode.Contains(p))
                {
                    lineNodeSelected = "end";
                    pictureBox1.Cursor = Cursors.SizeWE;
                }
                else if (IsOnLine(p))
                {
                    pictureBox1.Cursor = Cursors.SizeAll;

                }
                else
                {
                    pictureBox1.Cursor = Cursors.Default;
                }
            }
        }
        ///<summary>
        /// Method to change the cursor of the mouse in accordance with Node Selectable.
        ///</summary>
        ///<param name="p">Sizeable Node.</param>
        ///<returns>Cursor instance of Selected Node.</returns>
        private Cursor GetCursor(SizeableNodes p)
        {
            // Corners map to diagonal arrows in pairs: the top-left and bottom-right corners share
            // one, the top-right and bottom-left share the other. Middle nodes get horizontal or
            // vertical arrows.
            switch (p)
            {
                case SizeableNodes.LeftUp:
                    return Cursors.SizeNWSE;
                case SizeableNodes.LeftMiddle:
                    return Cursors.SizeWE;
                case SizeableNodes.LeftBottom:
                    return Cursors.SizeNESW;
                case SizeableNodes.BottomMiddle:
                    return Cursors.SizeNS;
                case SizeableNodes.RightUp:
                    return Cursors.SizeNESW;
                case SizeableNodes.RightBottom:
                    return Cursors.SizeNWSE;
                case SizeableNodes.RightMiddle:
                    return Cursors.SizeWE;
                case SizeableNodes.UpMiddle:
                    return Cursors.SizeNS;
                default:
                    return Cursors.Default;
            }
        }
        ///<summary>
        /// Method to handle all events realted to Mouse Move in accordance with Resizing Shapes.
        ///</summary>
        ///<param name="sender">Control which generated the event at Picturebox.</param>
        ///<param name="e">Argument to the event.</param>
        ///<returns>Void.</returns>
        private void Shape_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // The cursor updates on every move, even with the button up, and this also records
            // which line endpoint will be dragged.
            ChangeCursor(e.Location);

            if (isMouseDown)

            {
                if (LineChoosen)
                {
                    // The movement since the last event is applied. A dragged endpoint moves
                    // alone, and the whole line moves only when the press landed on it (mMove).
                    int dx = e.X - oldX;
                    int dy = e.Y - oldY;
                    if (lineNodeSelected == "start")
                    {
                        P1 = new Point(P1.X + dx, P1.Y + dy);
                    }
                    else if (lineNodeSelected == "end")
                        P2 = new Point(P2.X + dx, P2.Y + dy);
                    else
                    {
                        if (mMove)
                        {
                            P1 = new Point(P1.X + dx, P1.Y + dy);
                            P2 = new Point(P2.X + dx, P2.Y + dy);
                        }
                    }
                    oldX = e.X;
                    oldY = e.Y;
                }
                else
                {
                    // Left and top nodes move the edge and shrink the size by the same delta, so
                    // the opposite edge stays put; right and bottom nodes only change the size.
                    // Example: LeftUp dragged by (+5,+3) turns (10,10,40,30) into (15,13,35,27).
                    switch (nodeSelected)
                    {
                        case SizeableNodes.LeftUp:
                            rect.X += e.X - oldX;
                            rect.Width -= e.X - oldX;
                            rect.Y += e.Y - oldY;
                            rect.Height -= e.Y - oldY;
                            break;
                        case SizeableNodes.LeftMiddle:
                            rect.X += e.X - oldX;
                            rect.Width -= e.X - oldX;
                            break;
                        case SizeableNodes.LeftBottom:
                            rect.Width -= e.X - oldX;
                            rect.X += e.X - oldX;
                            rect.Height += e.Y - oldY;
                            break;
                        case SizeableNodes.BottomMiddle:
                            rect.Height += e.Y - oldY;
                            break;
                        case SizeableNodes.RightUp:
                            rect.Width += e.X - oldX;
                            rect.Y += e.Y - oldY;
                            rect.Height -= e.Y - oldY;
                            break;
                        case SizeableNodes.RightBottom:
                            rect.Width += e.X - oldX;
                            rect.Height += e.Y - oldY;
                            break;
                        case SizeableNodes.RightMiddle:
                            rect.Width += e.X - oldX;
                            break;
                        case SizeableNodes.UpMiddle:
                            rect.Y += e.Y - oldY;
                            rect.Height -= e.Y - oldY;
                            break;
                        default:
                            // With no node grabbed, the whole rectangle moves only when the press
                            // was inside it; a press elsewhere changes nothing.
                            if (mMove)
                            {
                                rect.X = rect.X + e.X - oldX;
                                rect.Y = rect.Y + e.Y - oldY;
                            }

                            break;
                    }

                    oldX = e.X;
                    oldY = e.Y;
                }
                pictureBox1.Invalidate();
            }
        }
        ///<summary>
        /// Method to handle all events realted to Mouse Up Click in accordance with Resizing Shapes.
        ///</summary>
        ///<param name="sender">Control which generated the event.</param>
        ///<param name="e">Argument to the event.</param>
        ///<returns>Void.</returns>
        private void Shape_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            isMouseDown = false;
            mMove = false;
            //Create the Action;
            if (editedItem is Shapes)
            {
                Shapes p = (Shapes)editedItem;
                p.Rec = rect;
                if (p.FillOutline == true)
                {
                    Shapes q = (Shapes)editedFill;
                    q.Rec = rect;
                    ActionList.Add(q);
                    ActionList.Add(p);
                }
                else if (p is LineDrawing)
                {
                    LineDrawing p3 = (LineDrawing)p;
                    p3.P1 = P1;
                    p3.P2 = P2;
                    ActionList.Add(p3);
                }
                else
                {
                    ActionList.Add(p);
                }

            }

            pictureBox1.Invalidate();
            // deselectFlag is set by deselect, which unhooks only MouseDown and MouseMove. This
            // MouseUp still fires and finishes the deselect: it clears the selection and re-enters
            // drawing mode for the current tool, so the next drag draws a new shape.
            if (deselectFlag == 1)
            {
                P1 = new Point(0, 0);
                P2 = new Point(0, 0);
                rect = new Rectangle(0, 0, 0, 0);
                deselectFlag = 0;

                if (RecChoosen)
                {
                    rec_drawing();
                }
                else if (EllipseChoosen)
                {
                    ellipse_drawing();
                }
                else if (LineChoosen)
                    line_drawing();
            }
            // Both dirty flags are set after every release in editing mode, even when nothing
            // moved.
            dirtyFlagG = dirtyFlagD = true;
        }
        ///<summary>
        /// Method to handle all events realted to Mouse Down Click in accordance with Resizing Shapes.
        ///</summary>
        ///<param name="sender">Control which generated the event.</param>
        ///<param name="e">Argument to the event.</param>
        ///<returns>Void.</returns>
        private void Shape_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Editing works on the last action only. It is taken out of ActionList while the mouse
            // is down and added back in Shape_MouseUp with the edited geometry. A filled shape
            // with outline takes two slots, fill at Count-2 and outline last, so both are lifted
            // and the fill is kept in editedFill.
            int l = ActionList.Count();
            // With ActionList empty nothing is lifted, and editedItem keeps whatever it held
            // before.
            if (l != 0)
            {
                // Removal of last action so that it can be edited.
                editedItem = ActionList.ElementAt(l - 1);
                Shapes s = (Shapes)editedItem;
                if (s.FillOutline)
                {
                    editedFill = ActionList.ElementAt(ActionList.Count - 2);
                    ActionList.RemoveRange(l - 2, 2);
                }
                else
                    ActionList.RemoveAt(l - 1);
            }
            isMouseDown = true;
            // Grab state is reset on every press: no node, no line endpoint, no move.
            nodeSelected = SizeableNodes.None;
            lineNodeSelected = " ";
            if (RecChoosen || EllipseChoosen)
            {
                // Node and inside tests are separate. A press on a node that overlaps the
                // rectangle sets both, and Shape_MouseMove then resizes, because a matched node
                // comes before the move case.
                nodeSelected = GetNodeSelectable(e.Location);
                if (rect.Contains(new Point(e.X, e.Y)))
                {
                    mMove = true;
                }
            }
            if (LineChoosen)
            {
                // Same test as in pictureBox1_Click. When it passes, the whole line is dragged by
                // the mouse deltas in Shape_MouseMove.
                if (IsOnLine(e.Location))
                {
                    pictureBox1.Cursor = Cursors.SizeAll;
                    mMove = true;
                }
            }
            // The press position is the base for the first movement delta.
            oldX = e.X;
            oldY = e.Y;
        }
        #endregion

        #region Undo and Redo
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            undo();
        }
        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            redo();
        }
        private void undo()
        {
            // Editing handlers are removed so the now-cleared selection cannot be dragged, and the
            // hidden text box step commits any open text box before the last action is taken.
            this.pictureBox1.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.Shape_MouseDown);
            this.pictureBox1.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.Shape_MouseMove);
            this.pictureBox1.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.Shape_MouseUp);
            pictureBox1.Cursor = Cursors.Default;
            TextBox txtBox = new TextBox();
            pictureBox1.Controls.Add(txtBox);
            txtBox.Focus();
            txtBox.Hide();
            txtBox.Dispose();

            if (ActionList.Count != 0)
            {
                // A pair is pushed fill first and outline second, leaving the outline on top,
                // where redo's Peek finds the flag that says two entries belong together.
                PaintItems obj = ActionList.ElementAt(ActionList.Count - 1);
                if (obj is OutlinedShapes)
                {
                    OutlinedShapes os = (OutlinedShapes)obj;
                    if (os.FillOutline == true)
                    {
                        Shapes p1 = (Shapes)ActionList.ElementAt(ActionList.Count - 2);
                        RedoStack.Push(p1);
                        RedoStack.Push(obj);
                        ActionList.RemoveRange(ActionList.Count - 2, 2);
                    }
                    else
                    {
                        RedoStack.Push(obj);
                        ActionList.RemoveAt(ActionList.Count - 1);
                    }
                }
                else
                {
                    RedoStack.Push(obj);
                    ActionList.RemoveAt(ActionList.Count - 1);
                }

                // The selection is cleared since it may belong to the removed action.
                rect = new Rectangle(0, 0, 0, 0);
                P1 = new Point(0, 0);
                P2 = new Point(0, 0);
                pictureBox1.Invalidate();
                dirtyFlagG = dirtyFlagD = true;
            }


        }
        private void redo()
        {
            if (RedoStack.Count != 0)
            {
                // The top entry's type picks the branch. The outline of a pair is popped first and
                // its fill second, and they are added back to ActionList fill first. RedoStack is
                // emptied only when an image is opened.
                object obj = RedoStack.Peek();
                if (obj is Shapes)
                {
                    Shapes p = (Shapes)RedoStack.Pop();
                    if (p is OutlinedShapes)
                    {
                        OutlinedShapes os = (OutlinedShapes)p;
                        if (os.FillOutline == true)
                        {
                            Shapes p1 = (Shapes)RedoStack.Pop();
                            ActionList.Add(p1);
                            ActionList.Add(p);
                        }
                        else
                        {
                            ActionList.Add(p);
                        }

                    }
                    else
                    {
                        ActionList.Add(p);
                    }


                }
                else if (obj is PenDrawing)
                {
                    PenDrawing p = (PenDrawing)RedoStack.Pop();
                    ActionList.Add(p);
                }
                else if (obj is StringDrawing)
                {
                    StringDrawing sd = (StringDrawing)RedoStack.Pop();
                    ActionList.Add(sd);
                }
                pictureBox1.Invalidate();
                dirtyFlagG = dirtyFlagD = true;
            }
        }
        private void UndotoolStripButton_Click(object sender, EventArgs e)
        {
            undo();
        }
        private void RedotoolStripButton_Click(object sender, EventArgs e)
        {
            redo();
        }
        #endregion

        #region Text

        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textMenu();
        }
        private void TexttoolStripButton_Click(object sender, EventArgs e)
        {
            textMenu();
        }
        private void textMenu()
        {
            // Shows only the text toolbar, clears the selection and detaches the shape and drawing
            // handlers, so a click on the picture now places a text box.
            LinetoolStrip.Visible = false;
            DrawtoolStrip.Visible = false;
            TexttoolStrip.Visible = true;
            TextChoosen = true;
            TexttoolStrip.Enabled = true;
            pictureBox1.Cursor = Cursors.IBeam;
            DrawtoolStrip.Visible = false;
            TransparencytrackBar.Enabled = false;
            rect = new Rectangle(0, 0, 0, 0);
            P1 = new Point(0, 0);
            P2 = new Point(0, 0);
            this.pictureBox1.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.Shape_MouseDown);
            this.pictureBox1.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.Shape_MouseMove);
            this.pictureBox1.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.Shape_MouseUp);

            // Removing TextBox_Click before adding it keeps one subscription when text mode is
            // chosen repeatedly.
            this.pictureBox1.MouseClick -= new System.Windows.Forms.MouseEventHandler(this.TextBox_Click);
            this.pictureBox1.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.DrawRectangle_MouseMove);
            this.pictureBox1.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.DrawRectangle_MouseDown);
            this.pictureBox1.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.DrawRectangle_MouseUp);
            this.pictureBox1.Invalidate();



            pictureBox1.MouseClick += new MouseEventHandler(TextBox_Click);
            NewTextBox = new TextBox();


        }

        ///<summary>
        /// Method that adds a textbox wherever a click is made.
        ///</summary>
        ///<param name="sender">Controlw which generated the event.</param>
        ///<param name="e">Argument to the event</param>
        private void TextBox_Click(object sender, MouseEventArgs e)
        {
            // loc and str are set only after Create_TextBox, so a Leave raised for the previous
            // box while the new one takes focus still sees that box's position and text. str
            // starts as the new box's empty text.
            Point location = new Point(e.X, e.Y);

            Create_TextBox(location);
            loc = new PointF(e.X, e.Y);
            str = NewTextBox.Text;


        }

        ///<summary>
        /// Method that creates NewTextBox At the given location.
        ///</summary>
        ///<param name="location">Point to add TextBox to.</param>
        private void Create_TextBox(Point location)
        {

            // A borderless multiline box starts 10 pixels wide and grows as text is typed, through
            // NewTextBox_TextChanged; it is styled with the current font and colour before being
            // shown.
            NewTextBox = new TextBox();
            NewTextBox.Multiline = true;
            NewTextBox.Width = 10;
            NewTextBox.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            NewTextBox.BorderStyle = BorderStyle.None;

            NewTextBox.Location = location;
            NewTextBox = TextFormatChange(NewTextBox);
            pictureBox1.Controls.Add(NewTextBox);
            NewTextBox.BringToFront();
            NewTextBox.Focus();
            NewTextBox.TextChanged += new EventHandler(NewTextBox_TextChanged);
            NewTextBox.Leave += new EventHandler(NewTextBox_Leave);
        }
        private void NewTextBox_Leave(object sender, EventArgs e)
        {
            // The box's text is turned into a drawn action with the last built font, the current
            // text colour and the click point, and the box is removed. An empty box still adds an
            // action.
            SolidBrush sb = new SolidBrush(TextColor);


            paintItemObj = new StringDrawing(str, font, sb, loc);
            ActionList.Add(paintItemObj);
            pictureBox1.Invalidate();
            pictureBox1.Controls.Remove((TextBox)sender);
            dirtyFlagG = dirtyFlagD = true;

        }

        ///<summary>
        /// Method to format the text in textbox accordance with the options chosen.
        ///</summary>
        ///<param name="textbox">Textbox to format.</param>
        ///<returns>Formatted TextBox.</returns>
        private TextBox TextFormatChange(TextBox textbox)
        {
            // The font size counts in pixels: FontSize 12 gives 12 pixel text. Each style flag is
            // XORed onto a regular font in turn, so each set flag adds its style. The font goes to
            // NewTextBox, which is the box every caller passes in.
            textbox.ForeColor = TextColor;
            font = new Font(FamilyName, FontSize, GraphicsUnit.Pixel);

            if (bold)
                font = new Font(font, (font.Style ^ System.Drawing.FontStyle.Bold));
            if (italic)
                font = new Font(font, (font.Style ^ System.Drawing.FontStyle.Italic));
            if (underline)
                font = new Font(font, (font.Style ^ System.Drawing.FontStyle.Underline));
            if (strikeout)
                font = new Font(font, (font.Style ^ System.Drawing.FontStyle.Strikeout));
            NewTextBox.Font = font;
            return textbox;
        }

        ///<summary>
        /// Method that handles the textchnaged event of the textbox.
        ///</summary>
        ///<param name="sender">Control which generated the event.</param>
        ///<param name="e">Arguemnet to the event.</param>
        private void NewTextBox_TextChanged(object sender, EventArgs e)
        {

            // The box is resized to fit its text in its font, and str follows each edit so Leave
            // draws the final text.
            Size size = System.Windows.Forms.TextRenderer.MeasureText(NewTextBox.Text, NewTextBox.Font);
            NewTextBox.Width = size.Width;
            NewTextBox.Height = size.Height;
            str = NewTextBox.Text;
            dirtyFlagG = dirtyFlagD = true;
        }

        private void SizetoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected size text from the form's resources becomes the font size, and the text
            // being edited is rebuilt with it.
            FontSize = Convert.ToSingle(SizetoolStripComboBox.SelectedItem);
            Size_Font_Changed();
        }
        /// <summary>
        /// The text is expected to be the last action: choosing from a combo box takes focus from
        /// NewTextBox, whose Leave handler added it. That action is removed and the box is rebuilt
        /// at the same place with the new font so the text stays editable. When the last action
        /// is no text, as before any text is placed, nothing is removed.
        /// </summary>
        private void Size_Font_Changed()
        {
            if (ActionList.Count > 0 && ActionList.Last() is StringDrawing)
            {
                // The position is read before the action is removed; the new box goes to the same
                // place and gets the old text back.
                Point p = NewTextBox.Location;
                ActionList.RemoveAt(ActionList.Count - 1);
                pictureBox1.Invalidate();
                Create_TextBox(p);
                NewTextBox.Text = str;
                Size size = System.Windows.Forms.TextRenderer.MeasureText(NewTextBox.Text, NewTextBox.Font);
                NewTextBox.Width = size.Width;
                NewTextBox.Height = size.Height;
                // The caret goes to the end of the restored text so typing continues where it
                // stopped.
                NewTextBox.Select(NewTextBox.Text.Length, 0);
                dirtyFlagG = dirtyFlagD = true;
            }
        }
        private void FonttoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The family name is taken from the selected item and applied to the text being
            // edited.
            FamilyName = Convert.ToString(FonttoolStripComboBox.SelectedItem);
            Size_Font_Changed();
        }
        private void BoldtoolStripButton_Click(object sender, EventArgs e)
        {
            // The button's back colour is the toggle state: the default control colour means off.
            // A click flips it to the highlight colour and sets the flag, and a second click flips
            // both back; the open box is reformatted either way. The other style buttons work the
            // same way.
            if (BoldtoolStripButton.BackColor == System.Drawing.SystemColors.Control)
            {
                BoldtoolStripButton.BackColor = System.Drawing.SystemColors.Highlight;
                bold = true;
                NewTextBox = TextFormatChange(NewTextBox);
            }
            else
            {
                BoldtoolStripButton.BackColor = System.Drawing.SystemColors.Control;
                bold = false;
                NewTextBox = TextFormatChange(NewTextBox);
            }
        }
        private void ItalicstoolStripButton_Click(object sender, EventArgs e)
        {
            // Same toggle as bold, for italic.
            if (ItalicstoolStripButton.BackColor == System.Drawing.SystemColors.Control)
            {
                ItalicstoolStripButton.BackColor = System.Drawing.SystemColors.Highlight;
                italic = true;
                NewTextBox = TextFormatChange(NewTextBox);
            }
            else
            {
                ItalicstoolStripButton.BackColor = System.Drawing.SystemColors.Control;
                italic = false;
                NewTextBox = TextFormatChange(NewTextBox);
            }
        }
        private void UnderlinetoolStripButton_Click(object sender, EventArgs e)
        {
            // Same toggle as bold, for underline.
            if (UnderlinetoolStripButton.BackColor == System.Drawing.SystemColors.Control)
            {
                UnderlinetoolStripButton.BackColor = System.Drawing.SystemColors.Highlight;
                underline = true;
                NewTextBox = TextFormatChange(NewTextBox);
            }
            else
            {
                UnderlinetoolStripButton.BackColor = System.Drawing.SystemColors.Control;
                underline = false;
                NewTextBox = TextFormatChange(NewTextBox);
            }
        }
        private void StriketoolStripButton_Click(object sender, EventArgs e)
        {
            // Same toggle as bold, for strikeout.
            if (StriketoolStripButton.BackColor == System.Drawing.SystemColors.Control)
            {
                StriketoolStripButton.BackColor = System.Drawing.SystemColors.Highlight;
                strikeout = true;
                NewTextBox = TextFormatChange(NewTextBox);
            }
            else
            {
                StriketoolStripButton.BackColor = System.Drawing.SystemColors.Control;
                strikeout = false;
                NewTextBox = TextFormatChange(NewTextBox);
            }
        }
        private void TextColortoolStripButton_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // The new colour is applied to the open box at once, and NewTextBox_Leave uses it
                // for the drawn text.
                TextColor = colorDialog.Color;
                TextColortoolStripButton.Image = draw_icon(TextColor, 4);
                NewTextBox = TextFormatChange(NewTextBox);
            }
        }
        #endregion

        #region Color Transparency
        private void TransparencytrackBar_ValueChanged(object sender, EventArgs e)
        {
            // FromArgb keeps the RGB of ColorFilled and replaces only its alpha. Example: value
            // 100 on white gives ARGB (100,255,255,255). The slider's minimum of 10 keeps fills
            // from going fully clear.
            AlphaValue = TransparencytrackBar.Value;
            ColorFilled = Color.FromArgb(AlphaValue, ColorFilled);
            if (!rect.IsEmpty)
                FillColor_Change();

        }

        ///<summary>
        /// Method to change Transparency of a Shape dynamically.
        ///</summary>
        private void FillColor_Change()
        {
            // A plain fill as the last action gets the new colour through Change_FillShape, and
            // for a pair its fill at Count-2 is rebuilt with both entries put back fill first. A
            // plain outline, line, stroke or text is left as it is.
            if (ActionList.Count > 0)
            {
                object obj = ActionList.ElementAt(ActionList.Count - 1);
                if (obj is FilledShapes)
                {
                    FilledShapes fs = (FilledShapes)obj;
                    Change_FillShape(fs);
                }
                else if (obj is OutlinedShapes)
                {
                    OutlinedShapes os = (OutlinedShapes)obj;
                    if (os.FillOutline)
                    {
                        FilledShapes fs = (FilledShapes)ActionList.ElementAt(ActionList.Count - 2);
                        fs.FillBrush = new SolidBrush(ColorFilled);
                        ActionList.RemoveRange(ActionList.Count - 2, 2);
                        ActionList.Add(fs);
                        ActionList.Add(os);
                        // FillBrush is updated too, so the selection preview matches the stored
                        // fill.
                        FillBrush = new SolidBrush(ColorFilled);
                        pictureBox1.Invalidate();
                    }


                }
                dirtyFlagG = dirtyFlagD = true;
            }
        }

        /// <summary>
        /// Method to change Fill Color of a Filled Shape.
        /// </summary>
        /// <param name="fs">Filled Shape Object.</param>
        private void Change_FillShape(FilledShapes fs)
        {
            // Expects fs to be the last action: the last entry is removed and fs goes back in that
            // place with a new brush.
            ActionList.RemoveAt(ActionList.Count - 1);
            fs.FillBrush = new SolidBrush(ColorFilled);
            ActionList.Add(fs);
            FillBrush = new SolidBrush(ColorFilled);
            pictureBox1.Invalidate();
            dirtyFlagG = dirtyFlagD = true;
        }
        #endregion
        #region Deselect
        private void DeselecttoolStripButton_Click(object sender, EventArgs e)
        {
            rect = new Rectangle(0, 0, 0, 0);
            P1 = new Point(0, 0);
            P2 = new Point(0, 0);
            // Focus moves to a hidden text box so an open NewTextBox fires Leave and its text
            // enters ActionList. This runs before RedrawImage and the saves bake ActionList into
            // a copy of the bitmap.
            TextBox txtBox = new TextBox();
            pictureBox1.Controls.Add(txtBox);
            txtBox.Focus();
            txtBox.Hide();
            this.ActiveControl = null;
            // The box has done its part, so it is taken off the picture box and released.
            txtBox.Dispose();
            // Every picture mouse handler is removed, so the picture ignores clicks until a tool
            // is chosen again.
            this.pictureBox1.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.Shape_MouseDown);
            this.pictureBox1.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.Shape_MouseMove);
            this.pictureBox1.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.Shape_MouseUp);
            this.pictureBox1.MouseClick -= new System.Windows.Forms.MouseEventHandler(this.TextBox_Click);
            this.pictureBox1.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.DrawRectangle_MouseMove);
            this.pictureBox1.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.DrawRectangle_MouseDown);
            this.pictureBox1.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.DrawRectangle_MouseUp);
            this.pictureBox1.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.Pen_MouseMove);
            this.pictureBox1.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.Pen_MouseDown);
            this.pictureBox1.MouseUp -= new System.Windows.Forms.MouseEventHandler(this.Pen_MouseUp);

            pictureBox1.Invalidate();
            dirtyFlagG = dirtyFlagD = true;
            pictureBox1.Cursor = Cursors.Default;
        }
        #endregion

        ///<summary>
        /// Method/ Eventhandler that helps to save the modified picture in a particular format to a desired location.
        ///</summary>
        ///<param name="sender">Control which generated the event.</param>
        ///<param name="e">Argument to the event.</param>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any open text is committed and the selection cleared before the dialog opens.
            DeselecttoolStripButton_Click(null, null);
            // The filter order decides which extension the dialog adds for each listed type.
            saveImageDialog.Filter = "jpeg image (.jpeg)|*.jpeg|jpg image (.jpg)|*.jpg|bitmap image (.bmp)|*.bmp|gif image (.gif)|*.gif|png image (.png)|*.png";
            saveImageDialog.Title = "Save an Image File";
            DialogResult result = saveImageDialog.ShowDialog();

            try
            {
                // Nothing is written when the dialog is cancelled, even though FileName still
                // holds the name of an earlier save. The dialog adds the chosen type's extension
                // to a name without one, and the extension gives the format.
                if (result == DialogResult.OK && saveImageDialog.FileName != "")
                {
                    saveImageDialog.Dispose();
                    using (Bitmap baked = RedrawImage())
                        baked.Save(saveImageDialog.FileName, GetImageFormat(saveImageDialog.FileName));
                    // After a successful write, Save goes to this path without asking, and disk
                    // changes count as saved.
                    dirtyFlagD = false;
                    saveLocation = saveImageDialog.FileName;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(EltaRexResource.Cannot_Save_Image);
            }
        }

        /// <summary>
        /// The format that a file name's extension names, and PNG for any other.
        /// </summary>
        /// <param name="path">Path of the image file.</param>
        /// <returns>Format to save the file in.</returns>
        private static ImageFormat GetImageFormat(string path)
        {
            // The extension is compared in lower case. Example: "Photo.JPG" gives ".jpg" and Jpeg,
            // while "shot.tiff", or a name with no extension (empty string), gives Png.
            string extension = Path.GetExtension(path).ToLowerInvariant();
            if (extension == ".jpeg" || extension == ".jpg")
                return ImageFormat.Jpeg;
            if (extension == ".bmp")
                return ImageFormat.Bmp;
            if (extension == ".gif")
                return ImageFormat.Gif;
            return ImageFormat.Png;
        }

        /// <summary>
        /// Method to redraw image after making all changes from Action List
        /// </summary>
        /// <returns>Redrawn Bitmap</returns>
        private Bitmap RedrawImage()
        {
            // Deselecting first commits any open text so it is part of the baked image.
            DeselecttoolStripButton_Click(null, null);
            // Actions are drawn into a copy of the displayed bitmap, which stays as it is: Paint
            // keeps drawing ActionList over it, and undo can still take an action out.
            Bitmap bmp = new Bitmap(pictureBox1.Image);
            // Smoothing, compositing and interpolation are set to high quality before the actions
            // are drawn; the Graphics is disposed, and the caller owns the returned bitmap.
            Graphics g = Graphics.FromImage(bmp);
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            foreach (PaintItems obj in ActionList)
            {
                obj.Draw(g);
            }
            g.Dispose();
            return bmp;
        }

        /// <summary>
        /// Method to save Image Shown to Gallery.
        /// </summary>
        /// <param name="sender">Control which generated the event.</param>
        /// <param name="e">Argument to the event.</param>
        private void saveToImageGalleryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is skipped only for a gallery image whose current Tag still equals
            // ImageName. Example: an image loaded from the gallery as "a" is saved straight back
            // under "a", while an image opened from a file has ImageName null and always shows the
            // dialog.
            bool dialogFlag = true;   //if this is true then we must show the SaveImageDialog.
            DialogResult dialogueResult = DialogResult.Cancel;

            string imgName = pictureBox1.Tag == null ? null : pictureBox1.Tag.ToString();
            if (galleryFlag && ImageName != null)
            {
                dialogFlag = ImageName == imgName ? false : true;
            }

            // RedrawImage bakes all actions into a copy of the bitmap, which is handed to the gallery.
            SaveToGallery sg = new SaveToGallery(RedrawImage(), imgName, dialogFlag);

            if (dialogFlag)
            {
                dialogueResult = sg.ShowDialog();
            }
            else
            {
                // Without the dialog, the gallery form's save handler is called directly.
                sg.saveButton_Click(null, null);
            }

            // After a direct save or an OK, gallery changes count as saved, the image is tied to
            // the gallery, and its name comes from the class-level imageClass that SaveToGallery
            // keeps.
            if (!dialogFlag || dialogueResult == DialogResult.OK)
            {
                dirtyFlagG = false;
                galleryFlag = true;
                pictureBox1.Tag = ImageName = SaveToGallery.imageClass.ImageName;
            }
        }

        #region Open Image

        /// <summary>
        /// Method to put opened image in pictuerbox.
        /// </summary>
        /// <param name="sender">Control which generated the event.</param>
        /// <param name="e">Argument to the event.</param>
        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            OpenImage();
        }
        private void OpenImage()
        {
            // The current image is offered for saving first; Cancel there stops the open.
            if (CloseImage() != DialogResult.Cancel)
            {
                pictureBox1.Enabled = true;
                openImageDialog.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.gif";
                openImageDialog.Title = "Open an Image File";

                // Any dialog result other than Cancel loads the chosen file.
                if (openImageDialog.ShowDialog() != DialogResult.Cancel)
                {
                    addToPictureBox(openImageDialog.FileName);
                }
                // dirtyFlagG is set whether or not a file was loaded.
                if (!dirtyFlagG)
                {
                    dirtyFlagG = true;
                }
            }
        }

        private DialogResult CloseImage()
        {
            // Clearing the active control makes an open text box fire Leave, so its text becomes
            // an action and sets the dirty flags before they are checked.
            this.ActiveControl = null;
            DialogResult dr = DialogResult.No;

            // With no image nothing is asked, and No is returned, so callers go ahead.
            if (pictureBox1.Image != null)
            {
                // No prompt is needed when a disk image is saved and unchanged, or when a gallery
                // image has no unsaved gallery changes.
                if (((saveLocation != null && (saveLocation != null && !dirtyFlagD)) && !galleryFlag) || (galleryFlag && !dirtyFlagG))
                {
                    ///<summary>
                    ///<remarks> Do Nothing </remarks>
                    ///</summary>
                }
                else
                {
                    String message = null;

                    // Picks a prompt: never saved to disk, unsaved gallery changes, or unsaved
                    // disk changes. When none applies, dr stays No.
                    if (saveLocation == null && !galleryFlag)
                    {
                        message = "Do you want to Save Image to Disk?";
                    }
                    else if (galleryFlag && dirtyFlagG)
                    {
                        message = "Do you want to Save Image to Gallery?";
                    }
                    else if (saveLocation != null && dirtyFlagD)
                    {
                        message = "Save Changes to Image?";
                    }

                    if (message != null)
                    {
                        // The second button, No, is the default, so pressing Enter discards the
                        // changes.
                        dr = MessageBox.Show(message, EltaRexResource.Close,
                           MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    }


                    if (dr == DialogResult.Yes)           ///<remarks> This includes saving any unsaved changes. </remarks>
                    {
                        if (((saveLocation == null) || (saveLocation != null && dirtyFlagD))
                            && !galleryFlag)
                        {                                 //dirtyFlagD == true indicates the image is changed after after saved to disk.
                            save_image();                 //save changes to disk
                            // A cancelled or failed save leaves the image changed, so the caller
                            // stops as after Cancel and the edits are kept.
                            if (dirtyFlagD)
                                dr = DialogResult.Cancel;
                        }
                        else if (galleryFlag && dirtyFlagG)
                        {
                            // The gallery save runs straight through the save handler with no
                            // dialog, whatever dialogueFlag is.
                            string imgName = pictureBox1.Tag == null ? null : pictureBox1.Tag.ToString();
                            bool dialogueFlag = true;
                            if (ImageName != null)
                            {
                                dialogueFlag = ImageName == imgName ? false : true;
                            }

                            SaveToGallery sg = new SaveToGallery(RedrawImage(), imgName, dialogueFlag);
                            sg.saveButton_Click(null, null); //save changes to gallery 
                        }
                    }
                }
            }

            // Returns Yes, No or Cancel; callers continue unless it is Cancel.
            return dr;
        }
        private void addToPictureBox(string imgPath)
        {
            // The bitmap loaded from the file is copied and the original disposed at the end of
            // the using block, so the picture keeps only the copy.
            using (Bitmap bmp = new Bitmap(imgPath))
            {
                // Open text is committed and the selection cleared, and then actions, redo history
                // and the old picture's overlay are discarded.
                DeselecttoolStripButton_Click(null, null);
                RedoStack.Clear();
                ActionList.Clear();
                pictureBox1.Invalidate();

                pictureBox1.Image = new Bitmap(bmp);
                // Opening a file ties plain Save to that path, names the image by file name, and
                // drops ImageName, so the next gallery save asks for a name.
                saveLocation = imgPath;

                pictureBox1.Tag = Path.GetFileName(imgPath);
                ImageName = null;
            }
        }

        #endregion

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the toolbar open button.
            OpenImage();
        }

        private void saveToImageGalleryToolStripButton_Click(object sender, EventArgs e)
        {
            // Same as the gallery save menu item.
            saveToImageGalleryToolStripMenuItem_Click(null, null);
        }

    }
}
