/*
 * Tests library paths outside the grid editing. DocumentGenerator writes an image report to a
 * .docx named after the table. RpxmInterpreter returns null for a missing or broken list, and the
 * input dialog rewrites such a file. TrialKeyAuthenticator returns its codes for the local
 * licensing service and for an unreachable port. ProfileManager reads its folders from environment
 * variables, which are process-wide state, as the dialog steps are.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;

namespace EltaRex.Tests
{
    public class DocumentAndHostTests
    {
        [Fact]
        public void ImageDocumentHoldsCaptionPictureAndDescriptionOfEachImageInOrder()
        {
            string dir = Ui.TempModelDir();
            Report report = new Report("Bend", "Bend_Data_Listing");
            report.ImageList = new List<ImageAttributes>
            {
                new ImageAttributes(new Bitmap(40, 30), "First", "One"),
                new ImageAttributes(new Bitmap(2000, 100), "Second", "Two"),
            };
            DocumentGenerator generator = new DocumentGenerator(dir);
            Report longDescription = new Report("Tee", "Tee_Data_Listing");
            longDescription.ImageList = new List<ImageAttributes> { new ImageAttributes(new Bitmap(10, 10), "Tee", new string('x', 600)) };
            // Another table's document is written first into the same folder; the checks below
            // read only Bend_Data_Listing.docx, which must hold nothing of it.
            generator.GenerateDocument(longDescription);
            generator.GenerateDocument(report);

            using (WordprocessingDocument doc = WordprocessingDocument.Open(dir + "Bend_Data_Listing.docx", false))
            {
                MainDocumentPart main = doc.MainDocumentPart;
                // Each image gives three paragraphs: its caption, a picture paragraph with no
                // text, then its description.
                Assert.Equal(new[] { "First", "", "One", "Second", "", "Two" },
                    main.Document.Body.Elements<Paragraph>().Select(p => p.InnerText).ToArray());
                // One image part per picture. The extents expected next are 40 × 9525 = 381000 EMU
                // for the small picture and (12240 − 2 × 1440) × 635 = 9360 × 635 = 5943600 EMU
                // for the wide one.
                Assert.Equal(2, main.ImageParts.Count());
                // The small picture keeps its size; the wide one is narrowed to the text width.
                Assert.Equal(new[] { 40L * 9525, (12240L - 2 * 1440) * 635 },
                    main.Document.Body.Descendants<DW.Extent>().Select(x => x.Cx.Value).ToArray());
                Assert.True(main.Document.Body.Descendants<Bold>().First().Val);
            }
        }

        [Fact]
        public void ReportListFileReadsBackNullWhenMissingOrBroken()
        {
            string dir = Ui.TempModelDir();
            // Truncated XML, so deserialization throws and ReadFile returns null, as it does for
            // the missing file.
            File.WriteAllText(dir + "Model.rxm", "<ArrayOfReport><Report>");
            Assert.Null(new RpxmInterpreter(dir + "none.rxm").ReadFile());
            Assert.Null(new RpxmInterpreter(dir + "Model.rxm").ReadFile());

            // The dialog opens on the broken file, lists the flags' reports and rewrites it.
            string[] selected = null;
            Ui.Steps(f =>
            {
                selected = InputDialogTests.Names(((ReportsSelectionBase)f).selectedReportsGridView, 1);
                Ui.Click(f, "cancelButton");
            });
            int[] flags = new int[44];
            flags[19] = 1;
            // Only flag 19 is set, which the dialog lists as Bend; the steps are queued first
            // because this call returns only after the dialog closes.
            new ReportSelectionDlg().ShowInputReportSelectionDlg(flags, "rep", dir, 0, 0);
            Assert.Equal(new[] { "Bend" }, selected);
            Assert.Equal("Bend", new RpxmInterpreter(dir + "Model.rxm").ReadFile().Single().ReportName);
        }

        [Fact]
        public void TrialKeyIsRefusedByTheServiceAndFailsWithoutOne()
        {
            string message = null;
            var service = LicensingService.Program.Start(47321);
            try
            {
                // The refusing answer gives 1 and leaves message null.
                Assert.Equal(1, new TrialKeyAuthenticator("http://127.0.0.1:47321/", "http://127.0.0.1/").AuthenticateTrialKey("ABC", ref message));
                Assert.Null(message);
            }
            finally
            {
                service.Stop();
            }
            // Nothing listens on this port, so the call gives 2 and fills message.
            Assert.Equal(2, new TrialKeyAuthenticator("http://127.0.0.1:47322/", "http://127.0.0.1/").AuthenticateTrialKey("ABC", ref message));
            Assert.NotEmpty(message);
        }

        [Fact]
        public void HostDataFoldersComeFromTheHostLibrary()
        {
            Environment.SetEnvironmentVariable("ProgramData", "/tmp/pd");
            Environment.SetEnvironmentVariable("APPDATA", "/tmp/ad");
            Assert.Equal("/tmp/pd", ProfileManager.GetProgramDataPath());
            Assert.Equal("/tmp/ad", ProfileManager.GetApplicationDataPath());
        }
    }
}
