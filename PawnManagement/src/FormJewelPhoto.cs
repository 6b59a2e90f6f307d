/*
 * Views or stores one jewel photo per bill and shop code, rebuilding the file path from the bill
 * box and shop list every time it is needed. The two-argument constructor fills both fields and
 * loads the picture before the form is shown. The parameterless one hides the select button, so
 * that screen can only view photos. Load then fills the shop list and keeps any code already set.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PawnManagement
{
    /// <summary>
    /// A pledge's jewel photo, Photos\Jewels\&lt;bill&gt; &lt;shop&gt;.png under the data folder. From the
    /// pledge screen (with the bill and shop) a picture is chosen and kept as that photo; from
    /// Pledge > View Jewel Photos the photo of the bill typed is shown.
    /// </summary>
    public class FormJewelPhoto : Form
    {
        private ComboBox cbShopCodes;
        private TextBox tbxBillNumber;
        private Button btnShow;
        private Button btnSelectPhoto;
        private PictureBox pbJewelPhoto;

        public FormJewelPhoto()
        {
            InitializeComponent();
            // With no bill given, only Show is offered and no file is ever written.
            btnSelectPhoto.Visible = false;
        }

        public FormJewelPhoto(string strBillNumber, string strShopCode)
        {
            InitializeComponent();
            tbxBillNumber.Text = strBillNumber;
            cbShopCodes.Text = strShopCode;
            showPhoto();
        }

        private string photoPath()
        {
            // The bill is trimmed but the shop code is not, and nothing is put between startUpPath
            // and "Photos", so that value must already end with a separator; bill " 45 " and shop
            // A1 give Photos\Jewels\45 A1.png under it.
            return FormMain.startUpPath + "Photos\\Jewels\\" + tbxBillNumber.Text.Trim() + " " + cbShopCodes.Text + ".png";
        }

        private void showPhoto()
        {
            pbJewelPhoto.Image = Formphoto.getPhoto(photoPath());
        }

        private void FormJewelPhoto_Load(object sender, EventArgs e)
        {
            // Saved before the list is filled, so a code passed to the two-argument constructor
            // survives; an empty one falls back to FormMain.strShopCode.
            string strShopCode = cbShopCodes.Text;
            this.cbShopCodes.Items.AddRange(ShopDetailsClass.return_List_Of_string_getShopCodes().ToArray());
            this.cbShopCodes.Text = strShopCode == "" ? FormMain.strShopCode : strShopCode;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            showPhoto();
        }

        private void btnSelectPhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog fil = new OpenFileDialog();
            fil.Filter = "All Images|*.BMP;*.DIB;*.RLE;*.JPG;*.JPEG;*.JPE;*.JFIF;*.GIF;*.TIF;*.TIFF;*.PNG";
            fil.Title = "Select the picture";
            if (fil.ShowDialog() == DialogResult.OK)
            {
                // The chosen file replaces any earlier photo byte for byte, whatever its format,
                // still under the .png name.
                File.Copy(fil.FileName, photoPath(), true);
                // A read-only flag carried over from the source would make the next overwrite of
                // this photo fail.
                File.SetAttributes(photoPath(), File.GetAttributes(photoPath()) & ~FileAttributes.ReadOnly);
                showPhoto();
            }
        }

        private void InitializeComponent()
        {
            this.cbShopCodes = new System.Windows.Forms.ComboBox();
            this.tbxBillNumber = new System.Windows.Forms.TextBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnSelectPhoto = new System.Windows.Forms.Button();
            this.pbJewelPhoto = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // cbShopCodes
            // 
            this.cbShopCodes.Location = new System.Drawing.Point(12, 12);
            this.cbShopCodes.Name = "cbShopCodes";
            this.cbShopCodes.Size = new System.Drawing.Size(120, 21);
            this.cbShopCodes.TabIndex = 0;
            // 
            // tbxBillNumber
            // 
            this.tbxBillNumber.Location = new System.Drawing.Point(142, 12);
            this.tbxBillNumber.Name = "tbxBillNumber";
            this.tbxBillNumber.Size = new System.Drawing.Size(120, 20);
            this.tbxBillNumber.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(272, 10);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 23);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnSelectPhoto
            // 
            this.btnSelectPhoto.Location = new System.Drawing.Point(362, 10);
            this.btnSelectPhoto.Name = "btnSelectPhoto";
            this.btnSelectPhoto.Size = new System.Drawing.Size(100, 23);
            this.btnSelectPhoto.TabIndex = 3;
            this.btnSelectPhoto.Text = "Select Photo";
            this.btnSelectPhoto.Click += new System.EventHandler(this.btnSelectPhoto_Click);
            // 
            // pbJewelPhoto
            // 
            this.pbJewelPhoto.Location = new System.Drawing.Point(12, 42);
            this.pbJewelPhoto.Name = "pbJewelPhoto";
            this.pbJewelPhoto.Size = new System.Drawing.Size(450, 340);
            this.pbJewelPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbJewelPhoto.TabIndex = 4;
            this.pbJewelPhoto.TabStop = false;
            // 
            // FormJewelPhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.cbShopCodes);
            this.Controls.Add(this.tbxBillNumber);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnSelectPhoto);
            this.Controls.Add(this.pbJewelPhoto);
            this.Name = "FormJewelPhoto";
            this.Text = "Jewel Photo";
            this.Load += new System.EventHandler(this.FormJewelPhoto_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
