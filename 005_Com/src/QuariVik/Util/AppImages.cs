/*
 * Cuts horizontal strips of square frames into one image per control state. AppImages wraps three
 * resource strips in Images, whose state properties pass the strip and a state to GetImage to crop
 * the matching frame. Each property read builds a new wrapper or a new cropped bitmap.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using Com.Taldaren.NetDvr.Properties;

namespace Com.QuariVik.Util
{
    public class AppImages
    {
        /// <summary>
        /// Each read wraps the resource in a new Images object.
        /// </summary>
        public static Images Up
        {
            get { return new Images(Resources.up); }
        }

        public static Images Down
        {
            get { return new Images(Resources.down); }
        }

        public static Images Lock
        {
            get { return new Images(Resources.locks); }
        }

        public static Image GetImage(Bitmap bitmaps, ControlState controlState)
        {
            // Frames are square, sized by the strip height: a height of 20 makes MouseDown crop x
            // 40 to 60. Disabled needs the strip to be at least four frames wide.
            int eachW = bitmaps.Height;
            switch (controlState)
            {
                case ControlState.None:
                    return bitmaps.Clone(new Rectangle(0, 0, eachW, eachW), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                case ControlState.MouseEnter:
                    return bitmaps.Clone(new Rectangle(eachW, 0, eachW, eachW), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                case ControlState.MouseDown:
                    return bitmaps.Clone(new Rectangle(eachW * 2, 0, eachW, eachW), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                case ControlState.Disabled:
                    return bitmaps.Clone(new Rectangle(eachW * 3, 0, eachW, eachW), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                // Any other state gets no image.
                default:
                    return null;
            }
        }
    }
    
    public class Images
    {
        /// <summary>
        /// The strip is held as given, and Original returns it uncropped.
        /// </summary>
        private Bitmap img;
        public Images(Bitmap img)
        {
            this.img = img;
        }

        public Image Original 
        {
            get { return this.img; }
        }

        /// <summary>
        /// Each read clones a fresh bitmap for the caller.
        /// </summary>
        public Image None
        {
            get { return AppImages.GetImage(img, ControlState.None); }
        }

        public Image MouseEnter
        {
            get { return AppImages.GetImage(img, ControlState.MouseEnter); }
        }

        public Image MouseDown
        {
            get { return AppImages.GetImage(img, ControlState.MouseDown); }
        }
        
        public Image Disabled
        {
            get { return AppImages.GetImage(img, ControlState.Disabled); }
        }
    }

}
