using System.Drawing;
using System.Drawing.Imaging;

namespace RENTAFEN
{
    /// <summary>
    /// Filters for the editor's preview. Each returns a new Bitmap of the same size, drawn through
    /// a ColorMatrix, and leaves the source image untouched.
    /// </summary>
    public static class ExtBitmap
    {
        public static Bitmap CopyAsGrayscale(this Image imagem)
        {
            return Desenhar(imagem, new ColorMatrix(new float[][]
            {
                new float[] { 0.299f, 0.299f, 0.299f, 0, 0 },
                new float[] { 0.587f, 0.587f, 0.587f, 0, 0 },
                new float[] { 0.114f, 0.114f, 0.114f, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 0, 0, 0, 0, 1 }
            }));
        }

        public static Bitmap CopyAsSepiaTone(this Image imagem)
        {
            return Desenhar(imagem, new ColorMatrix(new float[][]
            {
                new float[] { 0.393f, 0.349f, 0.272f, 0, 0 },
                new float[] { 0.769f, 0.686f, 0.534f, 0, 0 },
                new float[] { 0.189f, 0.168f, 0.131f, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 0, 0, 0, 0, 1 }
            }));
        }

        public static Bitmap CopyAsNegative(this Image imagem)
        {
            return Desenhar(imagem, Linear(-1, 1));
        }

        // Halves the blue and lifts red and green a little, a warm yellow tint.
        public static Bitmap CopyAsAmarelo(this Image imagem)
        {
            return Desenhar(imagem, new ColorMatrix { Matrix22 = 0.5f, Matrix40 = 0.1f, Matrix41 = 0.1f });
        }

        // Keeps 60% of each channel and adds 40% white, a washed-out look.
        public static Bitmap CopyAsBranco(this Image imagem)
        {
            return Desenhar(imagem, Linear(0.6f, 0.4f));
        }

        /// <summary>
        /// valor from -100 to 100 scales each channel around mid grey by (100 + valor) / 100, so
        /// -100 gives flat grey, 0 the same image and 100 double the contrast.
        /// </summary>
        public static Bitmap CopyAsContrast(this Image imagem, int valor)
        {
            float f = (100 + valor) / 100f;
            float t = (1 - f) / 2;
            if (f <= 1)
            {
                return Desenhar(imagem, Linear(f, t));
            }
            // Raising contrast sends dark pixels below 0. Mono's GDI+ wraps those round instead of
            // clamping them, so max(x + t / f, 0) is taken on the inverted colours first (where only
            // the top clamp is needed) and then scaled by f.
            return Desenhar(imagem, Linear(-1, 1 - t / f), Linear(-f, f));
        }

        // valor is added to each channel in 0-255 levels, so -80 darkens by 80 levels.
        public static Bitmap Brightness(this Image imagem, int valor)
        {
            float b = valor / 255f;
            if (b >= 0)
            {
                return Desenhar(imagem, Linear(1, b));
            }
            // Darkening is done on the inverted colours for the same reason as in CopyAsContrast.
            return Desenhar(imagem, Linear(-1, 1 - b), Linear(-1, 1));
        }

        // Half the image and half the filter colour.
        public static Bitmap CopyAsColor(this Image imagem, Color cor)
        {
            return Desenhar(imagem, new ColorMatrix { Matrix00 = 0.5f, Matrix11 = 0.5f, Matrix22 = 0.5f, Matrix40 = cor.R / 510f, Matrix41 = cor.G / 510f, Matrix42 = cor.B / 510f });
        }

        // The same scale and offset on red, green and blue; alpha is kept.
        private static ColorMatrix Linear(float escala, float soma)
        {
            return new ColorMatrix { Matrix00 = escala, Matrix11 = escala, Matrix22 = escala, Matrix40 = soma, Matrix41 = soma, Matrix42 = soma };
        }

        // Draws the image through each matrix in turn and returns the last copy.
        internal static Bitmap Desenhar(Image imagem, params ColorMatrix[] matrizes)
        {
            Image atual = imagem;
            foreach (ColorMatrix matriz in matrizes)
            {
                Bitmap copia = new Bitmap(atual.Width, atual.Height);
                using (Graphics g = Graphics.FromImage(copia))
                using (ImageAttributes atributos = new ImageAttributes())
                {
                    atributos.SetColorMatrix(matriz);
                    g.DrawImage(atual, new Rectangle(0, 0, atual.Width, atual.Height), 0, 0, atual.Width, atual.Height, GraphicsUnit.Pixel, atributos);
                }
                if (atual != imagem)
                {
                    atual.Dispose();
                }
                atual = copia;
            }
            return (Bitmap)atual;
        }
    }
}
