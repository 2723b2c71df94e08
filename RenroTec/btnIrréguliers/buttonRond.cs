/*
 * An image button that shows PressedImage from mouse down to mouse up. The normal image is kept in
 * imageNormale so it can be put back. The ellipse, colour and path properties are stored here but
 * never read by this class.
 */
using System.Drawing;
using System.Windows.Forms;

namespace btnIrréguliers
{
    /// <summary>
    /// Bouton image des fenêtres : il montre PressedImage tant qu'il est enfoncé.
    /// </summary>
    public class buttonRond : Button
    {
        /// <summary>
        /// Non-null only between a mouse down with a PressedImage and the next mouse up; OnMouseUp
        /// uses it to know an image must be restored.
        /// </summary>
        private Image imageNormale;

        public Color ColorClique { get; set; }
        public Color ColorNormal { get; set; }
        public int HeightEllipse { get; set; }
        public int WidthEllipse { get; set; }
        public string PathImgClique { get; set; }
        public string PathImgNormal { get; set; }
        public Image PressedImage { get; set; }
        public int X { get; set; }
        public int Y { get; set; }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (PressedImage != null)
            {
                imageNormale = Image;
                Image = PressedImage;
            }
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // Without a PressedImage nothing was swapped, so Image is left untouched.
            if (imageNormale != null)
            {
                Image = imageNormale;
                imageNormale = null;
            }
            base.OnMouseUp(mevent);
        }
    }
}
