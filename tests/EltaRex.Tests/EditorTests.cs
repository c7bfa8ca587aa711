/*
 * Drives the image editor and the gallery save dialog with toolbar clicks and mouse events raised
 * on the picture box, then reads pixels back from saved files and from the model's gallery file.
 * Drag raises a press, a single move and a release, and Press clicks a tool or menu item by its
 * field name. GrayGallery points DirectoryManager.ModelDirectory at a fresh folder and stores a
 * palette picture named pic.png there, so tests that open pic.png must call it first. The handlers
 * given to Ui.Steps are listed in the order the editor, file dialogs and message boxes appear. The
 * model directory, SaveToGallery.imageClass and the Mono mouse state are static, so each test sets
 * the state it relies on before it starts.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static EltaRex.Tests.GalleryTests;

namespace EltaRex.Tests
{
    public class EditorTests
    {
        static void Drag(Form editor, int x1, int y1, int x2, int y2)
        {
            PictureBox picture = Ui.Get<PictureBox>(editor, "pictureBox1");
            // Only one move event lies between press and release, so a tool sees just the two end
            // points. A drag whose start and end share an x, such as (75, 12) to (75, 22), moves
            // or draws straight down.
            Ui.Raise(picture, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            Ui.Raise(picture, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
            Ui.Raise(picture, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
        }

        /// Holds the left button down as the window system sees it (Mono's X11 driver keeps it in
        /// a static field), for the tools that ask Control.MouseButtons while the mouse moves.
        static void HoldLeft(bool held)
        {
            // The type is looked up by name in the Windows Forms assembly; on a runtime without it
            // GetType returns null and the chained call throws.
            typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("MouseState", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, held ? MouseButtons.Left : MouseButtons.None);
        }

        static void Press(Form editor, string item)
        {
            // PerformClick raises the item's Click, so a tool or menu choice is made without
            // opening any drop-down.
            Ui.Get<ToolStripItem>(editor, item).PerformClick();
        }

        /// Puts a gray 100x80 picture with a palette (8-bit indexed, as many tools write PNGs)
        /// into the model's gallery as the editor's own save does.
        static string GrayGallery()
        {
            string dir = Ui.TempModelDir();
            DirectoryManager.ModelDirectory = dir;
            // Graphics.FromImage cannot draw on an indexed format, so the editor has to cope with
            // this picture before any tool draws on it.
            Bitmap gray = new Bitmap(100, 80, PixelFormat.Format8bppIndexed);
            // Palette hands back a copy, so the entry is changed on that copy and the copy is
            // assigned back; editing gray.Palette.Entries in place would change nothing.
            ColorPalette palette = gray.Palette;
            palette.Entries[0] = Color.Gray;   // every pixel is entry 0
            gray.Palette = palette;
            // Calls the save button's handler directly with null sender and arguments, so the
            // picture is stored without the dialog ever being shown.
            new SaveToGallery(gray, "pic.png", false).saveButton_Click(null, null);
            return dir;
        }

        [Fact]
        public void SaveToGalleryAddsANameAndReplacesThePictureOfAnExistingOne()
        {
            string dir = GrayGallery();
            // The first window is the dialog shown with true just below; its name is changed to
            // copy.png before saving, so the 10x10 picture goes in under a new name.
            Ui.Steps(form =>
            {
                Ui.Get<TextBox>(form, "nameTextBox").Text = "copy.png";
                Ui.Click(form, "saveButton");
            });
            Assert.Equal(DialogResult.OK, new SaveToGallery(new Bitmap(10, 10), "pic.png", true).ShowDialog());
            // A second save under the existing name pic.png, now 20 pixels wide. The expected list
            // keeps pic.png first with width 20, so the existing entry's picture is replaced
            // rather than a duplicate being appended.
            new SaveToGallery(new Bitmap(20, 20), "pic.png", false).saveButton_Click(null, null);

            Assert.Equal("pic.png", SaveToGallery.imageClass.ImageName);
            // Widths tell the entries apart: pic.png went from 100 to 20, and copy.png holds the
            // 10-pixel picture.
            Assert.Equal(new[] { "pic.png:20", "copy.png:10" },
                GalleryFile(dir).Select(i => i.ImageName + ":" + i.ImageObject.Width).ToArray());
            // The static model image list agrees with the file: two names, not three.
            Assert.Equal(2, ReportsSelectionBase.ModelImageList.Count);
        }

        [Fact]
        public void ShapesDrawnOnAGalleryImageReachTheGalleryAndTheFileSaved()
        {
            string dir = GrayGallery();
            string[] reloaded = null;
            Ui.Steps(
                OpenGallery,
                gallery => { Pick(Ui.Get<ListView>(gallery, "imageListView"), "pic.png"); Ui.Click(gallery, "openEdButton"); },
                form =>
                {
                    Press(form, "StoolStripButton");
                    // The rectangle spans (10, 10) to (50, 40). Its left edge at x = 10 is checked
                    // for black; (30, 25) lies inside it and stays gray because only the outline
                    // is drawn.
                    Drag(form, 10, 10, 50, 40);                       // outlined rectangle
                    Press(form, "ellipseToolStripMenuItem1");
                    Press(form, "drawFillToolStripMenuItem");
                    Ui.Get<TrackBar>(form, "TransparencytrackBar").Value = 128;
                    Drag(form, 60, 10, 90, 40);                       // half transparent white ellipse
                    // The gallery save comes before the file save on purpose. The file save must
                    // write the ellipse once, not blend it in again over the copy the gallery save
                    // already made.
                    Press(form, "saveToImageGalleryToolStripButton");
                    Press(form, "saveAsToolStripMenuItem");
                },
                file => Ui.ChooseFile(file, dir + "out.png"),
                form => form.Close(),
                box => Ui.Answer(box, DialogResult.No),   // saved to disk since the gallery save
                gallery =>
                {
                    // Read after the editor has closed, so the list shows whether the editor's
                    // gallery save added a new entry or kept the name pic.png.
                    reloaded = Ui.Get<ListView>(gallery, "imageListView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    Ui.Click(gallery, "cancelButton");
                },
                dialog => Ui.Click(dialog, "cancelButton"));
            // All 44 input flags start at zero, and OpenGallery is the first handler run against
            // this dialog.
            new ReportSelectionDlg().ShowInputReportSelectionDlg(new int[44], "rep", dir, 0, 0);

            Assert.Equal(new[] { "pic.png" }, reloaded);
            Bitmap saved = (Bitmap)GalleryFile(dir).Single(i => i.ImageName == "pic.png").ImageObject;
            using (Bitmap file = new Bitmap(dir + "out.png"))
                foreach (Bitmap bmp in new[] { saved, file })
                {
                    Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(10, 25).ToArgb());
                    Assert.Equal(Color.Gray.ToArgb(), bmp.GetPixel(30, 25).ToArgb());
                    // Half of the white over gray, once: the gallery save before the file's did
                    // not bake the ellipse into the picture a second time.
                    Color ellipse = bmp.GetPixel(75, 25);
                    // Gray has R = 128. White over it at about half opacity gives 128 + 127 / 2 ≈
                    // 191, and the range allows for rounding. A second blend would push R to about
                    // 223, well outside the range.
                    Assert.InRange(ellipse.R, 185, 198);
                }
        }

        [Fact]
        public void StyleAndTextChoicesKeepTheShapesAndALineOrStrokeIsDrawnWhereTheMouseWent()
        {
            string dir = GrayGallery();
            Ui.Steps(
                form =>
                {
                    ImageEditor editor = (ImageEditor)form;
                    // Set before the first rectangle, so every outline drawn below is red.
                    editor.ColorOutline = Color.Red;
                    Press(editor, "StoolStripButton");
                    Drag(editor, 5, 5, 25, 20);                       // red outlined rectangle
                    Press(editor, "TexttoolStripButton");
                    Ui.Get<ToolStripComboBox>(editor, "SizetoolStripComboBox").SelectedIndex = 3;   // before any text
                    Press(editor, "StoolStripButton");
                    Press(editor, "drawFilledShapeWithOutlineToolStripMenuItem");
                    Drag(editor, 30, 5, 55, 20);                      // white fill with red outline
                    // Choosing the style the shape already has must not split it into separate
                    // parts, so the one Undo that follows removes both its outline and its fill.
                    Press(editor, "drawFilledShapeWithOutlineToolStripMenuItem");   // chosen again
                    Press(editor, "UndotoolStripButton");             // takes the whole shape away
                    Press(editor, "StoolStripButton");
                    // This rectangle runs from (60, 5) to (90, 20). The drag below moves it, and
                    // its left edge at x = 60 is then checked at y = 25.
                    Drag(editor, 60, 5, 90, 20);                      // another white fill with red outline
                    Press(editor, "drawShapeOutlineToolStripMenuItem");
                    // Pressing inside the shape at (75, 12) and releasing at (75, 22) moves it by
                    // (0, 10), to y 15 to 30. That puts red at (60, 25), a point the rectangle did
                    // not cover before the move.
                    Drag(editor, 75, 12, 75, 22);                     // the outline left, moved down
                    // The line and freehand tools read Control.MouseButtons while the mouse moves,
                    // so the button is held here and released before saving.
                    HoldLeft(true);
                    Press(editor, "lineToolStripMenuItem");
                    Drag(editor, 10, 60, 90, 60);                     // black line
                    // The press is 40 pixels above the line at y = 60 and must not pick the line
                    // up. The check at (70, 60) expects the line still in place, black.
                    Drag(editor, 50, 20, 50, 30);                     // pressed far above the line
                    Press(editor, "freeHandToolStripMenuItem");
                    PictureBox picture = Ui.Get<PictureBox>(editor, "pictureBox1");
                    // A stroke along y = 75 from x = 10 to 30, passing through 20. The point (25,
                    // 75) on its path is expected black.
                    foreach (var (method, x) in new[] { ("OnMouseDown", 10), ("OnMouseMove", 20), ("OnMouseMove", 30), ("OnMouseUp", 30) })
                        Ui.Raise(picture, method, new MouseEventArgs(MouseButtons.Left, 1, x, 75, 0));
                    HoldLeft(false);
                    Press(editor, "saveAsToolStripMenuItem");
                },
                file => Ui.ChooseFile(file, dir + "shapes.png"),
                form => form.Close(),
                box => Ui.Answer(box, DialogResult.No));
            // Opens the gallery picture pic.png by name, which needs the model directory that
            // GrayGallery set.
            new ImageEditor("pic.png").ShowDialog();

            using (Bitmap bmp = new Bitmap(dir + "shapes.png"))
            {
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(5, 12).ToArgb());
                // (42, 12) lay inside the filled rectangle that was undone. Gray here shows that
                // its fill was removed along with its outline.
                Assert.Equal(Color.Gray.ToArgb(), bmp.GetPixel(42, 12).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(60, 25).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(70, 60).ToArgb());
                // (70, 70) lies between the line and the stroke and must stay untouched.
                Assert.Equal(Color.Gray.ToArgb(), bmp.GetPixel(70, 70).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(25, 75).ToArgb());
            }
        }

        [Fact]
        public void SaveAsWritesTheTypeNamedOnlyWhenConfirmedAndACancelledSaveKeepsTheEditorOpen()
        {
            string dir = Ui.TempModelDir();
            byte[] first = null, afterCancel = null;
            // Cancels a Save As by clicking cancelButton on the object held in the file dialog's
            // owner field, so no file is chosen.
            Action<Form> cancel = file => Ui.Get<Button>(Ui.Get<object>(file, "owner"), "cancelButton").PerformClick();
            Ui.Steps(
                form => { Press(form, "StoolStripButton"); Drag(form, 5, 5, 30, 20); Press(form, "saveAsToolStripMenuItem"); },
                file => Ui.ChooseFile(file, dir + "shot.bmp"),
                form =>
                {
                    // first holds the .bmp written by the first Save As. A second rectangle is
                    // drawn next, and its Save As is cancelled.
                    first = File.ReadAllBytes(dir + "shot.bmp");
                    ((ImageEditor)form).ColorOutline = Color.Red;
                    Press(form, "StoolStripButton");
                    Drag(form, 35, 5, 55, 30);
                    Press(form, "saveAsToolStripMenuItem");
                },
                cancel,
                form => { afterCancel = File.ReadAllBytes(dir + "shot.bmp"); form.Close(); },
                box => Ui.Answer(box, DialogResult.No));
            // Opened with a point and a 60x40 size rather than a gallery name, as the capture
            // editor is.
            new ImageEditor(new Point(0, 0), new Size(60, 40)).ShowDialog();

            // A BMP file starts with the bytes "BM", so the .bmp extension picked the format that
            // was written.
            Assert.Equal("BM", System.Text.Encoding.ASCII.GetString(first, 0, 2));
            // Identical bytes show that the cancelled Save As left the earlier file untouched.
            Assert.Equal(first, afterCancel);

            // Never saved: Yes to the question, then Cancel in Save As, and the editor stays.
            bool stayed = false;
            Ui.Steps(
                form => form.Close(),
                box => Ui.Answer(box, DialogResult.Yes),
                cancel,
                form => { stayed = true; form.Close(); },
                box => Ui.Answer(box, DialogResult.No));
            new ImageEditor(new Point(0, 0), new Size(60, 40)).ShowDialog();
            // stayed is set only when the editor is still open after Yes and a cancelled Save As;
            // the final No then lets it close.
            Assert.True(stayed);
        }

        [Fact]
        public void CaptureEditorUndoesRedoesAndAsksBeforeClosingUnsaved()
        {
            string dir = Ui.TempModelDir();
            // Created before the steps run, so the first handler can set ColorOutline on this same
            // instance.
            ImageEditor editor = new ImageEditor(new Point(0, 0), new Size(60, 40));
            string question = null;
            Color undone = Color.Empty;
            bool copied = false;
            Image opened = null;
            Ui.Steps(
                form =>
                {
                    editor.ColorOutline = Color.Red;   // as the outline colour button sets it
                    Press(form, "StoolStripButton");
                    Drag(form, 5, 5, 30, 20);
                    // Undo straight after drawing removes the rectangle, so the first save has no
                    // red at (5, 10) on its left edge.
                    Press(form, "UndotoolStripButton");
                    Press(form, "saveAsToolStripMenuItem");
                },
                file => Ui.ChooseFile(file, dir + "shot.png"),
                form =>
                {
                    using (Bitmap first = new Bitmap(dir + "shot.png"))
                        undone = first.GetPixel(5, 10);
                    // Redo brings the rectangle back. Closing then asks about saving, and Cancel
                    // keeps the editor open for the next handler.
                    Press(form, "RedotoolStripButton");
                    form.Close();
                },
                box => { question = Ui.MessageText(box); Ui.Answer(box, DialogResult.Cancel); },
                form =>
                {
                    // Save writes to shot.png again, the path chosen by Save As, and the final
                    // check finds red at (5, 10).
                    Press(form, "SavetoolStripButton");
                    Clipboard.Clear();
                    Press(form, "CopytoolStripButton");
                    copied = Clipboard.ContainsImage();   // Mono's clipboard gives no image back
                    // Opening a file asks about the unsaved change first. No drops the change, and
                    // the red picture from Picture replaces the capture.
                    Press(form, "openToolStripButton");
                },
                box => Ui.Answer(box, DialogResult.No),    // the copy ended the selection, which marks a change
                file => Ui.ChooseFile(file, Picture(dir, "red.png", Color.Red)),
                form => { opened = Ui.Get<PictureBox>(form, "pictureBox1").Image; form.Close(); },
                box => Ui.Answer(box, DialogResult.No));
            editor.ShowDialog();

            Assert.True(copied);
            // Picture always writes 40x30, so this size shows that the opened file replaced the
            // 60x40 capture.
            Assert.Equal(new Size(40, 30), opened.Size);
            Assert.NotEqual(Color.Red.ToArgb(), undone.ToArgb());
            Assert.Equal("Save Changes to Image?", question);
            using (Bitmap second = new Bitmap(dir + "shot.png"))
                Assert.Equal(Color.Red.ToArgb(), second.GetPixel(5, 10).ToArgb());
        }

        [Fact]
        public void ShapeMovedAndResizedInACaptureIsSavedToTheGalleryUnderItsNewName()
        {
            string dir = Ui.TempModelDir();
            DirectoryManager.ModelDirectory = dir;
            bool asked = false;
            Ui.Steps(
                form => Press(form, "saveToImageGalleryToolStripButton"),
                save =>
                {
                    Ui.Get<TextBox>(save, "nameTextBox").Text = "shot.png";
                    Ui.Click(save, "saveButton");
                },
                form =>
                {
                    ImageEditor editor = (ImageEditor)form;
                    editor.ColorOutline = Color.Red;
                    Press(editor, "StoolStripButton");
                    Drag(editor, 5, 5, 30, 20);
                    // Pressing inside the rectangle (5, 5) to (30, 20) at (15, 12) and releasing
                    // at (25, 22) moves it to (15, 15) to (40, 30). The next drag pulls the corner
                    // at (40, 30) out to (50, 35).
                    Drag(editor, 15, 12, 25, 22);    // moved by (10, 10)
                    Drag(editor, 40, 30, 50, 35);    // bottom right corner pulled out
                    // Neither a second name dialog nor a save prompt on closing is expected.
                    Action<Form> refuse = f => { asked = true; if (f is SaveToGallery) f.Close(); else Ui.Answer(f, DialogResult.No); };
                    // refuse marks asked and closes any window that comes up, a name dialog with
                    // Close and a message box with No.
                    Ui.Steps(refuse, refuse);
                    // The second gallery save is expected to reuse shot.png without asking again.
                    // Closing after it is expected to find nothing unsaved.
                    Press(editor, "saveToImageGalleryToolStripButton");
                    editor.Close();
                });
            new ImageEditor(new Point(0, 0), new Size(60, 40)).ShowDialog();

            Assert.False(asked);
            // Single throws unless the file holds exactly one entry, so the second save replaced
            // shot.png rather than adding another.
            ImageClass saved = GalleryFile(dir).Single();
            Assert.Equal("shot.png", saved.ImageName);
            Bitmap bmp = (Bitmap)saved.ImageObject;
            // The old left edge at x = 5 is gone. The new left (x = 15), right (x = 50) and bottom
            // (y = 35) edges are red, which confirms both the move and the resize.
            Assert.NotEqual(Color.Red.ToArgb(), bmp.GetPixel(5, 10).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(15, 25).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(50, 25).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(30, 35).ToArgb());
        }
    }
}
