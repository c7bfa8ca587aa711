/*
 * Tests the image gallery opened from the report selection dialog: adding pictures to the library,
 * attaching them to a report with captions and descriptions, reordering, editing and removing
 * them, and the question asked before removing a picture a report uses. Picture writes a plain
 * 40x30 PNG, and GalleryFile reads the model's Model.iml back as a list of ImageClass.
 * OpenGallery, Pick and Describe act on the report, gallery and description windows. EditorTests
 * reuses these helpers through using static.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static EltaRex.Tests.InputDialogTests;

namespace EltaRex.Tests
{
    public class GalleryTests
    {
        /// <summary>
        /// Returns the full path, so the result can go straight to a file dialog. dir is joined to
        /// the name by concatenation, so it must end with a separator.
        /// </summary>
        internal static string Picture(string dir, string name, Color color)
        {
            using (Bitmap bmp = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(color);
                bmp.Save(dir + name, ImageFormat.Png);
            }
            return dir + name;
        }

        internal static List<ImageClass> GalleryFile(string dir)
        {
            // Reads the file again on every call, so a test sees what was saved rather than what a
            // dialog holds in memory.
            return new ImlInterpreter(dir + "Model.iml").ReadFile();
        }

        /// Opens the gallery of the selected report "Bend" as its add-image button does.
        internal static void OpenGallery(Form dialog)
        {
            ReportsSelectionBase form = (ReportsSelectionBase)dialog;
            // Adds Bend only when no report is selected yet, so a dialog that reopens with Bend
            // already restored does not get it a second time.
            if (form.selectedReportsGridView.Rows.Count == 0)
                Add(form, "Bend");
            // Column 2 of row 0, the first selected report.
            Ui.Raise(form.selectedReportsGridView, "OnCellContentClick", new DataGridViewCellEventArgs(2, 0));
        }

        internal static void Pick(ListView list, string name)
        {
            // Selects the named item and clears every other item, so a button acts on that one
            // picture only.
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Text == name;
        }

        static void Describe(Form description, string caption, string text)
        {
            ((ImageDescription)description).CaptionTextBox.Text = caption;
            ((ImageDescription)description).DescTextBox.Text = text;
            Ui.Click(description, "OkButton");
        }

        [Fact]
        public void ImagesAddedToAReportComeBackWithCaptionsPositionAndDocument()
        {
            string dir = Ui.TempModelDir();
            Picture(dir, "a.png", Color.Red);
            Picture(dir, "b.png", Color.Blue);
            ReportSelectionDlg dlg = new ReportSelectionDlg();
            Color preview = Color.Empty;
            // a.png and b.png go into the library, then a, b and a again are attached with
            // captions. The third is deleted, b is moved up, and a is given a new caption.
            Ui.Steps(
                OpenGallery,
                gallery => Ui.Click(gallery, "addToLibButton"),
                file => Ui.ChooseFile(file, dir + "a.png"),
                gallery => Ui.Click(gallery, "addToLibButton"),
                file => Ui.ChooseFile(file, dir + "b.png"),
                gallery =>
                {
                    Pick(Ui.Get<ListView>(gallery, "imageListView"), "a.png");
                    preview = ((Bitmap)Ui.Get<PictureBox>(gallery, "preview").Image).GetPixel(5, 5);
                    Ui.Click(gallery, "AddButton");
                },
                description => Describe(description, "Cap A", "Desc A"),
                gallery => { Pick(Ui.Get<ListView>(gallery, "imageListView"), "b.png"); Ui.Click(gallery, "AddButton"); },
                description => Describe(description, "Cap B", "Desc B"),
                gallery => { Pick(Ui.Get<ListView>(gallery, "imageListView"), "a.png"); Ui.Click(gallery, "AddButton"); },
                description => Describe(description, "Cap C", "Desc C"),
                gallery =>
                {
                    ListView chosen = Ui.Get<ListView>(gallery, "SelectedImagesListView");
                    // Items[2] is the second copy of a.png, captioned Cap C. Deleting it leaves a,
                    // b.
                    chosen.Items[2].Selected = true;
                    Ui.Click(gallery, "deleteButton");
                    // After the delete Items[1] is b.png, and UpButton makes the order b, a.
                    // Items[1] is then a.png, which the edit check expects to carry Cap A.
                    chosen.Items[1].Selected = true;
                    Ui.Click(gallery, "UpButton");
                    chosen.Items[1].Selected = true;
                    Ui.Click(gallery, "editButton");
                },
                description =>
                {
                    Assert.Equal("Cap A", ((ImageDescription)description).CaptionTextBox.Text);
                    Describe(description, "Cap A2", "Desc A2");
                },
                gallery =>
                {
                    // The before choice is saved as ImagesPosition 0, which is checked after the
                    // dialog is reopened.
                    Ui.Get<RadioButton>(gallery, "beforeRadioButton").Checked = true;
                    Ui.Click(gallery, "OkButton");
                },
                dialog => Ui.Click(dialog, "okButton"));
            // The flags returned here are passed back on reopening, so the dialog comes up with
            // Bend selected again.
            int[] flags = dlg.ShowInputReportSelectionDlg(new int[44], "rep", dir, 0, 0);

            // The library keeps both pictures in the order they were added, whatever order the
            // report uses.
            Assert.Equal(new[] { "a.png", "b.png" }, GalleryFile(dir).Select(i => i.ImageName).ToArray());
            Assert.Equal(Color.Red.ToArgb(), preview.ToArgb());
            Assert.Equal(2, dlg.ImagesCount);
            // A report with images gets a Word document named after its table, here
            // Bend_Data_Listing.docx.
            Assert.True(File.Exists(dir + "Bend_Data_Listing.docx"));

            Report saved = null;
            Ui.Steps(f =>
            {
                saved = (Report)((ReportsSelectionBase)f).selectedReportsGridView.Rows[0].Tag;
                Ui.Click(f, "cancelButton");
            });
            dlg.ShowInputReportSelectionDlg(flags, "rep", dir, 0, 0);
            Assert.Equal(0, saved.ImagesPosition);
            Assert.Equal(new[] { "b.png|Cap B|Desc B", "a.png|Cap A2|Desc A2" },
                saved.ImageList.Select(i => i.ImageName + "|" + i.Caption + "|" + i.Description).ToArray());
            // The first image is b.png, and its pixels are blue, so the picture itself comes back
            // and not just its name.
            Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)saved.ImageList[0].ImageObject).GetPixel(5, 5).ToArgb());
        }

        [Fact]
        public void RemovingAGalleryImageThatAReportUsesAsksFirst()
        {
            string dir = Ui.TempModelDir();
            Picture(dir, "a.png", Color.Red);
            Picture(dir, "b.png", Color.Green);
            string warning = null;
            List<string> afterNo = null;
            int reportImages = -1;
            // The first removal follows attaching a.png while a.png is still selected, so it
            // concerns a picture the report uses and asks first. No keeps both files.
            Ui.Steps(
                OpenGallery,
                gallery => Ui.Click(gallery, "addToLibButton"),
                file => Ui.ChooseFile(file, dir + "a.png"),
                gallery => Ui.Click(gallery, "addToLibButton"),
                file => Ui.ChooseFile(file, dir + "b.png"),
                gallery => { Pick(Ui.Get<ListView>(gallery, "imageListView"), "a.png"); Ui.Click(gallery, "AddButton"); },
                description => Describe(description, "Cap", "Desc"),
                gallery => Ui.Click(gallery, "removeFromLibButton"),
                box => { warning = Ui.MessageText(box); Ui.Answer(box, DialogResult.No); },
                gallery =>
                {
                    afterNo = GalleryFile(dir).Select(i => i.ImageName).ToList();
                    Pick(Ui.Get<ListView>(gallery, "imageListView"), "a.png");
                    Ui.Click(gallery, "removeFromLibButton");
                },
                box => Ui.Answer(box, DialogResult.Yes),
                gallery =>
                {
                    reportImages = Ui.Get<ListView>(gallery, "SelectedImagesListView").Items.Count;
                    Pick(Ui.Get<ListView>(gallery, "imageListView"), "b.png");
                    // Selecting b.png also clears a.png, so only the unused picture is removed.
                    Ui.Click(gallery, "removeFromLibButton");   // used by no report: no question
                    Ui.Click(gallery, "cancelButton");
                },
                dialog => Ui.Click(dialog, "cancelButton"));
            new ReportSelectionDlg().ShowInputReportSelectionDlg(new int[44], "rep", dir, 0, 0);

            // The warning is the picture name followed by the resource text.
            Assert.Equal("a.png" + EltaRexResource.Associated_Image_Removal, warning);
            Assert.Equal(new[] { "a.png", "b.png" }, afterNo);
            Assert.Equal(0, reportImages);
            // Both removals reached the file, leaving the library empty.
            Assert.Empty(GalleryFile(dir));
        }

        [Fact]
        public void AGalleryWithoutAReportOrAnImageListKeepsEarlierImagesAndAddsToTheLibrary()
        {
            // OK in a gallery opened without a report leaves the report of an earlier one alone.
            Report earlier = new Report("Bend", "Bend_Data_Listing");
            earlier.ImageList = new List<ImageAttributes> { new ImageAttributes("a.png", new Bitmap(4, 4)) };
            // The gallery is built for earlier and disposed without being shown. The report-less
            // gallery shown next must not touch earlier's image list.
            new Gallery(earlier, null).Dispose();
            Ui.Steps(gallery => Ui.Click(gallery, "OkButton"));
            new Gallery(null, null).ShowDialog();
            Assert.Single(earlier.ImageList);

            // A library file that holds no image list: Add to Gallery starts one.
            string dir = Ui.TempModelDir();
            // Writes Model.iml from an empty ObjectToSerialize, so the file exists but holds no
            // image list.
            new Serializer().SerializeObject(dir + "Model.iml", new ObjectToSerialize());
            Ui.Steps(
                OpenGallery,
                gallery => Ui.Click(gallery, "addToLibButton"),
                file => Ui.ChooseFile(file, Picture(dir, "a.png", Color.Red)),
                gallery => Ui.Click(gallery, "cancelButton"),
                dialog => Ui.Click(dialog, "cancelButton"));
            new ReportSelectionDlg().ShowInputReportSelectionDlg(new int[44], "rep", dir, 0, 0);
            // The first Add to Gallery on such a file starts the list with a.png.
            Assert.Equal(new[] { "a.png" }, GalleryFile(dir).Select(i => i.ImageName).ToArray());
        }
    }
}
