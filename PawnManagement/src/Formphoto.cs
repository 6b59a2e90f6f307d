using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// Opened by double-clicking the customer's photo on the pledge screen: shows the photo file
    /// it is given, large.
    /// </summary>
    public class Formphoto : Form
    {
        private PictureBox pbPhoto;

        public Formphoto(string strPhotoPath)
        {
            InitializeComponent();
            pbPhoto.Image = getPhoto(strPhotoPath);
        }

        /// <summary>
        /// The picture in the file, or null when there is none. The file is read through a stream
        /// and copied, so it is not kept locked.
        /// </summary>
        internal static Image getPhoto(string strPhotoPath)
        {
            if (!File.Exists(strPhotoPath))
                return null;
            using (FileStream fs = new FileStream(strPhotoPath, FileMode.Open, FileAccess.Read))
            using (Image image = Image.FromStream(fs))
                return new Bitmap(image);
        }

        private void InitializeComponent()
        {
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pbPhoto
            // 
            this.pbPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPhoto.TabIndex = 0;
            this.pbPhoto.TabStop = false;
            // 
            // Formphoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 600);
            this.Controls.Add(this.pbPhoto);
            this.Name = "Formphoto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Photo";
            this.ResumeLayout(false);
        }
    }
}
