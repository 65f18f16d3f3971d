/*
 * Turns a label shape into a black-on-white bitmap and keeps the screen rectangle used for hit and
 * overlap tests. The constructor calls DrawImage, which picks one of three paths. Barcodes,
 * graphics and fixed text are unpacked from stored 1-bit rows. Geometric shapes are drawn with
 * GDI+. Internal non-variable text goes through TexttoBitmap after CheckFontStyles has dropped
 * styles the font lacks. Each redraw disposes the previous bitmap and, for a positive Rotation,
 * replaces the result with a RotateImage copy, while GetCharWidth reads per-character ABC widths
 * through native GDI calls in coredll.dll.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace TortaVan
{
    public class BaseImage
    {

        /// <summary>
        /// Colour of drawn marks; inverse-video text swaps the two colours, filling its box in this
        /// colour and drawing the glyphs in TransparentColor.
        /// </summary>
        public static readonly Color MaskColor = Color.Black;
        /// <summary>
        /// Background colour: new bitmaps are cleared to it, and the stored-data path presets every
        /// byte to 255, which gives the same white.
        /// </summary>
        public static readonly Color TransparentColor = Color.White;
        /// <summary>
        /// Laid out like the native ABC record, with signed A and C spacing around an unsigned B
        /// glyph width, packed with no padding so the three 32-bit fields sit back to back as
        /// GetCharABCWidths writes them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct ABC
        {
            public Int32 abcA;
            public UInt32 abcB;
            public Int32 abcC;
        }
        /// <summary>
        /// Native GDI entry points; GetCharWidth ignores SelectObject's return value, the
        /// previously selected object.
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern IntPtr SelectObject(IntPtr handleDC, IntPtr handleObj);
        [DllImport("coredll.dll", SetLastError = true)]
        private static extern int DeleteObject(IntPtr handleObj);
        [DllImport("coredll.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool GetCharABCWidths(IntPtr hdc, uint firstChar, uint lastChar, [Out] ABC[] lpabc);

        /// <summary>
        /// Current rendered bitmap, owned by this object: DrawImage disposes it before replacing
        /// it.
        /// </summary>
        protected Bitmap image;
        /// <summary>
        /// Position used by HitTest and IntersectTest; only the Bounds setter changes it, so it
        /// stays empty until a caller assigns it.
        /// </summary>
        protected Rectangle bounds = Rectangle.Empty;

        /// <summary>
        /// Renders at once, so Image is ready after construction, or null when the shape yields no
        /// bitmap.
        /// </summary>
        public BaseImage(LabelShape newShape, double resolution)
        {
            DrawImage(newShape, resolution);
        }
        public Bitmap Image
        {
            get { return image; }
            // Assigning here replaces the bitmap without disposing the old one, unlike DrawImage.
            set { image = value; }
        }
        public Rectangle Bounds
        {
            get { return bounds; }
            set { bounds = value; }
        }
        /// <summary>
        /// Returns a new 32bpp copy turned by 90, 180 or 270 degrees; the caller still owns the
        /// original. For 90, source pixel (x, y) lands at row x, column outW-1-y, a clockwise turn:
        /// in a 4x2 source, (0,0) goes to the top-right of the 2x4 result.
        /// </summary>
        private static Bitmap RotateImage(long rotationAngle, Bitmap originalBitmap)
        {
            Bitmap outBitmap;
            if (rotationAngle == 180)
            {
                // 180 degree - use the same dimensions
                outBitmap = new Bitmap(originalBitmap.Width, originalBitmap.Height, PixelFormat.Format32bppRgb);
            }
            else
            {
                // 90 and 270 degree - invert the width/height
                outBitmap = new Bitmap(originalBitmap.Height, originalBitmap.Width, PixelFormat.Format32bppRgb);
            }
            int outW = outBitmap.Width;
            int outH = outBitmap.Height;
            int inW = originalBitmap.Width;
            int inH = originalBitmap.Height;

            // These will be used to calculate the index of the pixel to fetch
            int widthIndex = outW - 1;
            int heightIndex = outH - 1;

            // Locking both in 32bpp RGB gives one int per pixel and rows exactly width*4 bytes
            // long, so pixel (x, y) is index x + y*width in either buffer.
            BitmapData srcData = originalBitmap.LockBits(new Rectangle(0, 0, inW, inH), ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb);
            BitmapData outData = outBitmap.LockBits(new Rectangle(0, 0, outBitmap.Width, outBitmap.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppRgb);
            unsafe
            {
                int* srcPixelsP = (int*)srcData.Scan0.ToPointer();
                int* outPixelsP = (int*)outData.Scan0.ToPointer();
                switch (rotationAngle)
                {
                    case 90:
                        // In every case the loop variables walk the source: outY is the source row
                        // and outX the source column.
                        for (int outY = 0; outY < inH; outY++)
                        {
                            int colOffset = widthIndex - outY;
                            for (int outX = 0; outX < inW; outX++)
                            {
                                // Calculate the input index
                                int inIndex = outX + outY * inW;

                                // Calculate the output index
                                int row = outX;
                                int col = colOffset + row * outW;

                                outPixelsP[col] = srcPixelsP[inIndex];
                            }
                        }
                        break;
                    case 180:
                        for (int outY = 0; outY < inH; outY++)
                        {
                            // 180 mirrors both axes, sending (x, y) to (outW-1-x, outH-1-y), so in
                            // a 4x2 image (0,0) lands at (3,1).
                            int rowOffset = (heightIndex - outY) * outW;
                            for (int outX = 0; outX < inW; outX++)
                            {
                                // Calculate the input index
                                int inIndex = outX + outY * inW;

                                // Calculate the output index
                                int col = widthIndex - outX;
                                int outIndex = col + rowOffset;

                                outPixelsP[outIndex] = srcPixelsP[inIndex];
                            }
                        }
                        break;
                    case 270:
                        for (int outY = 0; outY < inH; outY++)
                        {
                            // 270 sends (x, y) to row outH-1-x, column y, a counter-clockwise
                            // turn: in a 4x2 source, (0,0) goes to the bottom-left of the 2x4
                            // result.
                            int rowOffset = outY;
                            for (int outX = 0; outX < inW; outX++)
                            {
                                // Calculate the input index
                                int inIndex = outX + outY * inW;

                                // Calculate the output index
                                int col = heightIndex - outX;
                                int outIndex = rowOffset + col * outW;

                                outPixelsP[outIndex] = srcPixelsP[inIndex];
                            }
                        }
                        break;
                }
            }
            // Unlock the bitmap data
            originalBitmap.UnlockBits(srcData);
            outBitmap.UnlockBits(outData);
            return outBitmap;
        }
        /// <summary>
        /// Clears each requested style the font family lacks, writing the change back into
        /// theShape, and returns false if any changed. theError starts with the font name and " - "
        /// and gains one word per dropped style, such as "Italic ".
        /// </summary>
        public bool CheckFontStyles(LabelShape theShape, out string theError)
        {
            bool retVal = true;

            theError = theShape.FontName + " - ";
            FontFamily theFont = new FontFamily(theShape.FontName);
            if (theShape.Bold && !theFont.IsStyleAvailable(FontStyle.Bold))
            {
                theShape.Bold = false;
                retVal = false;
                theError += "Bold ";
            }
            // Runs after the Bold check, so if the family also lacks Regular, Bold is set back on;
            // a bold-only family with Bold off ends with Bold true and "Regular " in the message.
            if (!theShape.Bold && !theFont.IsStyleAvailable(FontStyle.Regular))
            {
                theShape.Bold = true;
                retVal = false;
                theError += "Regular ";
            }
            if (theShape.Italic && !theFont.IsStyleAvailable(FontStyle.Italic))
            {
                theShape.Italic = false;
                retVal = false;
                theError += "Italic ";
            }
            if (theShape.Underline && !theFont.IsStyleAvailable(FontStyle.Underline))
            {
                theShape.Underline = false;
                retVal = false;
                theError += "Underline ";
            }
            return retVal;
        }

        /// <summary>
        /// Renders multi-line text as glyphs on white, one DrawString per line, and returns a
        /// bitmap the caller owns. lineSpacing is in and out: a negative value whose magnitude
        /// exceeds the font height is raised to minus that height, and the clamped value reaches
        /// the caller.
        /// </summary>
        public static Bitmap TexttoBitmap(string text, string fontName, long fontSize, bool bold, bool italic, bool underline, bool inverseVideo, double resolution,
            ref int lineSpacing, string Alignment)
        {
            Int32 lineCount;

            // A throwaway 1x1 bitmap supplies a Graphics for DPI and measuring; both are disposed
            // before the real bitmap is made.
            Bitmap image = new Bitmap(1, 1);
            Graphics g = Graphics.FromImage(image);
            // The point size is fontSize*resolution divided by pixels per millimetre; fontSize 3,
            // resolution 8 and DpiY 96 give 24 / 3.78, about 6.35.
            Font TheFont = new Font(new FontFamily(fontName), (float)(fontSize * resolution / (g.DpiY / 25.4)),
                ((bold ? FontStyle.Bold : FontStyle.Regular) | (italic ? FontStyle.Italic : FontStyle.Regular)
                    | (underline ? FontStyle.Underline : FontStyle.Regular)));
            // "\r\n" is listed first so a CRLF splits once, not twice; with
            // StringSplitOptions.None empty lines are kept and empty text still counts as one
            // line.
            String[] lines = text.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                        lineCount = lines.Length;
            // A layout width of 0 means no wrapping; the measured width is widened by 3%, and by
            // one more pixel when the bitmap is made.
            SizeF sz = g.MeasureString(text, TheFont, 0, StringFormat.GenericTypographic);
            sz.Width *= 1.03f;
            image.Dispose();
            g.Dispose();
            if (TheFont.Height < -lineSpacing)
            {
                lineSpacing = -TheFont.Height;
            }

            // The height is one font height per line, plus spacing between lines, plus one: font
            // height 20, three lines and spacing 4 give 60 + 8 + 1 = 69 pixels.
            image = new Bitmap((int)sz.Width + 1, TheFont.Height * lineCount + lineSpacing * (lineCount - 1) + 1);
            g = Graphics.FromImage(image);
            g.Clear(TransparentColor);
            Brush FillBrush;
            FillBrush = inverseVideo ? new SolidBrush(TransparentColor) : new SolidBrush(MaskColor);

            if (inverseVideo)
            {
                using (Brush MaskBrush = new SolidBrush(MaskColor))
                {
                    // The filled box uses the measured size, not the line-count height computed
                    // for the bitmap.
                    g.FillRectangle(MaskBrush, new Rectangle(0, 0, (int)sz.Width, (int)sz.Height));
                }
            }
            float xoffset = 0f;
            StringFormat Format = StringFormat.GenericTypographic;
            // Alignment is compared case-sensitively; any other value, null included, is
            // left-aligned. The x position is the anchor the format aligns to: the middle of the
            // box for CENTER and its right edge for RIGHT, so a 200-pixel box centres on x = 100.
            if (Alignment == "CENTER")
            {
                Format.Alignment = StringAlignment.Center;
                xoffset = sz.Width / 2;
            }
            else if (Alignment == "RIGHT")
            {
                Format.Alignment = StringAlignment.Far;
                xoffset = sz.Width;
            }
            else
            {
                Format.Alignment = StringAlignment.Near;
                xoffset = 0;
            }
            float yoffset = 0;
            for (int idx = 0; idx < lineCount; idx++)
            {
                g.DrawString(lines[idx], TheFont, FillBrush, xoffset, yoffset, Format);
                // Lines advance by font height plus lineSpacing, matching the bitmap height
                // computed above.
                yoffset += TheFont.Height + lineSpacing;
            }
            FillBrush.Dispose();
            g.Dispose();

            return image;
        }

        /// <summary>
        /// Selects a clone of the font as a native HFONT into the Graphics' device context and asks
        /// GDI for ABC widths from ch to ch2. The result array holds one entry, so the value
        /// returned is the first character's. The HFONT is deleted and the DC released before
        /// returning, and the Graphics can't be drawn on while the DC is held.
        /// </summary>
        public static ABC GetCharWidth(char ch, char ch2, Font font, Graphics graphics)
        {
            ABC[] abc = new ABC[1];
            IntPtr hdc = graphics.GetHdc();
            IntPtr hfont = ((Font)font.Clone()).ToHfont();
            SelectObject(hdc, hfont);
            GetCharABCWidths(hdc, ch, ch2, abc);
            DeleteObject(hfont);
            graphics.ReleaseHdc(hdc);
            return abc[0];
        }

        /// <summary>
        /// Rebuilds image from the shape. Stored data keeps its own RW by RH pixel size, while
        /// drawn shapes and text are scaled by resolution.
        /// </summary>
        public void DrawImage(LabelShape newShape, double resolution)
        {
            Bitmap oldImage = image;

            if (newShape.Type == ShapeType.Barcode || newShape.Type == ShapeType.Graphic ||
                (newShape.Type == ShapeType.Text && !newShape.Internal && !newShape.Variable))
            {
                // Barcodes, graphics and fixed text come from stored 1-bit data. If that data is
                // null, no new bitmap is made, and image is cleared below.
                if ((newShape.Type != ShapeType.Text || (!newShape.Internal && !newShape.Variable)) && newShape.UncompressedData != null)
                {
                    Int32 j, i;
                    int idx = 0;
                    Int32 yOffset, xOffset;
                    Int32 imageWidth = newShape.RW;
                    Int32 imageHeight = newShape.RH;
                    byte by = 0;

                    image = new Bitmap(imageWidth, imageHeight, PixelFormat.Format32bppRgb);
                    // Four bytes per pixel in blue, green, red and unused order, all preset to 255
                    // so every pixel starts white.
                    byte[] iData = new byte[(imageWidth * imageHeight) << 2];
                    for (i = 0; i < iData.Length; i++)
                        iData[i] = (byte)255;
                    // Any exception during unpacking is swallowed, and whatever reached iData
                    // before it is still copied into the bitmap.
                    try
                    {
                        for (j = 0; j < imageHeight; j++)
                        {
                            yOffset = j * imageWidth;
                            // Each source byte covers eight pixels, so a row consumes its width
                            // divided by 8, rounded up, in bytes. Once the data runs out, every
                            // remaining row stops at once and stays white.
                            for (i = 0; i < imageWidth; i = i + 8)
                            {
                                if (idx > newShape.UncompressedData.Length - 1)
                                {
                                    break;
                                }
                                by = newShape.UncompressedData[idx++];

                                int xOff = yOffset + i;
                                xOff <<= 2;
                                // ib runs over the three colour bytes of a pixel. The most
                                // significant bit is the leftmost pixel, so 0xA0 blackens pixels i
                                // and i+2, at byte offsets 0 and 8.
                                for (int ib = 0; ib < 3; ib++)
                                {
                                    if ((by & 0x01) == 1)
                                    {
                                        iData[ib + 28 + xOff] = (byte)0;
                                    }
                                    if ((by & 0x02) == 2)
                                    {
                                        iData[ib + 24 + xOff] = (byte)0;
                                    }
                                    if ((by & 0x04) == 4)
                                    {
                                        iData[ib + 20 + xOff] = (byte)0;
                                    }
                                    if ((by & 0x08) == 8)
                                    {
                                        iData[ib + 16 + xOff] = (byte)0;
                                    }
                                    if ((by & 0x10) == 16)
                                    {
                                        iData[ib + 12 + xOff] = (byte)0;
                                    }
                                    if ((by & 0x20) == 32)
                                    {
                                        iData[ib + 8 + xOff] = (byte)0;
                                    }
                                    if ((by & 0x40) == 64)
                                    {
                                        iData[ib + 4 + xOff] = (byte)0;
                                    }
                                    if ((by & 0x80) == 128)
                                    {
                                        iData[ib + xOff] = (byte)0;
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                    // A single copy into the locked bits relies on rows being exactly width*4
                    // bytes, which holds for 32bpp.
                    BitmapData bitmapData1 = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, image.PixelFormat);
                    Marshal.Copy(iData, 0, bitmapData1.Scan0, iData.Length);
                    image.UnlockBits(bitmapData1);
                }
            }
            else
            {
                if (newShape.Type != ShapeType.Text && newShape.Type != ShapeType.Barcode)
                {
                    // Sizes are pixels, resolution times shape units, and the pen is one pixel
                    // wider than the scaled LineSize: resolution 8 and LineSize 0.5 give penWidth
                    // 5 and offset 3.
                    int penWidth = (int)(resolution * newShape.LineSize) + 1;
                    int width = (int)(resolution * newShape.GetW());
                    int height = (int)(resolution * newShape.GetH());
                    int offset = (penWidth + 1) / 2;

                    int radius = (int)(resolution * newShape.GetRadius());
                    // A line's bitmap spans the shape in its direction but is only penWidth+2
                    // pixels thick across it; Direction 0 is horizontal.
                    if (newShape.Type == ShapeType.Line)
                    {
                        if (newShape.Direction == 0L)
                            height = penWidth + 2;
                        else
                            width = penWidth + 2;
                    }
                    //Make the bitmaps
                    image = new Bitmap(width + 1, height + 1);
                    using (Graphics g = Graphics.FromImage(image))
                    {
                        g.Clear(TransparentColor);
                        switch (newShape.Type)
                        {
                            // GDI+ centres a stroke on its path, so outlines are inset by about
                            // half the pen width and shrunk by penWidth to stay inside the bitmap,
                            // while fills cover the full width by height.
                            case ShapeType.Rectangle:
                                using (Pen maskPen = new Pen(MaskColor, penWidth))
                                    g.DrawRectangle(maskPen, offset, offset, width - penWidth,
                                       height - penWidth);
                                break;
                            case ShapeType.FillRectangle:
                                using (Brush maskBrush = new SolidBrush(MaskColor))
                                    g.FillRectangle(maskBrush, 0, 0, width, height);
                                break;
                            case ShapeType.Rounded:
                                using (Pen maskPen = new Pen(MaskColor, penWidth))
                                    ShapeDrawing.DrawRoundedRectangle(g, maskPen,
                                    new Rectangle(penWidth / 2, penWidth / 2, width - penWidth,
                                       height - penWidth), radius);
                                break;
                            case ShapeType.FillRounded:
                                using (Brush maskBrush = new SolidBrush(MaskColor))
                                    ShapeDrawing.FillRoundedRectangle(g, maskBrush,
                                    new Rectangle(0, 0, width, height), radius);
                                break;
                            case ShapeType.Circle:
                                using (Pen maskPen = new Pen(MaskColor, penWidth))
                                    g.DrawEllipse(maskPen, offset, offset, width - penWidth,
                                            height - penWidth);
                                break;
                            case ShapeType.FillCircle:
                                using (Brush maskBrush = new SolidBrush(MaskColor))
                                    g.FillEllipse(maskBrush, 0, 0, width, height);
                                break;
                            case ShapeType.Ellipse:
                                using (Pen maskPen = new Pen(MaskColor, penWidth))
                                    g.DrawEllipse(maskPen, offset, offset, width - penWidth,
                                            height - penWidth);
                                break;
                            case ShapeType.FillEllipse:
                                using (Brush maskBrush = new SolidBrush(MaskColor))
                                    g.FillEllipse(maskBrush, 0, 0, width, height);
                                break;
                            // The line runs through its thin bitmap at y = offset (or x = offset),
                            // from pixel 1 to the far edge.
                            case ShapeType.Line:
                                using (Pen maskPen = new Pen(MaskColor, penWidth))
                                    if (newShape.Direction == 0L)
                                        g.DrawLine(maskPen, 1, offset, width, offset);
                                    else
                                        g.DrawLine(maskPen, offset, 1, offset, height);
                                break;
                        }
                    }
                }
                if (newShape.Type == ShapeType.Text)
                {
                    // The display text is computed before the Variable check because variable text
                    // stores it even though no bitmap is made.
                    string displayText = Autocode.DisplayText(newShape.Text);
                    if (!newShape.Variable)
                    {
                        string theError;
                        // The shape's styles are corrected before rendering and a popup lists the
                        // dropped ones; rendering goes on with the corrected styles.
                        if (!CheckFontStyles(newShape, out theError))
                        {
                            FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[60], theError, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        // LineSpacing is passed by ref, so a clamped spacing is written back into
                        // the shape.
                        image = TexttoBitmap(displayText, newShape.FontName, newShape.FontSize, newShape.Bold,
                            newShape.Italic, newShape.Underline, newShape.InverseVideo, resolution,
                            ref newShape.LineSpacing, newShape.Alignment);
                    }
                    else
                    {
                        // Variable text makes no bitmap here; it only stores the text, so image
                        // is cleared below.
                        newShape.VariableText = displayText;
                    }
                }
            }
            // The old bitmap is disposed; when no new one was made, image is cleared rather
            // than left pointing at a disposed bitmap.
            if (oldImage == image)
                image = null;
            if (oldImage != null)
                oldImage.Dispose();

            // Rotation happens only when a bitmap exists, and the unrotated intermediate is
            // disposed once the rotated copy is made.
            if (newShape.Rotation > 0 && image != null)
            {
                Bitmap oldImage2 = image;
                image = RotateImage(newShape.Rotation, image);
                if (oldImage2 != null)
                    oldImage2.Dispose();
            }
        }
        /// <summary>
        /// Rectangle.Contains excludes the right and bottom edges, so bounds (10,10,5,5) hits x and
        /// y from 10 to 14; empty bounds never hit.
        /// </summary>
        public bool HitTest(int x, int y)
        {
            return bounds.Contains(x, y);
        }
        /// <summary>
        /// Rectangles that only touch along an edge do not count as intersecting.
        /// </summary>
        public bool IntersectTest(Rectangle theRect)
        {
            return bounds.IntersectsWith(theRect);
        }
    }
}
