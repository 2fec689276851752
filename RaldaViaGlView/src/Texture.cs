/*
 * Describes one OpenGL 2D texture, loaded either from an embedded resource or from a file on disk.
 * Load takes the GL texture name from the caller's array, using the texture's id as the index. It
 * then uploads the bitmap as RGBA with one filter for both minification and magnification, and
 * returns the image size.
 */
namespace RaldaVia.GlView
{
    public class Texture
    {
        private int id;
        private uint name;
        private string filename;
        private sourceType loadFrom;

        /**
         * texture coordinates for the cornerpoints of the texture
         */
        public float[] bottomLeft, bottomRight, topRight, topLeft;

        public Texture(int textureID, string textureFilename, sourceType source)
        {
            id = textureID;
            filename = textureFilename;
            loadFrom = source;

            bottomLeft  = new float[2];
            bottomRight = new float[] { 1f, 0f };
            topRight    = new float[] { 1f, 1f };
            topLeft     = new float[]{ 0f, 1f };
        }

        public uint Name
        {
            get { return name; }
        }

        public string Filename
        {
            get { return filename; }
        }

        public bool IsValid()
        {
            // An id of 0 counts as "no texture", so index 0 of the names array is never meant for
            // a valid texture.
            return id != 0;
        }

        /**
         * Load the texture
         */
        public System.Drawing.Size Load(uint[] textureNames, int param)
        {
            name = textureNames[id];
            gl.Enable(gl.GL_TEXTURE_2D);
            
            System.Drawing.Bitmap bitmap;
            switch( loadFrom )
            {
                case sourceType.Resources:
                    // This resolves the resource name relative to the namespace of Texture's own
                    // type.
                    bitmap = new System.Drawing.Bitmap(GetType(), filename);
                    break;
                case sourceType.Disk:
                default:
                    bitmap = new System.Drawing.Bitmap(filename);
                    break;
            }
            
            LoadIt(bitmap, param);

            gl.Disable(gl.GL_TEXTURE_2D);
            return new System.Drawing.Size(bitmap.Width, bitmap.Height);
        }

        private void LoadIt(System.Drawing.Bitmap bitmap, int param)
        {
            // Rotating 180° and then flipping on X equals a vertical flip. It makes the top-down
            // GDI rows match OpenGL's bottom-row-first layout.
            bitmap.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);

            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height);
            // Locking as 32bppArgb lays the bytes out in memory as B, G, R, A on little-endian
            // systems, which is why GL_BGRA_EXT is the upload format.
            System.Drawing.Imaging.BitmapData bitmapdata = bitmap.LockBits(rect, System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            gl.BindTexture(gl.GL_TEXTURE_2D, name);
            gl.TexParameteri(gl.GL_TEXTURE_2D, gl.GL_TEXTURE_MIN_FILTER, param);
            gl.TexParameteri(gl.GL_TEXTURE_2D, gl.GL_TEXTURE_MAG_FILTER, param);
            gl.TexImage2D(gl.GL_TEXTURE_2D, 0, (int)gl.GL_RGBA, bitmapdata.Width, bitmapdata.Height, 0,
                gl.GL_BGRA_EXT, gl.GL_UNSIGNED_BYTE, bitmapdata.Scan0);

            bitmap.UnlockBits(bitmapdata);
        }

        public enum sourceType
        {
            Resources, Disk
        }
    }
}
