/*
 * A clickable product tile: PName and PImage read and write the child label and picture box
 * directly, while Id, PCategory and PPrice are plain stored values. Clicks on the picture, the
 * name label, the price label or the panel all raise onSelect with the tile itself as sender, so a
 * handler can read the tile's properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PeldeRo.Libs
{
    public partial class ucProduct : UserControl
    {
        #region Properties
        public int Id { get; set; }

        public event EventHandler onSelect;

        /// <summary>
        /// Copied into the price label only when the control loads, so setting it afterwards does
        /// not change what is shown.
        /// </summary>
        public string PPrice { get; set; }

        public string PName
        {
            get
            {
                return lblName.Text;
            }
            set
            {
                lblName.Text = value;
            }
        }

        public string PCategory { get; set; }

        public Image PImage
        {
            get
            {
                return pbImage.Image;
            }
            set
            {
                pbImage.Image = value;
            }
        }
        #endregion
        public ucProduct()
        {
            InitializeComponent();
        }

        private void pbImage_Click(object sender, EventArgs e)
        {
            onSelect?.Invoke(this, e);
        }

        private void lblName_Click(object sender, EventArgs e)
        {
            onSelect?.Invoke(this, e);
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            onSelect?.Invoke(this, e);
        }

        private void lblPrice_Click(object sender, EventArgs e)
        {
            onSelect?.Invoke(this, e);
        }

        private void ucProduct_Load(object sender, EventArgs e)
        {
            lblPrice.Text = PPrice;
        }

        private void lblName_Click_1(object sender, EventArgs e)
        {
            onSelect?.Invoke(this, e);
        }
    }
}
