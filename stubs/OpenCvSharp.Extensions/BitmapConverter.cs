// Replacement for BitmapConverter of the OpenCvSharp4.Extensions package, which no registry here
// serves. It holds only the members CymeRo calls and copies the pixels itself: 8-bit Mats of 1, 3
// or 4 channels to 32-bit ARGB bitmaps, and bitmaps to 4-channel BGRA Mats.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace OpenCvSharp.Extensions
{
    public static class BitmapConverter
    {
        /// <summary>
        /// Bitmap to an 8-bit Mat with 4 channels in BGRA order, so channel 2 is red.
        /// </summary>
        public static Mat ToMat(Bitmap src)
        {
            Mat dst = new Mat(src.Height, src.Width, MatType.CV_8UC4);
            BitmapData data = src.LockBits(new Rectangle(0, 0, src.Width, src.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                CopyRows(data.Scan0, data.Stride, dst.Data, (int)dst.Step(), src.Width * 4, src.Height);
            }
            finally
            {
                src.UnlockBits(data);
            }
            return dst;
        }

        /// <summary>
        /// 8-bit Mat with 1 (gray), 3 (BGR) or 4 (BGRA) channels to a 32-bit ARGB bitmap.
        /// </summary>
        public static Bitmap ToBitmap(this Mat src)
        {
            using (Mat bgra = new Mat())
            {
                switch (src.Channels())
                {
                    case 1:
                        Cv2.CvtColor(src, bgra, ColorConversionCodes.GRAY2BGRA);
                        break;
                    case 3:
                        Cv2.CvtColor(src, bgra, ColorConversionCodes.BGR2BGRA);
                        break;
                    case 4:
                        src.CopyTo(bgra);
                        break;
                    default:
                        throw new NotSupportedException("Mat with " + src.Channels() + " channels");
                }

                Bitmap dst = new Bitmap(bgra.Width, bgra.Height, PixelFormat.Format32bppArgb);
                BitmapData data = dst.LockBits(new Rectangle(0, 0, dst.Width, dst.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                try
                {
                    CopyRows(bgra.Data, (int)bgra.Step(), data.Scan0, data.Stride, dst.Width * 4, dst.Height);
                }
                finally
                {
                    dst.UnlockBits(data);
                }
                return dst;
            }
        }

        private static void CopyRows(IntPtr from, int fromStride, IntPtr to, int toStride, int rowBytes, int rows)
        {
            byte[] row = new byte[rowBytes];
            for (int y = 0; y < rows; y++)
            {
                Marshal.Copy(from + y * fromStride, row, 0, rowBytes);
                Marshal.Copy(row, 0, to + y * toStride, rowBytes);
            }
        }
    }
}
