/*
 * Opens a filter dialog for a numeric filter type without a window of its own: the form is fully
 * transparent, and its Load handler passes the type to GlobalFunctions_NET.ShowFilterDialog and
 * then closes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EltaRex
{
    public class TransparentDialog : Form
    {

        private int filterType;
        private System.ComponentModel.IContainer components = null;

        public TransparentDialog(int ftype)
        {
            InitializeComponent();
            filterType = ftype;
        }

        private void TransparentDialog_Load(object sender, EventArgs e)
        {
            GlobalFunctions_NET.ShowFilterDialog(filterType);
            // Closing here ends the caller's ShowDialog as soon as ShowFilterDialog returns.
            Close();
        }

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
            this.SuspendLayout();
            // 
            // TransparentDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "TransparentDialog";
            this.Opacity = 0D;
            this.Text = "TransparentDialog";
            this.Load += new System.EventHandler(this.TransparentDialog_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
