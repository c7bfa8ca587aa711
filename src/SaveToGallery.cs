/*
 * Saves an edited bitmap into the model's gallery. Save reads the whole gallery from
 * DirectoryManager.ImlFilePath, replaces the picture of the entry whose name matches the box or
 * appends a new entry, writes the full list back, then puts the list in
 * ReportsSelectionBase.ModelImageList and the entry in the static imageClass before closing with
 * OK. Cancel closes without touching the file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace EltaRex{
	/// <summary>
	/// Saves an edited picture into the model's gallery (the .iml file) under the name in the box.
	/// </summary>
	public class SaveToGallery:Form
	{
		/// <summary>
		/// The entry written by the last save. ImageEditor reads its name back.
		/// </summary>
		public static ImageClass imageClass = null;
		private Bitmap image;
		private Label nameLabel;
		private TextBox nameTextBox;
		private Button saveButton;
		private Button cancelButton;

		public SaveToGallery(Bitmap image, string imgName, bool dialogFlag)
		{
			InitializeComponent();
			this.image = image;
			nameTextBox.Text = imgName;
		}

		/// <summary>
		/// Replaces the picture of the gallery entry with the same name, or adds a new entry, and
		/// writes the whole gallery back.
		/// </summary>
		public void saveButton_Click(object sender, EventArgs e)
		{
			List<ImageClass> gallery = new ImlInterpreter(DirectoryManager.ImlFilePath).ReadFile();
			// Names are compared with ==, so a match must be exact and case-sensitive.
			ImageClass entry = gallery.FirstOrDefault(a => a.ImageName == nameTextBox.Text);
			if (entry == null)
			{
				entry = new ImageClass();
				entry.ImageName = nameTextBox.Text;
				gallery.Add(entry);
			}
			entry.ImageObject = image;

			ObjectToSerialize objectToSerialize = new ObjectToSerialize();
			objectToSerialize.Images = gallery;
			new Serializer().SerializeObject(DirectoryManager.ImlFilePath, objectToSerialize);
			ReportsSelectionBase.ModelImageList = gallery;
			// Set before Close so the editor can read the saved name afterwards.
			imageClass = entry;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			this.nameLabel = new System.Windows.Forms.Label();
			this.nameTextBox = new System.Windows.Forms.TextBox();
			this.saveButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// nameLabel
			// 
			this.nameLabel.AutoSize = true;
			this.nameLabel.Location = new System.Drawing.Point(12, 15);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Text = EltaRexResource.Image;
			// 
			// nameTextBox
			// 
			this.nameTextBox.Location = new System.Drawing.Point(60, 12);
			this.nameTextBox.Name = "nameTextBox";
			this.nameTextBox.Size = new System.Drawing.Size(230, 20);
			this.nameTextBox.TabIndex = 0;
			// 
			// saveButton
			// 
			this.saveButton.Location = new System.Drawing.Point(134, 45);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(75, 23);
			this.saveButton.TabIndex = 1;
			this.saveButton.Text = "Save";
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(215, 45);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = EltaRexResource.Cancel;
			// 
			// SaveToGallery
			// 
			this.AcceptButton = this.saveButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(304, 80);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.nameTextBox);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveToGallery";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = EltaRexResource.Image_Gallery;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
