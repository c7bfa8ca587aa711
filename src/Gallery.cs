/*
 * Lets the user choose, caption and order images from a shared image library for one report, and
 * maintain that library. The upper list mirrors ReportsSelectionBase.ModelImageList row for row,
 * and each row's Tag holds its Image. The lower list and the imageList field hold the report's
 * chosen images as ImageAttributes, kept index-aligned so that moving, editing or deleting a row
 * changes the entry at the same position. Library additions and removals are written back to the
 * IML file through Serializer, while only OK writes imageList and the before/after choice into the
 * static reportObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
namespace EltaRex{
	public class Gallery:Form
	{
		/// <summary>
		/// This field is static, so every Gallery instance shares it. A gallery opened without a
		/// report gets a new one, so OK never hands images to a report of an earlier gallery.
		/// </summary>
		public static Report reportObject = null;
		private FolderBrowserDialog folderBrowser;
		private PictureBox preview;
		private ListView imageListView;
		/// <summary>
		/// Library rows selected at the last selection change. AddButton_Click reads it, so it is
		/// null until the user first selects a library row.
		/// </summary>
		private ListView.SelectedListViewItemCollection ImageCollection = null;
		private ImageList imageIcons;
		private Button OkButton;
		private ListView SelectedImagesListView;
		private Button UpButton;
		private Button DownButton;
		/// <summary>
		/// The report's chosen images, one entry per row of SelectedImagesListView and in the same
		/// order; every handler that changes one changes the other at the same index.
		/// </summary>
		private List<ImageAttributes> imageList = new List<ImageAttributes>();
		/// <summary>
		/// Row position last used by UpButton_Click or DownButton_Click; -1 until one of them runs.
		/// </summary>
		int index = -1;
		private ColumnHeader Imagecolumn;
		private ColumnHeader Captioncolumn;
		private ColumnHeader Descriptioncolumn;
		/// <summary>
		/// Selected row indices of SelectedImagesListView, stored on selection change; null until
		/// then, which Up and Down check before reading the first index.
		/// </summary>
		private ListView.SelectedIndexCollection selectedIndex = null;
		private Button cancelButton;
		private Button editButton;
		private Button deleteButton;
		private Button openEdButton;
		private Button AddButton;
		private Label previewLabel;
		private Label GalleryLabel;
		private RadioButton beforeRadioButton;
		private RadioButton afterRadioButton;
		private GroupBox groupBox1;
		private ColumnHeader columnHeader1;
		private ToolTip buttonTip;
		private Button addToLibButton;
		private OpenFileDialog openImageDialog;
		private Button removeFromLibButton;
        /// <summary>
        /// Owner of imageIcons and buttonTip, which are created with it in InitializeComponent and
        /// released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Opens with no report rows; reportObject is replaced by an empty Report, which OK fills.
        /// </summary>
        public Gallery()
		{
			InitializeComponent();
			reportObject = new Report();
        }

        /// <summary>
        /// Fills the library list, then rebuilds the report rows from rep.ImageList. Each entry's
        /// image is looked up by name in ModelImageList and written back into the entry, so the row
        /// shows the library's current picture; an entry with no match keeps its own ImageObject
        /// and gets a row with empty text. Every entry still gets a row and an imageList slot,
        /// which keeps the two in step. A null rep gets a new Report instead.
        /// </summary>
        public Gallery(Report rep,string imlfile)
		{
			InitializeComponent();
			LoadImagesFromIML();
			if (rep != null)
            {
				reportObject = rep;
                // Without a library list, no rows and no imageList entries are made for the
                // report.
                if (rep.ImageList!=null && ReportsSelectionBase.ModelImageList!=null)
                {
                    if(rep.ImageList.Count > 0)
                    {
                        foreach (var image in rep.ImageList)
                        {
							ListViewItem item = new ListViewItem();
                            if (image.ImageName != null)
                            {
                                // Matching is by exact ImageName; when several library images
                                // share a name, the first one is taken.
                                if (ReportsSelectionBase.ModelImageList.Where(a => a.ImageName == image.ImageName).Count() > 0)
                                {
                                    ImageClass i = ReportsSelectionBase.ModelImageList.Where(a => a.ImageName == image.ImageName).First();
                                    image.ImageObject = i.ImageObject;
                                    item.Text = image.ImageName;
                                }
                            }
                            item.SubItems.Add(image.Caption);
							item.SubItems.Add(image.Description);
							SelectedImagesListView.Items.Add(item);
							item.Tag = image.ImageObject;
							imageList.Add(image);
						}
					}
                }
			}
			else
				reportObject = new Report();
		}

		/// <summary>
		/// Replaces the designer captions with resource strings. Checking afterRadioButton here
		/// means every gallery opens with the after-data option chosen, whatever ImagesPosition the
		/// report held, so OK stores 1 unless the user picks the other option.
		/// </summary>
		private void Gallery_Load(object sender, EventArgs e)
		{
			Text = EltaRexResource.Image_Gallery;
			OkButton.Text = EltaRexResource.OK;
			cancelButton.Text = EltaRexResource.Cancel;
			AddButton.Text = "Add to Report";
			openEdButton.Text = EltaRexResource.Open_Editor;
			GalleryLabel.Text = EltaRexResource.Gallery_Images;
			previewLabel.Text = EltaRexResource.Preview;
			SelectedImagesListView.Columns[0].Text = EltaRexResource.Image;
			SelectedImagesListView.Columns[1].Text = EltaRexResource.Caption;
			SelectedImagesListView.Columns[2].Text = EltaRexResource.Description;
			afterRadioButton.Checked = true;
		}

		/// <summary>
		/// Appends one row per library image in list order, which keeps each row index equal to its
		/// ModelImageList index; removeFromLibButton_Click relies on that. The row text is only the
		/// file-name part of ImageName, and ImageIndex 0 picks the first icon in imageIcons.
		/// </summary>
		private void LoadImagesFromIML()
		{ 
			if(ReportsSelectionBase.ModelImageList != null)
			{ 
				foreach(ImageClass im in ReportsSelectionBase.ModelImageList)
				{
					ListViewItem item = new ListViewItem
					{
						ImageIndex = 0,
						Text = Path.GetFileName(im.ImageName),
						Tag = im.ImageObject
					};
					imageListView.Items.Add(item);
				}
			}
		}

		/// <summary>
		/// Previews the selected library image from a Bitmap copy rather than the Tag image itself,
		/// so disposing the old preview never disposes a library image. An image larger than the
		/// preview box in either direction is zoomed to fit, and a smaller one is centred at full
		/// size: in the 316x235 box a 400x200 image is zoomed and a 300x200 one centred. With
		/// several rows selected, the last one shown stays; an item whose Tag cannot be copied is
		/// passed over, leaving the preview as it was.
		/// </summary>
		private void imageListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// These stay enabled after the selection is cleared, so AddButton_Click checks the
			// collection count itself.
			AddButton.Enabled = true;
			openEdButton.Enabled = true;
			ImageCollection = imageListView.SelectedItems;
			OkButton.Enabled = true;

			foreach (ListViewItem item in ImageCollection)
			{
				try
				{
					Bitmap img = new Bitmap((Image)(item.Tag));
					{
						if (img.Width > preview.Width || img.Height > preview.Height)
						{
							preview.SizeMode = PictureBoxSizeMode.Zoom;
						}
						else
						{
							preview.SizeMode = PictureBoxSizeMode.CenterImage;
						}
						// The copy shown before is released, as only the preview holds it.
						preview.Image?.Dispose();
						preview.Image = img;
						preview.Update();
						preview.Refresh();
						preview.Visible = true;
					}
				}
				catch (Exception)
				{ 

				}
			}
		}
		/// <summary>
		/// Lists the image files of a chosen folder in place of the current library rows and warns
		/// when none matched.
		/// </summary>
		private void Browse_Click(object sender, EventArgs e)
		{

			DialogResult result = folderBrowser.ShowDialog();

			if (result.Equals(DialogResult.OK))
			{
				string path = folderBrowser.SelectedPath;
				LoadImages(path);
				if (imageListView.Items.Count == 0)
					MessageBox.Show(EltaRexResource.No_Images, EltaRexResource.Image_Directory, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		/// <summary>
		/// Stores the folder in ReportsSelectionBase.ImageFolderPath, clears existing rows and the
		/// preview, and lists files whose extension is png, bmp, jpeg, jpg or gif in all-lower or
		/// all-upper case; a mixed-case one such as ".Png" is left out.
		/// </summary>
		private void LoadImages(string folderpath)
		{
			ReportsSelectionBase.ImageFolderPath = folderpath;

				if (imageListView.Items.Count > 0)
				{
					imageListView.Items.Clear();
					preview.Image = null;
				}
				string[] files = Directory.GetFiles(folderpath);

				foreach (string file in files)
				{
					if (Path.GetExtension(file) == ".png" ||
						Path.GetExtension(file) == ".PNG" ||
						Path.GetExtension(file) == ".bmp" ||
						Path.GetExtension(file) == ".BMP" ||
						Path.GetExtension(file) == ".jpeg" ||
						Path.GetExtension(file) == ".JPEG" ||
						Path.GetExtension(file)  == ".jpg" ||
						Path.GetExtension(file)  == ".JPG" ||
						Path.GetExtension(file)  == ".gif" ||
						Path.GetExtension(file)  == ".GIF")
					{
						ListViewItem item = new ListViewItem
						{
							ImageIndex = 0,
							Text = Path.GetFileName(file),
							Tag = file
						};
						imageListView.Items.Add(item);
					}
				}
		}

		/// <summary>
		/// Hands the report its images only when at least one row exists; with no rows, the
		/// report's existing list is emptied rather than replaced. ImagesPosition is 1 for after
		/// data and 0 for before data. imageList is assigned by reference, so the report holds this
		/// form's list object.
		/// </summary>
		private void OkButton_Click(object sender, EventArgs e)
        {
			if(SelectedImagesListView.Items != null)
            {
				if(SelectedImagesListView.Items.Count > 0)
                {
					reportObject.ImageList = imageList;
					if (afterRadioButton.Checked)
					{
						reportObject.ImagesPosition = 1;
					}
					else if (beforeRadioButton.Checked)
					{
						reportObject.ImagesPosition = 0;
					}
				}
                else 
                {
					if (reportObject.ImageList != null)
						reportObject.ImageList.Clear();
				}
			}
            else
            {
				if (reportObject.ImageList != null)
					reportObject.ImageList.Clear();
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Adds each selected library image to the report list after ImageDescription collects a
		/// caption and description; closing that dialog with anything but OK skips only that image.
		/// No duplicate check is made, so the same image can be added again as a new row and entry.
		/// The row and the entry are appended together, keeping them aligned.
		/// </summary>
		private void AddButton_Click(object sender, EventArgs e)
		{
			if (ImageCollection != null && ImageCollection.Count != 0)
			{
				foreach (ListViewItem item in ImageCollection)
				{
					string imageName = item.Text;
                    ImageAttributes imageAttributes = new ImageAttributes(imageName, (Image)item.Tag);
                    using (ImageDescription fd = new ImageDescription(imageAttributes))
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
						imageAttributes.Caption = fd.CaptionTextBox.Text;
						imageAttributes.Description = fd.DescTextBox.Text;
                        imageList.Add(imageAttributes);
                        ListViewItem listViewItem = new ListViewItem(imageName);
                        listViewItem.Tag = item.Tag;
                        listViewItem.SubItems.Add(imageAttributes.Caption);
                        listViewItem.SubItems.Add(imageAttributes.Description);
                        SelectedImagesListView.Items.Add(listViewItem);
                    }
				}
            }
        }

		/// <summary>
		/// Enables the row tools only while a row is selected; the list is single-select, so at
		/// most one index is stored.
		/// </summary>
		private void SelectedImagesListView_SelectedIndexChanged(object sender, EventArgs e)
		{
            selectedIndex = SelectedImagesListView.SelectedIndices;
            if (selectedIndex.Count > 0)
            {
				editButton.Enabled = true;
				deleteButton.Enabled = true;
				UpButton.Enabled = true;
				DownButton.Enabled = true;
			}
            else
            {
				editButton.Enabled = false;
				deleteButton.Enabled = false;
				UpButton.Enabled = false;
				DownButton.Enabled = false;
			}		
		}

		/// <summary>
		/// Swaps the selected entry with the one above it in both imageList and the rows. Both rows
		/// are removed at index-1 and reinserted there, the earlier one first: with index 2, rows 1
		/// and 2 are removed, row 1 goes back at 1, then the selected row is inserted at 1 and
		/// pushes it to 2. Row 0 stays put.
		/// </summary>
		private void UpButton_Click(object sender, EventArgs e)
		{
			if (selectedIndex != null)
			{
				index = selectedIndex[0];
				if (index > 0)
				{
					var selectedImageAttributes = imageList[index];
					var prevImageAttributes = imageList[index - 1];
					imageList[index - 1] = selectedImageAttributes;
					imageList[index] = prevImageAttributes;
					var selectedItem = SelectedImagesListView.Items[index];
					var previousItem = SelectedImagesListView.Items[index - 1];
					SelectedImagesListView.Items.RemoveAt(index - 1);
					SelectedImagesListView.Items.RemoveAt(index - 1);
					SelectedImagesListView.Items.Insert(index - 1, previousItem);
					SelectedImagesListView.Items.Insert(index -1 , selectedItem);
				}
				SelectedImagesListView.Focus();
			}
		}

		/// <summary>
		/// Mirror of UpButton_Click. With index 1, rows 1 and 2 are removed, the selected row is
		/// inserted at 1 and the next row then inserted at 1, so the selected one ends at 2. The
		/// last row stays put.
		/// </summary>
		private void DownButton_Click(object sender, EventArgs e)
		{
			if (selectedIndex != null)
			{
                index = selectedIndex[0];
                if (index < SelectedImagesListView.Items.Count - 1)
                {
					var selectedImageAttributes = imageList[index];
					var nextImageAttributes = imageList[index + 1];
					imageList[index + 1] = selectedImageAttributes;
					imageList[index] = nextImageAttributes;
					var selectedItem = SelectedImagesListView.Items[index];
					var nextItem = SelectedImagesListView.Items[index + 1];
					SelectedImagesListView.Items.RemoveAt(index);
					SelectedImagesListView.Items.RemoveAt(index);
					SelectedImagesListView.Items.Insert(index, selectedItem);
					SelectedImagesListView.Items.Insert(index, nextItem);
				}
				SelectedImagesListView.Focus();
			}
		}

		/// <summary>
		/// Opens ImageEditor on the first selected library row's text and waits for it to close.
		/// The preview is cleared because the rows are about to be rebuilt.
		/// </summary>
		private void openEdButton_Click(object sender, EventArgs e)
		{
			if (imageListView.SelectedItems != null)
			{
				if (imageListView.SelectedItems.Count > 0)
				{ 
					using (ImageEditor editor = new ImageEditor(imageListView.SelectedItems[0].Text))
						editor.ShowDialog();
					preview.Image = null;
					// The gallery is rebuilt from the IML file after the editor closes. If the
					// file is missing or cannot be read, the rows are rebuilt from the images
					// held before, so they stay in step with ModelImageList.
					imageListView.Items.Clear();
					try
					{
						if (File.Exists(DirectoryManager.ImlFilePath))
						{
							ReportsSelectionBase.ModelImageList = new ImlInterpreter(DirectoryManager.ImlFilePath).ReadFile();
						}
					}
					catch (Exception)
					{
					}	
					LoadImagesFromIML();
				}
			}
				
		}

		/// <summary>
		/// Closes without writing anything to reportObject.
		/// </summary>
		private void CancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

        /// <summary>
        /// Rebuilds the entry from the row's Tag and cell texts and lets ImageDescription edit it.
        /// On OK, the new caption and description go to the row cells, and the imageList entry at
        /// the row's index is replaced by the new object rather than changed in place.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
		{
            if (SelectedImagesListView.SelectedItems.Count > 0)
            {
				var selectedListViewItem = SelectedImagesListView.SelectedItems[0];
				ImageAttributes imageAttributes = new ImageAttributes((Image)selectedListViewItem.Tag, selectedListViewItem.SubItems[1].Text, selectedListViewItem.SubItems[2].Text);
				// The name comes from the entry, as a row of an image no longer in the library has no text.
				imageAttributes.ImageName = imageList[selectedListViewItem.Index].ImageName;
				using (ImageDescription fd = new ImageDescription(imageAttributes))
                if (fd.ShowDialog() == DialogResult.OK)
                {
					imageAttributes.Caption = fd.CaptionTextBox.Text;
					imageAttributes.Description = fd.DescTextBox.Text;
                    SelectedImagesListView.SelectedItems[0].SubItems[1].Text = imageAttributes.Caption;
                    SelectedImagesListView.SelectedItems[0].SubItems[2].Text = imageAttributes.Description;
                    SelectedImagesListView.SelectedItems[0].Tag = selectedListViewItem.Tag;
                    imageList[SelectedImagesListView.SelectedItems[0].Index] = imageAttributes;
				}
			}	
		}

		/// <summary>
		/// The entry is removed before the row, because the row's Index is what locates the entry
		/// and it is lost once the row is removed.
		/// </summary>
		private void deleteButton_Click(object sender, EventArgs e)
		{
            if(SelectedImagesListView.SelectedItems.Count >0)
            {
                imageList.RemoveAt(SelectedImagesListView.SelectedItems[0].Index);
                SelectedImagesListView.SelectedItems[0].Remove();
            }
		}

		/// <summary>
		/// Double-clicking a row does the same as the edit button; that handler ignores its
		/// arguments, so nulls are passed.
		/// </summary>
		private void SelectedImagesListView_DoubleClick(object sender, EventArgs e)
		{
			editButton_Click(null, null);
		}

        /// <summary>
        /// When this option becomes checked, the other is cleared; the else branch only clears an
        /// option that is already unchecked. afterRadioButton_CheckedChanged does the same with the
        /// roles swapped.
        /// </summary>
        private void beforeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (beforeRadioButton.Checked)
            {
                afterRadioButton.Checked = false;
            }
            else
            {
                if (afterRadioButton.Checked)
                {
                    beforeRadioButton.Checked = false;
                } 
            }
        }

        private void afterRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (afterRadioButton.Checked)
            {
                beforeRadioButton.Checked = false;
            }
            else
            {
                if (beforeRadioButton.Checked)
                {
                    afterRadioButton.Checked = false;
                }
            }
        }

        /// <summary>
        /// Loads the picked files into ModelImageList, giving each a name unique in the library,
        /// and saves the whole library to the IML file. Rows are added only when the save succeeds,
        /// for the new index range: with 5 images before and 2 picked, rows for entries 5 and 6.
        /// The last row is then selected, which previews it.
        /// </summary>
        private void addToLibButton_Click(object sender, EventArgs e)
        {
			if (openImageDialog.ShowDialog() == DialogResult.OK)
            {
				if (ReportsSelectionBase.ModelImageList == null)
					ReportsSelectionBase.ModelImageList = new List<ImageClass>();
				int imageCountBeforeAdd = ReportsSelectionBase.ModelImageList.Count();
				string[] imageFiles = openImageDialog.FileNames;
				int newImageAdded = imageFiles.Count();
				foreach (var item in imageFiles)
				{
					ImageClass imageClass = new ImageClass();
					Image image = Image.FromFile(item);
					// GetImageName runs before Add, so each file is checked against the library
					// and against the files added before it in this batch.
					imageClass.ImageName = GetImageName(Path.GetFileName(item), 1);
					imageClass.ImageObject = image;
					ReportsSelectionBase.ModelImageList.Add(imageClass);
				}

				ObjectToSerialize objectToSerialize = new ObjectToSerialize();
				objectToSerialize.Images = ReportsSelectionBase.ModelImageList;
				Serializer serializer = new Serializer();
                if (DirectoryManager.ImlFilePath != null)
                {
                    if (DirectoryManager.ImlFilePath != "")
                    {
                        if (serializer.SerializeObject(DirectoryManager.ImlFilePath, objectToSerialize))
                        {
                            for (int i = imageCountBeforeAdd; i < imageCountBeforeAdd + newImageAdded; i++)
                            {
                                ListViewItem item = new ListViewItem
                                {
                                    ImageIndex = 0,
                                    Text = ReportsSelectionBase.ModelImageList[i].ImageName,
                                    Tag = ReportsSelectionBase.ModelImageList[i].ImageObject
                                };
                                imageListView.Items.Add(item);
                            }
                            imageListView.Items[imageListView.Items.Count - 1].Selected = true;
                        }
                    }
                }
			}
        }

		/// <summary>
		/// Returns imgName if no library image has that exact name; otherwise it puts a "(n)" mark
		/// before the first dot, replacing any earlier mark, and tries again with n one higher. For
		/// "a.png" with "a.png" and "a(1).png" taken, "a(1).png" is tried, then the text from "("
		/// is cut and "a(2).png" returned. The split is at the first dot, so "x.v2.png" becomes
		/// "x(1).v2.png".
		/// </summary>
		private string GetImageName(string imgName, int presentIndex)
        {
            if (ReportsSelectionBase.ModelImageList.Where(si => si.ImageName == imgName).Count() == 0)
            {
				return imgName;
			}
            else
            {
				int dotIndex = imgName.IndexOf('.');
				if (dotIndex >= 0)
				{
					string imgNameWithoutExt = imgName.Remove(dotIndex);
					string ext = imgName.Substring(dotIndex);
					if(imgNameWithoutExt.Contains("("))
                    {
						imgNameWithoutExt = imgNameWithoutExt.Remove(imgName.IndexOf('('));
                    }
					imgName = imgNameWithoutExt + "("+ presentIndex + ")" + ext;
				}
				return GetImageName(imgName, ++presentIndex);
			}
		}

		/// <summary>
		/// Removes the selected library images. For an image used by this gallery's report list or
		/// by a report in ReportObjectsList, the user is asked once, and that answer then holds for
		/// every later selected image; after No, nothing more is removed and the library is not
		/// saved. Entries leave ModelImageList by row index, which requires the rows to mirror it
		/// in order.
		/// </summary>
		private void removeFromLibButton_Click(object sender, EventArgs e)
        {
			if (imageListView.SelectedItems != null)
			{
				if (imageListView.SelectedItems.Count > 0)
				{
					preview.Image = null;
					// Cancel stands for no question asked yet.
					DialogResult removeResult = DialogResult.Cancel;
					for (int i = 0; i < imageListView.SelectedItems.Count; i++)
					{
						if (imageList.Where(a => a.ImageName == imageListView.SelectedItems[i].Text).Count() > 0)
						{
							if (removeResult != DialogResult.No)
							{
								string warningText = EltaRexResource.Associated_Image_Removal;
								removeResult = MessageBox.Show(imageListView.SelectedItems[i].Text + warningText, EltaRexResource.Remove_Image, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
							}
							if (removeResult == DialogResult.Yes)
							{
								imageList.RemoveAll(x => x.ImageName == imageListView.SelectedItems[i].Text);
								foreach (ListViewItem item in SelectedImagesListView.Items)
								{
									if (item.Text == imageListView.SelectedItems[i].Text)
									{
										item.Remove();
									}
								}
							}

						}

						// A report prompts only while no answer is held; once the answer is Yes,
						// the image is stripped from every report that has it.
						foreach (Report rep in ReportsSelectionBase.ReportObjectsList)
						{
                            if (rep.ImageList != null)
                            {
                                if (rep.ImageList.Count > 0)
                                {
									if (rep.ImageList.Where(a => a.ImageName == imageListView.SelectedItems[i].Text).Count() > 0)
									{
										if (removeResult == DialogResult.Cancel)
										{
											removeResult = MessageBox.Show(imageListView.SelectedItems[i].Text + EltaRexResource.Associated_Image_Removal, EltaRexResource.Remove_Image, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
										}
									}

									if (removeResult == DialogResult.Yes)
									{
										rep.ImageList.RemoveAll(x => x.ImageName == imageListView.SelectedItems[i].Text);
									}
								}
                            }
						}
						if (removeResult != DialogResult.No)
						{
							ReportsSelectionBase.ModelImageList.RemoveAt(imageListView.SelectedItems[i].Index);
							imageListView.SelectedItems[i].Remove();
							// SelectedItems shrinks by one after a row is removed, so i steps back
							// to read the next selected row at the same position.
							i--;
						}
					}
					// Saves the library unless the answer held at the end is No.
					if (removeResult != DialogResult.No)
					{
						ObjectToSerialize objectToSerialize = new ObjectToSerialize();
						objectToSerialize.Images = ReportsSelectionBase.ModelImageList;
						Serializer serializer = new Serializer();
						if (DirectoryManager.ImlFilePath != null)
						{
							if (DirectoryManager.ImlFilePath != "")
							{
								serializer.SerializeObject(DirectoryManager.ImlFilePath, objectToSerialize);
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Releases components, and with it imageIcons and buttonTip, before the form and its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Builds the controls and wires the handlers. AcceptButton makes Enter run OkButton_Click,
        /// and cancelButton carries DialogResult.Cancel. The add-to-gallery dialog allows several
        /// files and offers only bmp, jpeg and png. Gallery_Load replaces the captions set here.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gallery));
			this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
			this.imageListView = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.imageIcons = new System.Windows.Forms.ImageList(this.components);
			this.OkButton = new System.Windows.Forms.Button();
			this.SelectedImagesListView = new System.Windows.Forms.ListView();
			this.Imagecolumn = new System.Windows.Forms.ColumnHeader();
			this.Captioncolumn = new System.Windows.Forms.ColumnHeader();
			this.Descriptioncolumn = new System.Windows.Forms.ColumnHeader();
			this.cancelButton = new System.Windows.Forms.Button();
			this.deleteButton = new System.Windows.Forms.Button();
			this.editButton = new System.Windows.Forms.Button();
			this.DownButton = new System.Windows.Forms.Button();
			this.UpButton = new System.Windows.Forms.Button();
			this.preview = new System.Windows.Forms.PictureBox();
			this.AddButton = new System.Windows.Forms.Button();
			this.openEdButton = new System.Windows.Forms.Button();
			this.previewLabel = new System.Windows.Forms.Label();
			this.GalleryLabel = new System.Windows.Forms.Label();
			this.beforeRadioButton = new System.Windows.Forms.RadioButton();
			this.afterRadioButton = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonTip = new System.Windows.Forms.ToolTip(this.components);
			this.addToLibButton = new System.Windows.Forms.Button();
			this.openImageDialog = new System.Windows.Forms.OpenFileDialog();
			this.removeFromLibButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.preview)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageListView
			// 
			this.imageListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.imageListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.imageListView.Location = new System.Drawing.Point(12, 36);
			this.imageListView.Name = "imageListView";
			this.imageListView.ShowItemToolTips = true;
			this.imageListView.Size = new System.Drawing.Size(180, 235);
			this.imageListView.SmallImageList = this.imageIcons;
			this.imageListView.TabIndex = 6;
			this.imageListView.UseCompatibleStateImageBehavior = false;
			this.imageListView.View = System.Windows.Forms.View.Details;
			this.imageListView.SelectedIndexChanged += new System.EventHandler(this.imageListView_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 157;
			// 
			// imageIcons
			// 
			this.imageIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageIcons.ImageStream")));
			this.imageIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.imageIcons.Images.SetKeyName(0, "imagesplus.png");
			this.imageIcons.Images.SetKeyName(1, "imageicon.png");
			// 
			// OkButton
			// 
			this.OkButton.Location = new System.Drawing.Point(342, 534);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(88, 23);
			this.OkButton.TabIndex = 10;
			this.OkButton.Text = "OK";
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// SelectedImagesListView
			// 
			this.SelectedImagesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Imagecolumn,
            this.Captioncolumn,
            this.Descriptioncolumn});
			this.SelectedImagesListView.FullRowSelect = true;
			this.SelectedImagesListView.GridLines = true;
			this.SelectedImagesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.SelectedImagesListView.HideSelection = false;
			this.SelectedImagesListView.Location = new System.Drawing.Point(12, 378);
			this.SelectedImagesListView.MultiSelect = false;
			this.SelectedImagesListView.Name = "SelectedImagesListView";
			this.SelectedImagesListView.Size = new System.Drawing.Size(468, 149);
			this.SelectedImagesListView.TabIndex = 11;
			this.SelectedImagesListView.UseCompatibleStateImageBehavior = false;
			this.SelectedImagesListView.View = System.Windows.Forms.View.Details;
			this.SelectedImagesListView.SelectedIndexChanged += new System.EventHandler(this.SelectedImagesListView_SelectedIndexChanged);
			this.SelectedImagesListView.DoubleClick += new System.EventHandler(this.SelectedImagesListView_DoubleClick);
			// 
			// Imagecolumn
			// 
			this.Imagecolumn.Text = "Image";
			this.Imagecolumn.Width = 103;
			// 
			// Captioncolumn
			// 
			this.Captioncolumn.Text = "Caption";
			this.Captioncolumn.Width = 150;
			// 
			// Descriptioncolumn
			// 
			this.Descriptioncolumn.Text = "Description";
			this.Descriptioncolumn.Width = 211;
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(436, 534);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(88, 23);
			this.cancelButton.TabIndex = 14;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			// 
			// deleteButton
			// 
			this.deleteButton.Enabled = false;
			this.deleteButton.Image = global::EltaRex.EltaRexResource.Delete_24x24;
			this.deleteButton.Location = new System.Drawing.Point(489, 416);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(35, 35);
			this.deleteButton.TabIndex = 16;
			this.buttonTip.SetToolTip(this.deleteButton, "Remove");
			this.deleteButton.UseVisualStyleBackColor = true;
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// editButton
			// 
			this.editButton.Enabled = false;
			this.editButton.Image = global::EltaRex.EltaRexResource.edit24;
			this.editButton.Location = new System.Drawing.Point(489, 378);
			this.editButton.Name = "editButton";
			this.editButton.Size = new System.Drawing.Size(35, 35);
			this.editButton.TabIndex = 15;
			this.buttonTip.SetToolTip(this.editButton, "Edit Caption/Description");
			this.editButton.UseVisualStyleBackColor = true;
			this.editButton.Click += new System.EventHandler(this.editButton_Click);
			// 
			// DownButton
			// 
			this.DownButton.Enabled = false;
			this.DownButton.Image = global::EltaRex.EltaRexResource.down__1_;
			this.DownButton.Location = new System.Drawing.Point(489, 492);
			this.DownButton.Name = "DownButton";
			this.DownButton.Size = new System.Drawing.Size(35, 35);
			this.DownButton.TabIndex = 13;
			this.buttonTip.SetToolTip(this.DownButton, "Move Down");
			this.DownButton.UseVisualStyleBackColor = true;
			this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
			// 
			// UpButton
			// 
			this.UpButton.Enabled = false;
			this.UpButton.Image = global::EltaRex.EltaRexResource.up_24;
			this.UpButton.Location = new System.Drawing.Point(489, 454);
			this.UpButton.Name = "UpButton";
			this.UpButton.Size = new System.Drawing.Size(35, 35);
			this.UpButton.TabIndex = 12;
			this.buttonTip.SetToolTip(this.UpButton, "Move Up");
			this.UpButton.UseVisualStyleBackColor = true;
			this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
			// 
			// preview
			// 
			this.preview.BackColor = System.Drawing.Color.White;
			this.preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.preview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.preview.Location = new System.Drawing.Point(208, 36);
			this.preview.Name = "preview";
			this.preview.Size = new System.Drawing.Size(316, 235);
			this.preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.preview.TabIndex = 1;
			this.preview.TabStop = false;
			// 
			// AddButton
			// 
			this.AddButton.Enabled = false;
			this.AddButton.Location = new System.Drawing.Point(436, 280);
			this.AddButton.Name = "AddButton";
			this.AddButton.Size = new System.Drawing.Size(88, 23);
			this.AddButton.TabIndex = 0;
			this.AddButton.Text = "Add to Report";
			this.AddButton.UseVisualStyleBackColor = true;
			this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
			// 
			// openEdButton
			// 
			this.openEdButton.Enabled = false;
			this.openEdButton.Location = new System.Drawing.Point(343, 280);
			this.openEdButton.Name = "openEdButton";
			this.openEdButton.Size = new System.Drawing.Size(88, 23);
			this.openEdButton.TabIndex = 14;
			this.openEdButton.Text = "Open Editor";
			this.openEdButton.UseVisualStyleBackColor = true;
			this.openEdButton.Click += new System.EventHandler(this.openEdButton_Click);
			// 
			// previewLabel
			// 
			this.previewLabel.AutoSize = true;
			this.previewLabel.Location = new System.Drawing.Point(208, 16);
			this.previewLabel.Name = "previewLabel";
			this.previewLabel.Size = new System.Drawing.Size(45, 13);
			this.previewLabel.TabIndex = 18;
			this.previewLabel.Text = "Preview";
			// 
			// GalleryLabel
			// 
			this.GalleryLabel.AutoSize = true;
			this.GalleryLabel.Location = new System.Drawing.Point(12, 16);
			this.GalleryLabel.Name = "GalleryLabel";
			this.GalleryLabel.Size = new System.Drawing.Size(76, 13);
			this.GalleryLabel.TabIndex = 19;
			this.GalleryLabel.Text = "Gallery Images";
			// 
			// beforeRadioButton
			// 
			this.beforeRadioButton.AutoSize = true;
			this.beforeRadioButton.Location = new System.Drawing.Point(6, 21);
			this.beforeRadioButton.Name = "beforeRadioButton";
			this.beforeRadioButton.Size = new System.Drawing.Size(82, 17);
			this.beforeRadioButton.TabIndex = 21;
			this.beforeRadioButton.TabStop = true;
			this.beforeRadioButton.Text = "Before Data";
			this.beforeRadioButton.UseVisualStyleBackColor = true;
			this.beforeRadioButton.CheckedChanged += new System.EventHandler(this.beforeRadioButton_CheckedChanged);
			// 
			// afterRadioButton
			// 
			this.afterRadioButton.AutoSize = true;
			this.afterRadioButton.Location = new System.Drawing.Point(110, 21);
			this.afterRadioButton.Name = "afterRadioButton";
			this.afterRadioButton.Size = new System.Drawing.Size(73, 17);
			this.afterRadioButton.TabIndex = 22;
			this.afterRadioButton.TabStop = true;
			this.afterRadioButton.Text = "After Data";
			this.afterRadioButton.UseVisualStyleBackColor = true;
			this.afterRadioButton.CheckedChanged += new System.EventHandler(this.afterRadioButton_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.beforeRadioButton);
			this.groupBox1.Controls.Add(this.afterRadioButton);
			this.groupBox1.Location = new System.Drawing.Point(11, 319);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(515, 45);
			this.groupBox1.TabIndex = 23;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Add Images to Report:";
			// 
			// addToLibButton
			// 
			this.addToLibButton.Location = new System.Drawing.Point(12, 280);
			this.addToLibButton.Name = "addToLibButton";
			this.addToLibButton.Size = new System.Drawing.Size(87, 23);
			this.addToLibButton.TabIndex = 24;
			this.addToLibButton.Text = "Add to Gallery";
			this.addToLibButton.UseVisualStyleBackColor = true;
			this.addToLibButton.Click += new System.EventHandler(this.addToLibButton_Click);
			// 
			// openImageDialog
			// 
			this.openImageDialog.Filter = "Image Files (*.bmp, *.jpeg,*.png)|*.bmp;*.jpeg;*.png";
			this.openImageDialog.Multiselect = true;
			// 
			// removeFromLibButton
			// 
			this.removeFromLibButton.Location = new System.Drawing.Point(104, 280);
			this.removeFromLibButton.Name = "removeFromLibButton";
			this.removeFromLibButton.Size = new System.Drawing.Size(88, 23);
			this.removeFromLibButton.TabIndex = 25;
			this.removeFromLibButton.Text = "Remove";
			this.removeFromLibButton.UseVisualStyleBackColor = true;
			this.removeFromLibButton.Click += new System.EventHandler(this.removeFromLibButton_Click);
			// 
			// Gallery
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(539, 569);
			this.Controls.Add(this.removeFromLibButton);
			this.Controls.Add(this.addToLibButton);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.GalleryLabel);
			this.Controls.Add(this.previewLabel);
			this.Controls.Add(this.openEdButton);
			this.Controls.Add(this.AddButton);
			this.Controls.Add(this.deleteButton);
			this.Controls.Add(this.editButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.DownButton);
			this.Controls.Add(this.UpButton);
			this.Controls.Add(this.SelectedImagesListView);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.imageListView);
			this.Controls.Add(this.preview);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Gallery";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Image Gallery";
			this.Load += new System.EventHandler(this.Gallery_Load);
			((System.ComponentModel.ISupportInitialize)(this.preview)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
