/*
 * Edits the caption and description of one attached image: the constructor shows the image's name
 * and a zoomed preview and fills both public text boxes, which the caller reads back after OK.
 */
using System;
using System.Windows.Forms;
namespace EltaRex{
	/// <summary>
	/// Asks for the caption and the description of an image attached to a report. The caller
	/// reads both boxes after OK.
	/// </summary>
	public class ImageDescription:Form
	{
		private Label imageLabel;
		private PictureBox preview;
		private Label captionLabel;
		public TextBox CaptionTextBox;
		private Label descLabel;
		public TextBox DescTextBox;
		private Button OkButton;
		private Button cancelButton;

		public ImageDescription(ImageAttributes imageAttributes)
		{
			// Must run first, as it creates the controls that the lines below fill.
			InitializeComponent();
			imageLabel.Text = EltaRexResource.Image + ": " + imageAttributes.ImageName;
			preview.Image = imageAttributes.ImageObject;
			CaptionTextBox.Text = imageAttributes.Caption;
			DescTextBox.Text = imageAttributes.Description;
		}

		private void InitializeComponent()
		{
			this.imageLabel = new System.Windows.Forms.Label();
			this.preview = new System.Windows.Forms.PictureBox();
			this.captionLabel = new System.Windows.Forms.Label();
			this.CaptionTextBox = new System.Windows.Forms.TextBox();
			this.descLabel = new System.Windows.Forms.Label();
			this.DescTextBox = new System.Windows.Forms.TextBox();
			this.OkButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// imageLabel
			// 
			this.imageLabel.AutoSize = true;
			this.imageLabel.Location = new System.Drawing.Point(12, 12);
			this.imageLabel.Name = "imageLabel";
			// 
			// preview
			// 
			this.preview.Location = new System.Drawing.Point(15, 32);
			this.preview.Name = "preview";
			this.preview.Size = new System.Drawing.Size(120, 90);
			this.preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// captionLabel
			// 
			this.captionLabel.AutoSize = true;
			this.captionLabel.Location = new System.Drawing.Point(12, 132);
			this.captionLabel.Name = "captionLabel";
			this.captionLabel.Text = EltaRexResource.Caption;
			// 
			// CaptionTextBox
			// 
			this.CaptionTextBox.Location = new System.Drawing.Point(15, 150);
			this.CaptionTextBox.Name = "CaptionTextBox";
			this.CaptionTextBox.Size = new System.Drawing.Size(340, 20);
			this.CaptionTextBox.TabIndex = 0;
			// 
			// descLabel
			// 
			this.descLabel.AutoSize = true;
			this.descLabel.Location = new System.Drawing.Point(12, 180);
			this.descLabel.Name = "descLabel";
			this.descLabel.Text = EltaRexResource.Description;
			// 
			// DescTextBox
			// 
			this.DescTextBox.Location = new System.Drawing.Point(15, 198);
			this.DescTextBox.Multiline = true;
			this.DescTextBox.Name = "DescTextBox";
			this.DescTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DescTextBox.Size = new System.Drawing.Size(340, 100);
			this.DescTextBox.TabIndex = 1;
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(199, 310);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.TabIndex = 2;
			this.OkButton.Text = EltaRexResource.OK;
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(280, 310);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = EltaRexResource.Cancel;
			// 
			// ImageDescription
			// 
			this.AcceptButton = this.OkButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(370, 345);
			this.Controls.Add(this.imageLabel);
			this.Controls.Add(this.preview);
			this.Controls.Add(this.captionLabel);
			this.Controls.Add(this.CaptionTextBox);
			this.Controls.Add(this.descLabel);
			this.Controls.Add(this.DescTextBox);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImageDescription";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = EltaRexResource.Description;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
