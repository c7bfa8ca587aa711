// Does the host program's part: builds the flags the dialogs take, calls the library and prints
// what comes back. The flags a dialog returns are kept in MODELDIR, as the host keeps its report
// choice, and passed again next time.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EltaRex;

static class Host
{
    [STAThread]
    static int Main(string[] args)
    {
        switch (args.Length > 0 ? args[0] : "")
        {
            case "input":
            case "output":
            case "textinput":
            case "textoutput":
                return Report(args[0], args[1], args.Length > 2 ? args[2] : "report");
            case "capture":
                if (args.Length > 5)   // the host sets the model folder before it opens the editor
                    DirectoryManager.ModelDirectory = ModelFolder(args[5]);
                Application.Run(new ImageEditor(new Point(int.Parse(args[1]), int.Parse(args[2])),
                    new Size(int.Parse(args[3]), int.Parse(args[4]))));
                return 0;
            case "trialkey":
                string message = null;
                int result = new TrialKeyAuthenticator(args[1], "http://127.0.0.1/").AuthenticateTrialKey(args[2], ref message);
                Console.WriteLine(result + (message != null ? " " + message : ""));
                return 0;
            case "paths":
                Console.WriteLine("ProgramData: " + ProfileManager.GetProgramDataPath());
                Console.WriteLine("AppData: " + ProfileManager.GetApplicationDataPath());
                return 0;
        }
        Console.WriteLine("Host.exe input|output|textinput|textoutput MODELDIR [FILENAME]");
        Console.WriteLine("Host.exe capture X Y W H [MODELDIR] | trialkey URI KEY | paths");
        return 2;
    }

    /// The model folder as the library takes it, ending in a separator.
    static string ModelFolder(string dir)
    {
        return dir.EndsWith("/") || dir.EndsWith("\\") ? dir : dir + "/";
    }

    static int Report(string mode, string modelDir, string fileName)
    {
        bool output = mode.EndsWith("output");
        modelDir = ModelFolder(modelDir);
        string flagsFile = modelDir + mode + ".flags";
        int[] reports = new int[output ? 29 : 44];
        if (output)
            reports[4] = reports[11] = 1;   // the first variant of each two-report slot available
        if (File.Exists(flagsFile))
        {
            reports = File.ReadAllText(flagsFile).Split(' ').Select(int.Parse).ToArray();
            if (output)   // the dialog returns slots 4 and 11 as 0 or 1; the host passes codes 1 to 4
                foreach (int slot in new[] { 4, 11 })
                    reports[slot] = reports[slot] == 1 ? 3 : 1;
        }
        string[] titles = { "", "" };
        int[] checkBoxes = new int[4];

        ReportSelectionDlg dlg = new ReportSelectionDlg();
        int[] result;
        if (mode == "input")
            result = dlg.ShowInputReportSelectionDlg(reports, fileName, modelDir, 0, 0);
        else if (mode == "output")
            result = dlg.ShowOutputReportSelectionDlg(reports, fileName, modelDir, titles, checkBoxes, 1, 0);
        else if (mode == "textinput")
            result = dlg.ShowTextInputReportSelectionDlg(reports, fileName, modelDir, 2, 0);
        else
            result = dlg.ShowTextOutputReportSelectionDlg(reports, fileName, modelDir, titles, checkBoxes, 3, 0);

        if (result == null)
        {
            Console.WriteLine("cancelled");
            return 1;
        }
        File.WriteAllText(flagsFile, string.Join(" ", result));
        Console.WriteLine("flags: " + string.Join(" ", result));
        Console.WriteLine("file name: " + dlg.GetFName() + " (" + dlg.GetFNameLength() + ")");
        Console.WriteLine("images: " + dlg.ImagesCount);
        if (output)
        {
            Console.WriteLine("titles: " + string.Join(" | ", dlg.GetRepTitle()));
            Console.WriteLine("check boxes: " + string.Join(" ", dlg.GetCBoxesStatus()));
        }
        return 0;
    }
}
