/*
 * Decodes a raw preview buffer into a grayscale Bitmap and shows it in a PictureBox. At the given
 * offset the buffer starts with ten ASCII digits, five for width and then five for height. Draw
 * checks them with CheckBytesAreDigits, parses them, and then unpacks pixel rows packed at 1, 2, 4
 * or 8 bits per pixel according to the View. The bitmap is filled white first, so any rows the
 * buffer does not reach stay white. The public static fields are shared process-wide, and Draw
 * reads none of them.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using System;
using System.Drawing;

namespace TortaVan
{
    public class PreviewUtils
    {
        /// <summary>
        /// Sets how many pixels each buffer byte carries in Draw: Full packs eight one-bit pixels,
        /// Large four two-bit pixels, Medium two four-bit pixels, and Small uses one whole byte per
        /// pixel.
        /// </summary>
        public enum View
        {
            Full = 0,
            Large = 1,
            Medium = 2,
            Small = 3,
        }
        public static System.Drawing.Point PreviewStart;
        public static int ScrollBarMargin = 20;
        /// <summary>
        /// Defaults to Full, the one-bit packing; Draw takes its View as a parameter and does not
        /// read this field.
        /// </summary>
        public static View PreviewSize = View.Full;
        public static int StatusPreview = 0;
        public static int previewGarbageCollect = 0;

        /// <summary>
        /// Returns true only if char.IsDigit holds for each of the size bytes starting at offset.
        /// Any exception, such as an index past the end of the buffer or a null buffer, is caught
        /// and gives false, so a buffer too short for the header is rejected instead of throwing.
        /// With size 0 the loop does not run and the result is true.
        /// </summary>
        public static bool CheckBytesAreDigits(byte[] theBuff, int offset, int size)
        {
            try
            {
                for (int a = offset; a < offset + size; a++)
                {
                    if (!char.IsDigit((char)theBuff[a]))
                    {
                        return false;
                    }
                }
            }

            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A header that is not ten digits returns true and leaves the PictureBox untouched.
        /// Exceptions during decoding are swallowed and also give true. A width or height below 2,
        /// or a height above 6000, clears the PictureBox image whatever quiet is; quiet only
        /// decides whether that case returns false.
        /// </summary>
        public static unsafe bool Draw(PictureBox outputPicture, byte[] buffer, int offset, View theType, bool quiet)
        {
            int subIndex, index, val;
            // Bytes per pixel in Format32bppRgb; each pixel's blue, green and red bytes get the
            // same value to make gray, and the fourth byte is not written.
            int pitch = 4;
            byte col = 0;
            byte col0 = 0;
            byte col1 = 0;
            byte col2 = 0;
            byte col3 = 0;
            int bufferPos = offset;
            int theSize = buffer.Length;
            // The ten header bytes must all be digits, otherwise the method leaves without
            // decoding anything.
            if (!CheckBytesAreDigits(buffer, bufferPos, 10))
            {
                return true;
            }
            // Each dimension is five ASCII digits, most significant first, so it ranges from 0 to
            // 99999; for example header bytes 0012800064 give width 128 and height 64.
            int width = Convert.ToInt32(buffer[bufferPos] - '0') * 10000 + Convert.ToInt32(buffer[bufferPos + 1] - '0') * 1000 + Convert.ToInt32(buffer[bufferPos + 2] - '0') * 100 + Convert.ToInt32(buffer[bufferPos + 3] - '0') * 10 + Convert.ToInt32(buffer[bufferPos + 4] - '0');
            int height = Convert.ToInt32(buffer[bufferPos + 5] - '0') * 10000 + Convert.ToInt32(buffer[bufferPos + 6] - '0') * 1000 + Convert.ToInt32(buffer[bufferPos + 7] - '0') * 100 + Convert.ToInt32(buffer[bufferPos + 8] - '0') * 10 + Convert.ToInt32(buffer[bufferPos + 9] - '0');
            // Pixel data starts right after the ten-digit header.
            bufferPos += 10;
            try
            {
                // Width has no limit here beyond its five digits; height is capped at 6000.
                if ((width > 1) && (height > 1) && (height <= 6000))
                {
                    // Five extra white rows sit at the top of the bitmap, and decoded rows start
                    // at row index margin.
                    int margin = 5;
                    Bitmap theBitmap = new Bitmap(width, height + margin, PixelFormat.Format32bppRgb);
                    // Locking gives pointer access to the pixel memory. Each row is reached
                    // through Stride, the bitmap's own row length in bytes, not through a length
                    // computed from the width.
                    BitmapData theBitmapData = theBitmap.LockBits(new Rectangle(0, 0, theBitmap.Width, theBitmap.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);

                    // Fill the whole bitmap with white
                    for (int indexA = 0; indexA < theBitmap.Height; indexA++)
                    {
                        byte* dest1 = ((byte*)theBitmapData.Scan0) + (indexA * theBitmapData.Stride);
                        for (subIndex = 0; subIndex < theBitmap.Width; subIndex++)
                        {
                            dest1[subIndex * pitch] = 255;
                            dest1[(subIndex * pitch) + 1] = 255;
                            dest1[(subIndex * pitch) + 2] = 255;
                        }
                    }


                    // Full is one bit per pixel with bit 7 as the leftmost pixel: a set bit draws
                    // black (0) and a clear bit draws white (255). Every row starts on a fresh
                    // byte, so a row uses width divided by 8, rounded up, bytes; width 10 uses 2
                    // bytes, and the low 6 bits of the second byte are ignored.
                    if (theType == View.Full)
                    {
                        for (index = margin; index < height + margin; index++)
                        {
                            byte* dest2 = ((byte*)theBitmapData.Scan0) + (index * theBitmapData.Stride);
                            // Once the buffer is used up, this ends the image and the remaining
                            // rows keep the white fill.
                            if (bufferPos >= theSize)
                            {
                                break;
                            }
                            // Each pass reads one buffer byte and draws up to eight pixels from
                            // it.
                            for (subIndex = 0; subIndex < width; subIndex += 8)
                            {
                                val = buffer[bufferPos];
                                for (col = 0; col < 8; col++)
                                {
                                    // Stops inside the last byte of a row at the row width, so its
                                    // unused bits never spill into the next row.
                                    if (subIndex + col >= width)
                                    {
                                        break;
                                    }
                                    if ((val & (1 << (7 - col))) > 0)
                                    {
                                        col1 = 0;
                                    }
                                    else
                                    {
                                        col1 = 255;
                                    }
                                    dest2[(subIndex + col) * pitch] = col1;
                                    dest2[((subIndex + col) * pitch) + 1] = col1;
                                    dest2[((subIndex + col) * pitch) + 2] = col1;
                                }
                                bufferPos++;
                                // Ends the row early when the data runs out; the check at the top
                                // of the next row then ends the image.
                                if (bufferPos >= theSize)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Large is two bits per pixel, four pixels per byte, with the top two bits
                        // leftmost. Level n gives gray 255 - n * 83, so levels 0 to 3 give 255,
                        // 172, 89 and 6. A row uses width divided by 4, rounded up, bytes.
                        if (theType == View.Large)
                        {
                            for (index = margin; index < height + margin; index++)
                            {
                                byte* dest = ((byte*)theBitmapData.Scan0) + ((index) * theBitmapData.Stride);
                                if (bufferPos >= theSize)
                                {
                                    break;
                                }
                                for (subIndex = 0; subIndex < width; subIndex += 4)
                                {
                                    val = buffer[bufferPos];
                                    col0 = (byte)(255 - (((val & 192) >> 6) * 83));
                                    dest[subIndex * pitch] = col0;
                                    dest[(subIndex * pitch) + 1] = col0;
                                    dest[(subIndex * pitch) + 2] = col0;
                                    col1 = (byte)(255 - (((val & 48) >> 4) * 83));
                                    // The first pixel of a group needs no bound check because
                                    // subIndex is already below width; the other three are skipped
                                    // once they pass the row end.
                                    if (subIndex + 1 < width)
                                    {
                                        dest[(subIndex + 1) * pitch] = col1;
                                        dest[((subIndex + 1) * pitch) + 1] = col1;
                                        dest[((subIndex + 1) * pitch) + 2] = col1;
                                    }
                                    col2 = (byte)(255 - (((val & 12) >> 2) * 83));
                                    if (subIndex + 2 < width)
                                    {
                                        dest[(subIndex + 2) * pitch] = col2;
                                        dest[((subIndex + 2) * pitch) + 1] = col2;
                                        dest[((subIndex + 2) * pitch) + 2] = col2;
                                    }
                                    col3 = (byte)(255 - ((val & 3) * 83));
                                    if (subIndex + 3 < width)
                                    {
                                        dest[(subIndex + 3) * pitch] = col3;
                                        dest[((subIndex + 3) * pitch) + 1] = col3;
                                        dest[((subIndex + 3) * pitch) + 2] = col3;
                                    }
                                    bufferPos++;
                                    if (bufferPos >= theSize)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Medium is four bits per pixel, two pixels per byte, with the high
                            // nibble leftmost. Gray is 255 - n * 16, so 0 gives white and 15 gives
                            // 15. A row uses width divided by 2, rounded up, bytes.
                            if (theType == View.Medium)
                            {
                                for (index = margin; index < height + margin; index++)
                                {
                                    byte* dest = ((byte*)theBitmapData.Scan0) + ((index) * theBitmapData.Stride);
                                    if (bufferPos >= theSize)
                                    {
                                        break;
                                    }
                                    for (subIndex = 0; subIndex < width; subIndex += 2)
                                    {
                                        val = buffer[bufferPos];
                                        col0 = (byte)(255 - (((val & 240) >> 4) * 16));
                                        dest[subIndex * pitch] = col0;
                                        dest[(subIndex * pitch) + 1] = col0;
                                        dest[(subIndex * pitch) + 2] = col0;
                                        col1 = (byte)(255 - ((val & 15) * 16));
                                        if (subIndex + 1 < width)
                                        {
                                            dest[(subIndex + 1) * pitch] = col1;
                                            dest[((subIndex + 1) * pitch) + 1] = col1;
                                            dest[((subIndex + 1) * pitch) + 2] = col1;
                                        }
                                        bufferPos++;
                                        if (bufferPos >= theSize)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Small takes one byte per pixel and clamps values above 63 to 63.
                                // Gray is 255 - 4 * val, so 0 gives 255 and 63 gives 3. A row uses
                                // exactly width bytes.
                                if (theType == View.Small)
                                {
                                    for (index = margin; index < height + margin; index++)
                                    {
                                        if (bufferPos >= theSize)
                                        {
                                            break;
                                        }
                                        byte* dest = ((byte*)theBitmapData.Scan0) + ((index) * theBitmapData.Stride);
                                        for (subIndex = 0; subIndex < width; subIndex++)
                                        {
                                            val = buffer[bufferPos];
                                            if (val > 63)
                                            {
                                                val = 63;
                                            }
                                            col0 = (byte)(255 - (val << 2));
                                            dest[subIndex * pitch] = col0;
                                            dest[(subIndex * pitch) + 1] = col0;
                                            dest[(subIndex * pitch) + 2] = col0;
                                            bufferPos++;
                                            if (bufferPos >= theSize)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The bits are unlocked before the bitmap is given to the PictureBox for
                    // display.
                    theBitmap.UnlockBits(theBitmapData);
                    // The previous image is held until the new one is assigned and is only then
                    // disposed, so the control is never left showing a disposed image.
                    Image temp = outputPicture.Image;
                    outputPicture.Image = theBitmap;
                    // The control takes the bitmap's size, including the five margin rows.
                    outputPicture.Width = theBitmap.Width;
                    outputPicture.Height = theBitmap.Height;
                    if (temp != null)
                    {
                        temp.Dispose();
                    }
                }
                else
                {
                    outputPicture.Image = null;
                    if (!quiet)
                    {
                        return false;
                    }
                }
            }
            catch
            {
            }
            return true;
        }
    }
}
