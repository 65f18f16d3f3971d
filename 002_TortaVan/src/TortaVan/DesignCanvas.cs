using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// FormDesign's design surface: the label at its size, each field drawn through BaseImage, the
    /// field selected by click, and the field changes FormLabelTree makes through it, with undo.
    /// </summary>
    public class DesignCanvas : Panel
    {
        public LabelDesign Label;
        /// <summary>
        /// Index into Label.Fields; -1 when no field is selected.
        /// </summary>
        public int SelectedIndex = -1;

        /// <summary>
        /// Raised when a field is selected, so the field tree can follow.
        /// </summary>
        public event EventHandler ImageSelected;
        /// <summary>
        /// Raised when a field is added, removed, changed or restored.
        /// </summary>
        public event EventHandler LabelChanged;

        /// <summary>
        /// One image per field of Label.Fields, in the same order; variables have no image.
        /// </summary>
        private List<BaseImage> images = new List<BaseImage>();
        /// <summary>
        /// Each field as it was when its image was made. Undo keeps these, because FormLabelTree
        /// stores its undo after it has changed the field.
        /// </summary>
        private List<LabelShape> drawnFields = new List<LabelShape>();

        public DesignCanvas(LabelDesign label)
        {
            BackColor = Color.White;
            DoubleBuffered = true;
            SetLabel(label);
        }

        /// <summary>
        /// Screen pixels per millimetre of label.
        /// </summary>
        public double PixelsPerMm
        {
            get { return Label.DisplayDPM > 0 ? Label.DisplayDPM : 5; }
        }

        /// <summary>
        /// Shows another label (a new or an opened one), sized to the label.
        /// </summary>
        public void SetLabel(LabelDesign label)
        {
            Label = label;
            SelectedIndex = -1;
            Size = new Size((int)(LabelDesign.LabelWidth * PixelsPerMm) + 1, (int)(LabelDesign.LabelHeight * PixelsPerMm) + 1);
            RebuildImages();
        }

        public void OnImageSelectedEvent(EventArgs e)
        {
            if (ImageSelected != null)
                ImageSelected(this, e);
        }

        /// <summary>
        /// Pushes what an undo needs onto the label's undo stack: Full keeps every field (with a
        /// closing record whose MultiLevel is their count), Partial and Remove the selected field,
        /// New the index of the field just added. StackPos is the field's index.
        /// </summary>
        public void StoreUndo(UndoType type)
        {
            if (type == UndoType.Full)
            {
                for (int i = 0; i < drawnFields.Count; i++)
                {
                    Label.Undo.Push(new UndoShape { Field = drawnFields[i].Clone(), StackPos = i, TypeUndo = type });
                }
                Label.Undo.Push(new UndoShape { MultiLevel = drawnFields.Count, TypeUndo = type });
            }
            else if (SelectedIndex >= 0 && SelectedIndex < drawnFields.Count)
            {
                UndoShape undo = new UndoShape { StackPos = SelectedIndex, TypeUndo = type };
                if (type != UndoType.New)
                    undo.Field = drawnFields[SelectedIndex].Clone();
                Label.Undo.Push(undo);
            }
        }

        /// <summary>
        /// Takes back the last stored change; false when there is none.
        /// </summary>
        public bool Undo()
        {
            if (Label.Undo.Count == 0)
                return false;

            UndoShape undo = Label.Undo.Pop();
            switch (undo.TypeUndo)
            {
                case UndoType.Full:
                    LabelShape[] fields = new LabelShape[undo.MultiLevel];
                    for (int i = 0; i < undo.MultiLevel; i++)
                    {
                        UndoShape field = Label.Undo.Pop();
                        fields[field.StackPos] = field.Field;
                    }
                    Label.Fields.Clear();
                    Label.Fields.AddRange(fields);
                    break;
                case UndoType.Partial:
                    Label.Fields[undo.StackPos] = undo.Field;
                    break;
                case UndoType.New:
                    Label.Fields.RemoveAt(undo.StackPos);
                    break;
                case UndoType.Remove:
                    Label.Fields.Insert(undo.StackPos, undo.Field);
                    break;
            }
            if (SelectedIndex >= Label.Fields.Count)
                SelectedIndex = -1;
            RebuildImages();
            OnLabelChanged();
            return true;
        }

        public void DeleteImage(int index)
        {
            Label.Fields.RemoveAt(index);
            if (images[index] != null && images[index].Image != null)
                images[index].Image.Dispose();
            images.RemoveAt(index);
            drawnFields.RemoveAt(index);
            if (SelectedIndex >= Label.Fields.Count)
                SelectedIndex = -1;
            OnLabelChanged();
        }

        /// <summary>
        /// Puts the field in at index and draws it. Text gets its bitmap made again, as its text,
        /// font or size may have changed; a changed variable redraws the fields that show it.
        /// </summary>
        public void AddImage(LabelShape shape, int index)
        {
            Label.Fields.Insert(index, shape);
            images.Insert(index, null);
            drawnFields.Insert(index, null);
            if (shape.Variable)
            {
                RebuildImages();
            }
            else
            {
                if (shape.Type == ShapeType.Text)
                    RenderText(shape);
                else if (shape.Type == ShapeType.Barcode)
                    RenderBarcode(shape);
                MakeImage(index);
                Invalidate();
            }
            OnLabelChanged();
        }

        /// <summary>
        /// Draws every field again; variables first, as the fields show their texts.
        /// </summary>
        public void RebuildImages()
        {
            foreach (BaseImage image in images)
            {
                if (image != null && image.Image != null)
                    image.Image.Dispose();
            }
            images.Clear();
            drawnFields.Clear();
            for (int i = 0; i < Label.Fields.Count; i++)
            {
                images.Add(null);
                drawnFields.Add(null);
            }
            for (int i = 0; i < Label.Fields.Count; i++)
            {
                if (Label.Fields[i].Variable)
                    MakeImage(i);
            }
            for (int i = 0; i < Label.Fields.Count; i++)
            {
                if (!Label.Fields[i].Variable)
                    MakeImage(i);
            }
            Invalidate();
        }

        private void MakeImage(int index)
        {
            LabelShape shape = Label.Fields[index];
            BaseImage image = new BaseImage(shape, Label.GetLabelDPM());
            drawnFields[index] = shape.Clone();
            if (shape.Variable || image.Image == null)
                return;
            double scale = PixelsPerMm / Label.GetLabelDPM();
            image.Bounds = new Rectangle((int)(shape.GetX() * PixelsPerMm), (int)(shape.GetY() * PixelsPerMm),
                (int)(image.Image.Width * scale) + 1, (int)(image.Image.Height * scale) + 1);
            images[index] = image;
        }

        /// <summary>
        /// Makes a text field's bitmap at the label's resolution: the printed data for a PC font,
        /// only the field's size for a printer (internal) font.
        /// </summary>
        private void RenderText(LabelShape shape)
        {
            using (Bitmap bitmap = BaseImage.TexttoBitmap(Autocode.DisplayText(shape.Text), shape.FontName, shape.FontSize, shape.Bold,
                shape.Italic, shape.Underline, shape.InverseVideo, Label.GetLabelDPM(), ref shape.LineSpacing, shape.Alignment))
            {
                if (!shape.Internal)
                    SetBitmapData(shape, bitmap);
                shape.SetW(bitmap.Width / Label.GetLabelDPM());
                shape.SetH(bitmap.Height / Label.GetLabelDPM());
            }
        }

        /// <summary>
        /// The printer makes the barcode itself; the bitmap in the label shows it on screen. It is
        /// made unturned at the field's size, from the text its variables show now.
        /// </summary>
        private void RenderBarcode(LabelShape shape)
        {
            bool turned = shape.Rotation == 90 || shape.Rotation == 270;
            int width = (int)((turned ? shape.GetH() : shape.GetW()) * Label.GetLabelDPM());
            int height = (int)((turned ? shape.GetW() : shape.GetH()) * Label.GetLabelDPM());
            Bitmap bitmap;
            try
            {
                ZXing.BarcodeWriter writer = new ZXing.BarcodeWriter();
                writer.Format = ZXing.BarcodeFormat.CODE_128;
                foreach (ZXing.BarcodeFormat format in Enum.GetValues(typeof(ZXing.BarcodeFormat)))
                {
                    if (!String.IsNullOrEmpty(shape.BarType) && shape.BarType.StartsWith(format.ToString().Replace("_", string.Empty)))
                        writer.Format = format;
                }
                writer.Options = new ZXing.Common.EncodingOptions { Width = width, Height = height, Margin = 0, PureBarcode = !shape.HumanReadable };
                bitmap = writer.Write(Autocode.DisplayText(shape.Text));
            }
            catch (Exception)
            {
                // Text the barcode type cannot hold is shown as an empty box.
                bitmap = new Bitmap(Math.Max(width, 1), Math.Max(height, 1));
            }
            using (bitmap)
            {
                SetBitmapData(shape, bitmap);
            }
        }

        private static void SetBitmapData(LabelShape shape, Bitmap bitmap)
        {
            shape.UncompressedData = LabelDesign.BitmapToData(bitmap);
            shape.CompressedData = LossLess.LZCompress(shape.UncompressedData);
            shape.RW = bitmap.Width;
            shape.RH = bitmap.Height;
        }

        private void OnLabelChanged()
        {
            if (LabelChanged != null)
                LabelChanged(this, EventArgs.Empty);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The field drawn last lies on top, so it is found first.
            SelectedIndex = -1;
            for (int i = images.Count - 1; i >= 0; i--)
            {
                if (images[i] != null && images[i].HitTest(e.X, e.Y))
                {
                    SelectedIndex = i;
                    break;
                }
            }
            OnImageSelectedEvent(EventArgs.Empty);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < images.Count; i++)
            {
                if (images[i] != null)
                    e.Graphics.DrawImage(images[i].Image, images[i].Bounds);
            }
            if (SelectedIndex >= 0 && SelectedIndex < images.Count && images[SelectedIndex] != null)
            {
                using (Pen pen = new Pen(Color.Red, 2))
                    e.Graphics.DrawRectangle(pen, images[SelectedIndex].Bounds);
            }
        }
    }
}
