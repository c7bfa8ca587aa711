namespace EltaRex
{
    partial class ImageEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageEditor));
            this.saveImageDialog = new System.Windows.Forms.SaveFileDialog();
            this.MainmenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToImageGalleryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineFreeHandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToptoolStrip = new System.Windows.Forms.ToolStrip();
            this.UndotoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RedotoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.NewtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SavetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToImageGalleryToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.CopytoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.StoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.TexttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.LFtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DeselecttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.picturePanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TransparencytrackBar = new System.Windows.Forms.TrackBar();
            this.LinetoolStrip = new System.Windows.Forms.ToolStrip();
            this.LF_toolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.freeHandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LF_COLtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.LFtoolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.FSizetoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.DrawtoolStrip = new System.Windows.Forms.ToolStrip();
            this.ShapestoolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.ellipseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ShapetoolStripDropDown = new System.Windows.Forms.ToolStripDropDownButton();
            this.drawShapeOutlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawFillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawFilledShapeWithOutlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BrushtoolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.PSizetoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.OCtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FCtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.TranstoolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.TexttoolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripFontLabel = new System.Windows.Forms.ToolStripLabel();
            this.FonttoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.SizetoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.BoldtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ItalicstoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.UnderlinetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.StriketoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.TextColortoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.openImageDialog = new System.Windows.Forms.OpenFileDialog();
            this.MainmenuStrip.SuspendLayout();
            this.ToptoolStrip.SuspendLayout();
            this.picturePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransparencytrackBar)).BeginInit();
            this.LinetoolStrip.SuspendLayout();
            this.DrawtoolStrip.SuspendLayout();
            this.TexttoolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveImageDialog
            // 
            this.saveImageDialog.InitialDirectory = "C:\\";
            this.saveImageDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveImageDialog_FileOk);
            // 
            // MainmenuStrip
            // 
            this.MainmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.MainmenuStrip, "MainmenuStrip");
            this.MainmenuStrip.Name = "MainmenuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.saveToImageGalleryToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = EltaRexResource.cut;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = EltaRexResource._77_0;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = EltaRexResource._76_0;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Image = EltaRexResource._170_0;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // saveToImageGalleryToolStripMenuItem
            // 
            this.saveToImageGalleryToolStripMenuItem.Image = EltaRexResource._76_6_png_16x16;
            this.saveToImageGalleryToolStripMenuItem.Name = "saveToImageGalleryToolStripMenuItem";
            resources.ApplyResources(this.saveToImageGalleryToolStripMenuItem, "saveToImageGalleryToolStripMenuItem");
            this.saveToImageGalleryToolStripMenuItem.Click += new System.EventHandler(this.saveToImageGalleryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = EltaRexResource._98_0;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = EltaRexResource._102_0;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            resources.ApplyResources(this.undoToolStripMenuItem, "undoToolStripMenuItem");
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Image = EltaRexResource._101_0;
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            resources.ApplyResources(this.redoToolStripMenuItem, "redoToolStripMenuItem");
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lineFreeHandToolStripMenuItem,
            this.ShapesToolStripMenuItem,
            this.textToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            // 
            // lineFreeHandToolStripMenuItem
            // 
            this.lineFreeHandToolStripMenuItem.Image = EltaRexResource.free_hand_draw_16x16;
            this.lineFreeHandToolStripMenuItem.Name = "lineFreeHandToolStripMenuItem";
            resources.ApplyResources(this.lineFreeHandToolStripMenuItem, "lineFreeHandToolStripMenuItem");
            this.lineFreeHandToolStripMenuItem.Click += new System.EventHandler(this.lineFreeHandToolStripMenuItem_Click);
            // 
            // ShapesToolStripMenuItem
            // 
            this.ShapesToolStripMenuItem.Image = EltaRexResource.recEllipse;
            resources.ApplyResources(this.ShapesToolStripMenuItem, "ShapesToolStripMenuItem");
            this.ShapesToolStripMenuItem.Name = "ShapesToolStripMenuItem";
            this.ShapesToolStripMenuItem.Click += new System.EventHandler(this.ShapesToolStripMenuItem_Click);
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Image = EltaRexResource.text16;
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            resources.ApplyResources(this.textToolStripMenuItem, "textToolStripMenuItem");
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            // 
            // ToptoolStrip
            // 
            resources.ApplyResources(this.ToptoolStrip, "ToptoolStrip");
            this.ToptoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ToptoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UndotoolStripButton,
            this.RedotoolStripButton,
            this.NewtoolStripButton,
            this.openToolStripButton,
            this.SavetoolStripButton,
            this.saveToImageGalleryToolStripButton,
            this.CopytoolStripButton,
            this.StoolStripButton,
            this.TexttoolStripButton,
            this.LFtoolStripButton,
            this.DeselecttoolStripButton});
            this.ToptoolStrip.Name = "ToptoolStrip";
            // 
            // UndotoolStripButton
            // 
            this.UndotoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UndotoolStripButton.Image = EltaRexResource._102_1;
            resources.ApplyResources(this.UndotoolStripButton, "UndotoolStripButton");
            this.UndotoolStripButton.Name = "UndotoolStripButton";
            this.UndotoolStripButton.Click += new System.EventHandler(this.UndotoolStripButton_Click);
            // 
            // RedotoolStripButton
            // 
            this.RedotoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RedotoolStripButton.Image = EltaRexResource._101_1;
            resources.ApplyResources(this.RedotoolStripButton, "RedotoolStripButton");
            this.RedotoolStripButton.Name = "RedotoolStripButton";
            this.RedotoolStripButton.Click += new System.EventHandler(this.RedotoolStripButton_Click);
            // 
            // NewtoolStripButton
            // 
            this.NewtoolStripButton.Image = EltaRexResource.cut;
            resources.ApplyResources(this.NewtoolStripButton, "NewtoolStripButton");
            this.NewtoolStripButton.Name = "NewtoolStripButton";
            this.NewtoolStripButton.Click += new System.EventHandler(this.NewtoolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = EltaRexResource._77_1;
            resources.ApplyResources(this.openToolStripButton, "openToolStripButton");
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // SavetoolStripButton
            // 
            this.SavetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SavetoolStripButton.Image = EltaRexResource._76_1;
            resources.ApplyResources(this.SavetoolStripButton, "SavetoolStripButton");
            this.SavetoolStripButton.Name = "SavetoolStripButton";
            this.SavetoolStripButton.Click += new System.EventHandler(this.SavetoolStripButton_Click);
            // 
            // saveToImageGalleryToolStripButton
            // 
            this.saveToImageGalleryToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToImageGalleryToolStripButton.Image = EltaRexResource._76_6;
            resources.ApplyResources(this.saveToImageGalleryToolStripButton, "saveToImageGalleryToolStripButton");
            this.saveToImageGalleryToolStripButton.Name = "saveToImageGalleryToolStripButton";
            this.saveToImageGalleryToolStripButton.Click += new System.EventHandler(this.saveToImageGalleryToolStripButton_Click);
            // 
            // CopytoolStripButton
            // 
            this.CopytoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CopytoolStripButton.Image = EltaRexResource._98_1;
            resources.ApplyResources(this.CopytoolStripButton, "CopytoolStripButton");
            this.CopytoolStripButton.Name = "CopytoolStripButton";
            this.CopytoolStripButton.Click += new System.EventHandler(this.CopytoolStripButton_Click);
            // 
            // StoolStripButton
            // 
            this.StoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StoolStripButton.Image = EltaRexResource.recircle24;
            resources.ApplyResources(this.StoolStripButton, "StoolStripButton");
            this.StoolStripButton.Name = "StoolStripButton";
            this.StoolStripButton.Click += new System.EventHandler(this.StoolStripButton_Click);
            // 
            // TexttoolStripButton
            // 
            this.TexttoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TexttoolStripButton.Image = EltaRexResource.text24;
            resources.ApplyResources(this.TexttoolStripButton, "TexttoolStripButton");
            this.TexttoolStripButton.Name = "TexttoolStripButton";
            this.TexttoolStripButton.Click += new System.EventHandler(this.TexttoolStripButton_Click);
            // 
            // LFtoolStripButton
            // 
            this.LFtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LFtoolStripButton.Image = EltaRexResource.free_hand_draw;
            resources.ApplyResources(this.LFtoolStripButton, "LFtoolStripButton");
            this.LFtoolStripButton.Name = "LFtoolStripButton";
            this.LFtoolStripButton.Click += new System.EventHandler(this.LFtoolStripButton_Click);
            // 
            // DeselecttoolStripButton
            // 
            this.DeselecttoolStripButton.Image = EltaRexResource.tick;
            resources.ApplyResources(this.DeselecttoolStripButton, "DeselecttoolStripButton");
            this.DeselecttoolStripButton.Name = "DeselecttoolStripButton";
            this.DeselecttoolStripButton.Click += new System.EventHandler(this.DeselecttoolStripButton_Click);
            // 
            // picturePanel
            // 
            resources.ApplyResources(this.picturePanel, "picturePanel");
            this.picturePanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picturePanel.Controls.Add(this.pictureBox1);
            this.picturePanel.Name = "picturePanel";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // TransparencytrackBar
            // 
            resources.ApplyResources(this.TransparencytrackBar, "TransparencytrackBar");
            this.TransparencytrackBar.BackColor = System.Drawing.SystemColors.Control;
            this.TransparencytrackBar.Maximum = 255;
            this.TransparencytrackBar.Minimum = 10;
            this.TransparencytrackBar.Name = "TransparencytrackBar";
            this.TransparencytrackBar.Tag = "130";
            this.TransparencytrackBar.TickFrequency = 10;
            this.TransparencytrackBar.Value = 255;
            this.TransparencytrackBar.ValueChanged += new System.EventHandler(this.TransparencytrackBar_ValueChanged);
            // 
            // LinetoolStrip
            // 
            resources.ApplyResources(this.LinetoolStrip, "LinetoolStrip");
            this.LinetoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.LinetoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LF_toolStripSplitButton,
            this.LF_COLtoolStripButton,
            this.LFtoolStripLabel,
            this.FSizetoolStripComboBox});
            this.LinetoolStrip.Name = "LinetoolStrip";
            // 
            // LF_toolStripSplitButton
            // 
            this.LF_toolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.freeHandToolStripMenuItem,
            this.lineToolStripMenuItem});
            this.LF_toolStripSplitButton.Image = EltaRexResource.line24;
            resources.ApplyResources(this.LF_toolStripSplitButton, "LF_toolStripSplitButton");
            this.LF_toolStripSplitButton.Name = "LF_toolStripSplitButton";
            this.LF_toolStripSplitButton.ButtonClick += new System.EventHandler(this.LF_toolStripSplitButton_ButtonClick);
            // 
            // freeHandToolStripMenuItem
            // 
            this.freeHandToolStripMenuItem.Image = EltaRexResource.Actions_draw_brush_icon;
            this.freeHandToolStripMenuItem.Name = "freeHandToolStripMenuItem";
            resources.ApplyResources(this.freeHandToolStripMenuItem, "freeHandToolStripMenuItem");
            this.freeHandToolStripMenuItem.Click += new System.EventHandler(this.freeHandToolStripMenuItem_Click);
            // 
            // lineToolStripMenuItem
            // 
            this.lineToolStripMenuItem.Image = EltaRexResource.line24;
            this.lineToolStripMenuItem.Name = "lineToolStripMenuItem";
            resources.ApplyResources(this.lineToolStripMenuItem, "lineToolStripMenuItem");
            this.lineToolStripMenuItem.Click += new System.EventHandler(this.lineToolStripMenuItem_Click);
            // 
            // LF_COLtoolStripButton
            // 
            resources.ApplyResources(this.LF_COLtoolStripButton, "LF_COLtoolStripButton");
            this.LF_COLtoolStripButton.Name = "LF_COLtoolStripButton";
            this.LF_COLtoolStripButton.Click += new System.EventHandler(this.LF_COLtoolStripButton_Click);
            // 
            // LFtoolStripLabel
            // 
            this.LFtoolStripLabel.Name = "LFtoolStripLabel";
            resources.ApplyResources(this.LFtoolStripLabel, "LFtoolStripLabel");
            // 
            // FSizetoolStripComboBox
            // 
            resources.ApplyResources(this.FSizetoolStripComboBox, "FSizetoolStripComboBox");
            this.FSizetoolStripComboBox.DropDownWidth = 45;
            this.FSizetoolStripComboBox.Items.AddRange(new object[] {
            resources.GetString("FSizetoolStripComboBox.Items"),
            resources.GetString("FSizetoolStripComboBox.Items1"),
            resources.GetString("FSizetoolStripComboBox.Items2"),
            resources.GetString("FSizetoolStripComboBox.Items3"),
            resources.GetString("FSizetoolStripComboBox.Items4"),
            resources.GetString("FSizetoolStripComboBox.Items5"),
            resources.GetString("FSizetoolStripComboBox.Items6"),
            resources.GetString("FSizetoolStripComboBox.Items7"),
            resources.GetString("FSizetoolStripComboBox.Items8"),
            resources.GetString("FSizetoolStripComboBox.Items9"),
            resources.GetString("FSizetoolStripComboBox.Items10"),
            resources.GetString("FSizetoolStripComboBox.Items11"),
            resources.GetString("FSizetoolStripComboBox.Items12"),
            resources.GetString("FSizetoolStripComboBox.Items13"),
            resources.GetString("FSizetoolStripComboBox.Items14"),
            resources.GetString("FSizetoolStripComboBox.Items15"),
            resources.GetString("FSizetoolStripComboBox.Items16"),
            resources.GetString("FSizetoolStripComboBox.Items17"),
            resources.GetString("FSizetoolStripComboBox.Items18"),
            resources.GetString("FSizetoolStripComboBox.Items19"),
            resources.GetString("FSizetoolStripComboBox.Items20"),
            resources.GetString("FSizetoolStripComboBox.Items21"),
            resources.GetString("FSizetoolStripComboBox.Items22")});
            this.FSizetoolStripComboBox.Name = "FSizetoolStripComboBox";
            this.FSizetoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.FSizetoolStripComboBox_SelectedIndexChanged);
            // 
            // DrawtoolStrip
            // 
            resources.ApplyResources(this.DrawtoolStrip, "DrawtoolStrip");
            this.DrawtoolStrip.BackColor = System.Drawing.SystemColors.Control;
            this.DrawtoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.DrawtoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShapestoolStripSplitButton,
            this.ShapetoolStripDropDown,
            this.BrushtoolStripLabel,
            this.PSizetoolStripComboBox,
            this.OCtoolStripButton,
            this.FCtoolStripButton,
            this.TranstoolStripLabel});
            this.DrawtoolStrip.Name = "DrawtoolStrip";
            // 
            // ShapestoolStripSplitButton
            // 
            this.ShapestoolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ellipseToolStripMenuItem1,
            this.rectangleToolStripMenuItem1});
            this.ShapestoolStripSplitButton.Image = EltaRexResource.rec241;
            resources.ApplyResources(this.ShapestoolStripSplitButton, "ShapestoolStripSplitButton");
            this.ShapestoolStripSplitButton.Name = "ShapestoolStripSplitButton";
            this.ShapestoolStripSplitButton.ButtonClick += new System.EventHandler(this.ShapestoolStripSplitButton_ButtonClick);
            // 
            // ellipseToolStripMenuItem1
            // 
            this.ellipseToolStripMenuItem1.Image = EltaRexResource.circle241;
            this.ellipseToolStripMenuItem1.Name = "ellipseToolStripMenuItem1";
            resources.ApplyResources(this.ellipseToolStripMenuItem1, "ellipseToolStripMenuItem1");
            this.ellipseToolStripMenuItem1.Click += new System.EventHandler(this.ellipseToolStripMenuItem1_Click);
            // 
            // rectangleToolStripMenuItem1
            // 
            this.rectangleToolStripMenuItem1.Checked = true;
            this.rectangleToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rectangleToolStripMenuItem1.Image = EltaRexResource.rec241;
            this.rectangleToolStripMenuItem1.Name = "rectangleToolStripMenuItem1";
            resources.ApplyResources(this.rectangleToolStripMenuItem1, "rectangleToolStripMenuItem1");
            this.rectangleToolStripMenuItem1.Click += new System.EventHandler(this.rectangleToolStripMenuItem1_Click);
            // 
            // ShapetoolStripDropDown
            // 
            this.ShapetoolStripDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.drawShapeOutlineToolStripMenuItem,
            this.drawFillToolStripMenuItem,
            this.drawFilledShapeWithOutlineToolStripMenuItem});
            this.ShapetoolStripDropDown.Image = EltaRexResource.rcoutline24;
            resources.ApplyResources(this.ShapetoolStripDropDown, "ShapetoolStripDropDown");
            this.ShapetoolStripDropDown.Name = "ShapetoolStripDropDown";
            // 
            // drawShapeOutlineToolStripMenuItem
            // 
            this.drawShapeOutlineToolStripMenuItem.Checked = true;
            this.drawShapeOutlineToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.drawShapeOutlineToolStripMenuItem.Image = EltaRexResource.rcoutline24;
            this.drawShapeOutlineToolStripMenuItem.Name = "drawShapeOutlineToolStripMenuItem";
            resources.ApplyResources(this.drawShapeOutlineToolStripMenuItem, "drawShapeOutlineToolStripMenuItem");
            this.drawShapeOutlineToolStripMenuItem.Click += new System.EventHandler(this.drawShapeOutlineToolStripMenuItem_Click);
            // 
            // drawFillToolStripMenuItem
            // 
            this.drawFillToolStripMenuItem.Image = EltaRexResource.filled24;
            this.drawFillToolStripMenuItem.Name = "drawFillToolStripMenuItem";
            resources.ApplyResources(this.drawFillToolStripMenuItem, "drawFillToolStripMenuItem");
            this.drawFillToolStripMenuItem.Click += new System.EventHandler(this.drawFillToolStripMenuItem_Click);
            // 
            // drawFilledShapeWithOutlineToolStripMenuItem
            // 
            this.drawFilledShapeWithOutlineToolStripMenuItem.Image = EltaRexResource.filledoutline24;
            this.drawFilledShapeWithOutlineToolStripMenuItem.Name = "drawFilledShapeWithOutlineToolStripMenuItem";
            resources.ApplyResources(this.drawFilledShapeWithOutlineToolStripMenuItem, "drawFilledShapeWithOutlineToolStripMenuItem");
            this.drawFilledShapeWithOutlineToolStripMenuItem.Click += new System.EventHandler(this.drawFilledShapeWithOutlineToolStripMenuItem_Click);
            // 
            // BrushtoolStripLabel
            // 
            this.BrushtoolStripLabel.Name = "BrushtoolStripLabel";
            resources.ApplyResources(this.BrushtoolStripLabel, "BrushtoolStripLabel");
            // 
            // PSizetoolStripComboBox
            // 
            resources.ApplyResources(this.PSizetoolStripComboBox, "PSizetoolStripComboBox");
            this.PSizetoolStripComboBox.Items.AddRange(new object[] {
            resources.GetString("PSizetoolStripComboBox.Items"),
            resources.GetString("PSizetoolStripComboBox.Items1"),
            resources.GetString("PSizetoolStripComboBox.Items2"),
            resources.GetString("PSizetoolStripComboBox.Items3"),
            resources.GetString("PSizetoolStripComboBox.Items4"),
            resources.GetString("PSizetoolStripComboBox.Items5"),
            resources.GetString("PSizetoolStripComboBox.Items6"),
            resources.GetString("PSizetoolStripComboBox.Items7"),
            resources.GetString("PSizetoolStripComboBox.Items8"),
            resources.GetString("PSizetoolStripComboBox.Items9"),
            resources.GetString("PSizetoolStripComboBox.Items10"),
            resources.GetString("PSizetoolStripComboBox.Items11"),
            resources.GetString("PSizetoolStripComboBox.Items12"),
            resources.GetString("PSizetoolStripComboBox.Items13"),
            resources.GetString("PSizetoolStripComboBox.Items14"),
            resources.GetString("PSizetoolStripComboBox.Items15"),
            resources.GetString("PSizetoolStripComboBox.Items16"),
            resources.GetString("PSizetoolStripComboBox.Items17"),
            resources.GetString("PSizetoolStripComboBox.Items18"),
            resources.GetString("PSizetoolStripComboBox.Items19"),
            resources.GetString("PSizetoolStripComboBox.Items20"),
            resources.GetString("PSizetoolStripComboBox.Items21"),
            resources.GetString("PSizetoolStripComboBox.Items22"),
            resources.GetString("PSizetoolStripComboBox.Items23"),
            resources.GetString("PSizetoolStripComboBox.Items24"),
            resources.GetString("PSizetoolStripComboBox.Items25"),
            resources.GetString("PSizetoolStripComboBox.Items26"),
            resources.GetString("PSizetoolStripComboBox.Items27"),
            resources.GetString("PSizetoolStripComboBox.Items28"),
            resources.GetString("PSizetoolStripComboBox.Items29"),
            resources.GetString("PSizetoolStripComboBox.Items30"),
            resources.GetString("PSizetoolStripComboBox.Items31"),
            resources.GetString("PSizetoolStripComboBox.Items32"),
            resources.GetString("PSizetoolStripComboBox.Items33"),
            resources.GetString("PSizetoolStripComboBox.Items34"),
            resources.GetString("PSizetoolStripComboBox.Items35"),
            resources.GetString("PSizetoolStripComboBox.Items36"),
            resources.GetString("PSizetoolStripComboBox.Items37"),
            resources.GetString("PSizetoolStripComboBox.Items38"),
            resources.GetString("PSizetoolStripComboBox.Items39"),
            resources.GetString("PSizetoolStripComboBox.Items40"),
            resources.GetString("PSizetoolStripComboBox.Items41"),
            resources.GetString("PSizetoolStripComboBox.Items42"),
            resources.GetString("PSizetoolStripComboBox.Items43"),
            resources.GetString("PSizetoolStripComboBox.Items44"),
            resources.GetString("PSizetoolStripComboBox.Items45"),
            resources.GetString("PSizetoolStripComboBox.Items46")});
            this.PSizetoolStripComboBox.Name = "PSizetoolStripComboBox";
            this.PSizetoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.PSizetoolStripComboBox_SelectedIndexChanged);
            // 
            // OCtoolStripButton
            // 
            resources.ApplyResources(this.OCtoolStripButton, "OCtoolStripButton");
            this.OCtoolStripButton.Name = "OCtoolStripButton";
            this.OCtoolStripButton.Click += new System.EventHandler(this.OCtoolStripButton_Click);
            // 
            // FCtoolStripButton
            // 
            resources.ApplyResources(this.FCtoolStripButton, "FCtoolStripButton");
            this.FCtoolStripButton.Name = "FCtoolStripButton";
            this.FCtoolStripButton.Click += new System.EventHandler(this.FCtoolStripButton_Click);
            // 
            // TranstoolStripLabel
            // 
            this.TranstoolStripLabel.Name = "TranstoolStripLabel";
            resources.ApplyResources(this.TranstoolStripLabel, "TranstoolStripLabel");
            // 
            // TexttoolStrip
            // 
            resources.ApplyResources(this.TexttoolStrip, "TexttoolStrip");
            this.TexttoolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.TexttoolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripFontLabel,
            this.FonttoolStripComboBox,
            this.SizetoolStripComboBox,
            this.BoldtoolStripButton,
            this.ItalicstoolStripButton,
            this.UnderlinetoolStripButton,
            this.StriketoolStripButton,
            this.TextColortoolStripButton});
            this.TexttoolStrip.Name = "TexttoolStrip";
            // 
            // toolStripFontLabel
            // 
            this.toolStripFontLabel.Name = "toolStripFontLabel";
            resources.ApplyResources(this.toolStripFontLabel, "toolStripFontLabel");
            // 
            // FonttoolStripComboBox
            // 
            resources.ApplyResources(this.FonttoolStripComboBox, "FonttoolStripComboBox");
            this.FonttoolStripComboBox.Name = "FonttoolStripComboBox";
            this.FonttoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.FonttoolStripComboBox_SelectedIndexChanged);
            // 
            // SizetoolStripComboBox
            // 
            resources.ApplyResources(this.SizetoolStripComboBox, "SizetoolStripComboBox");
            this.SizetoolStripComboBox.DropDownWidth = 45;
            this.SizetoolStripComboBox.Items.AddRange(new object[] {
            resources.GetString("SizetoolStripComboBox.Items"),
            resources.GetString("SizetoolStripComboBox.Items1"),
            resources.GetString("SizetoolStripComboBox.Items2"),
            resources.GetString("SizetoolStripComboBox.Items3"),
            resources.GetString("SizetoolStripComboBox.Items4"),
            resources.GetString("SizetoolStripComboBox.Items5"),
            resources.GetString("SizetoolStripComboBox.Items6"),
            resources.GetString("SizetoolStripComboBox.Items7"),
            resources.GetString("SizetoolStripComboBox.Items8"),
            resources.GetString("SizetoolStripComboBox.Items9"),
            resources.GetString("SizetoolStripComboBox.Items10"),
            resources.GetString("SizetoolStripComboBox.Items11"),
            resources.GetString("SizetoolStripComboBox.Items12"),
            resources.GetString("SizetoolStripComboBox.Items13"),
            resources.GetString("SizetoolStripComboBox.Items14"),
            resources.GetString("SizetoolStripComboBox.Items15"),
            resources.GetString("SizetoolStripComboBox.Items16"),
            resources.GetString("SizetoolStripComboBox.Items17"),
            resources.GetString("SizetoolStripComboBox.Items18"),
            resources.GetString("SizetoolStripComboBox.Items19"),
            resources.GetString("SizetoolStripComboBox.Items20"),
            resources.GetString("SizetoolStripComboBox.Items21"),
            resources.GetString("SizetoolStripComboBox.Items22")});
            this.SizetoolStripComboBox.Name = "SizetoolStripComboBox";
            this.SizetoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.SizetoolStripComboBox_SelectedIndexChanged);
            // 
            // BoldtoolStripButton
            // 
            this.BoldtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.BoldtoolStripButton, "BoldtoolStripButton");
            this.BoldtoolStripButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.BoldtoolStripButton.Name = "BoldtoolStripButton";
            this.BoldtoolStripButton.Click += new System.EventHandler(this.BoldtoolStripButton_Click);
            // 
            // ItalicstoolStripButton
            // 
            this.ItalicstoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.ItalicstoolStripButton, "ItalicstoolStripButton");
            this.ItalicstoolStripButton.Name = "ItalicstoolStripButton";
            this.ItalicstoolStripButton.Click += new System.EventHandler(this.ItalicstoolStripButton_Click);
            // 
            // UnderlinetoolStripButton
            // 
            this.UnderlinetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.UnderlinetoolStripButton, "UnderlinetoolStripButton");
            this.UnderlinetoolStripButton.Name = "UnderlinetoolStripButton";
            this.UnderlinetoolStripButton.Click += new System.EventHandler(this.UnderlinetoolStripButton_Click);
            // 
            // StriketoolStripButton
            // 
            this.StriketoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.StriketoolStripButton, "StriketoolStripButton");
            this.StriketoolStripButton.Name = "StriketoolStripButton";
            this.StriketoolStripButton.Click += new System.EventHandler(this.StriketoolStripButton_Click);
            // 
            // TextColortoolStripButton
            // 
            resources.ApplyResources(this.TextColortoolStripButton, "TextColortoolStripButton");
            this.TextColortoolStripButton.Name = "TextColortoolStripButton";
            this.TextColortoolStripButton.Click += new System.EventHandler(this.TextColortoolStripButton_Click);
            // 
            // ImageEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.picturePanel);
            this.Controls.Add(this.TransparencytrackBar);
            this.Controls.Add(this.LinetoolStrip);
            this.Controls.Add(this.DrawtoolStrip);
            this.Controls.Add(this.TexttoolStrip);
            this.Controls.Add(this.ToptoolStrip);
            this.Controls.Add(this.MainmenuStrip);
            this.MainMenuStrip = this.MainmenuStrip;
            this.Name = "ImageEditor";
            this.ShowIcon = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ImageEditor_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ImageEditor_Closing);
            this.MainmenuStrip.ResumeLayout(false);
            this.MainmenuStrip.PerformLayout();
            this.ToptoolStrip.ResumeLayout(false);
            this.ToptoolStrip.PerformLayout();
            this.picturePanel.ResumeLayout(false);
            this.picturePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransparencytrackBar)).EndInit();
            this.LinetoolStrip.ResumeLayout(false);
            this.LinetoolStrip.PerformLayout();
            this.DrawtoolStrip.ResumeLayout(false);
            this.DrawtoolStrip.PerformLayout();
            this.TexttoolStrip.ResumeLayout(false);
            this.TexttoolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.SaveFileDialog saveImageDialog;
        private System.Windows.Forms.MenuStrip MainmenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStrip ToptoolStrip;
        private System.Windows.Forms.ToolStripButton NewtoolStripButton;
        private System.Windows.Forms.ToolStripButton SavetoolStripButton;
        private System.Windows.Forms.ToolStripButton CopytoolStripButton;
        private System.Windows.Forms.Panel picturePanel;
        private System.Windows.Forms.ToolStrip LinetoolStrip;
        private System.Windows.Forms.ToolStripSplitButton LF_toolStripSplitButton;
        private System.Windows.Forms.ToolStripMenuItem freeHandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineToolStripMenuItem;
        private System.Windows.Forms.ToolStrip DrawtoolStrip;
        private System.Windows.Forms.ToolStripSplitButton ShapestoolStripSplitButton;
        private System.Windows.Forms.ToolStripMenuItem ellipseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rectangleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripDropDownButton ShapetoolStripDropDown;
        private System.Windows.Forms.ToolStripMenuItem drawShapeOutlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drawFillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drawFilledShapeWithOutlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton OCtoolStripButton;
        private System.Windows.Forms.ToolStripButton FCtoolStripButton;
        private System.Windows.Forms.ToolStripLabel BrushtoolStripLabel;
        private System.Windows.Forms.ToolStripComboBox PSizetoolStripComboBox;
        private System.Windows.Forms.ToolStrip TexttoolStrip;
        private System.Windows.Forms.ToolStripLabel toolStripFontLabel;
        private System.Windows.Forms.ToolStripComboBox FonttoolStripComboBox;
        private System.Windows.Forms.ToolStripComboBox SizetoolStripComboBox;
        private System.Windows.Forms.ToolStripButton BoldtoolStripButton;
        private System.Windows.Forms.ToolStripButton ItalicstoolStripButton;
        private System.Windows.Forms.ToolStripButton UnderlinetoolStripButton;
        private System.Windows.Forms.ToolStripButton StriketoolStripButton;
        private System.Windows.Forms.ToolStripButton TextColortoolStripButton;
        private System.Windows.Forms.ToolStripButton StoolStripButton;
        private System.Windows.Forms.ToolStripMenuItem ShapesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lineFreeHandToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton LFtoolStripButton;
        private System.Windows.Forms.ToolStripButton LF_COLtoolStripButton;
        private System.Windows.Forms.ToolStripLabel LFtoolStripLabel;
        private System.Windows.Forms.ToolStripComboBox FSizetoolStripComboBox;
        private System.Windows.Forms.TrackBar TransparencytrackBar;
        private System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton TexttoolStripButton;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolStripButton UndotoolStripButton;
        private System.Windows.Forms.ToolStripButton RedotoolStripButton;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripLabel TranstoolStripLabel;
        private System.Windows.Forms.ToolStripButton DeselecttoolStripButton;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToImageGalleryToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.OpenFileDialog openImageDialog;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton saveToImageGalleryToolStripButton;
    }
}
