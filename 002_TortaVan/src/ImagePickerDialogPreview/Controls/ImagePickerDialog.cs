/*
 * Shows each image file found directly in ImagesDirectoryPath as a clickable thumbnail and lets
 * the user pick one. The designer's timer fires once after startup, stops itself, builds the
 * thumbnails in LoadThumbnails on a task, then adds them to the flow panel, hides the loading
 * label and sets up the custom scroll bar. Each thumbnail is an outer panel holding an inner
 * panel, which holds a picture box and a label whose Tag carries the full file path. A mouse-down
 * on any of the four marks the outer panel ForestGreen and copies that path into ImagePath. The OK
 * button sets DialogResult, after which callers read ImagePath or SelectedImage.
 */
using CustomComboBoxPreview.Custom_Controls;
using TortaVan;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ImagePickerDialogPreview.Controls
{
    public partial class ImagePickerDialog : Form
    {
        /// <summary>
        /// Path of the chosen file; null until a thumbnail is pressed.
        /// </summary>
        public string ImagePath { get; set; }

        public Image SelectedImage
        {
            get
            {
                // Each read opens a new Bitmap from the file, so the caller owns the returned
                // image and should dispose it.
                if (this.ImagePath == null)
                {
                    return null;
                }
                else
                {
                    return new Bitmap(this.ImagePath);
                }
            }
        }

        public string ImagesDirectoryPath { get; }

        public ImagePickerDialog(string _ImagesDirectoryPath)
        {
            InitializeComponent();
            // The loading label covers the thumbnail area until timerRepaint_Tick hides it.
            lblLoading.Visible = true;
            lblLoading.BringToFront();
            this.ImagesDirectoryPath = _ImagesDirectoryPath;
        }

        private void Thumbnail_MouseDown(object sender, MouseEventArgs e)
        {
            ResetAllSelectionColors();
            if (sender is Panel)
            {
                var selectedPanel = sender as Panel;
                // The branches tell the two panel levels apart by the name prefixes set in
                // LoadThumbnails: pnlContainer_ for the outer panel and pnlThumbnail_ for the
                // inner one. The outer panel's first child Panel is the inner one.
                if (selectedPanel.Name.Contains("pnlContainer"))
                {
                    selectedPanel.BackColor = Color.ForestGreen;
                    Panel pnlThumbnailContainer = selectedPanel.Controls.OfType<Panel>().FirstOrDefault();
                    Label lblThumbnailContainer = pnlThumbnailContainer.Controls.OfType<Label>().FirstOrDefault();
                    ImagePath = lblThumbnailContainer.Tag.ToString();
                }
                else if (selectedPanel.Name.Contains("pnlThumbnail"))
                {
                    var pnlContainer = selectedPanel.Parent as Panel;
                    pnlContainer.BackColor = Color.ForestGreen;
                    Panel pnlThumbnailContainer = sender as Panel;
                    Label lblThumbnailContainer = pnlThumbnailContainer.Controls.OfType<Label>().FirstOrDefault();
                    ImagePath = lblThumbnailContainer.Tag.ToString();
                }
            }
            else if (sender is Label)
            {
                // A label or picture box sits in the inner panel, so the outer panel is two
                // parents up.
                var selectedLabel = sender as Label;
                var pnlThumbnailContainer = selectedLabel.Parent as Panel;
                var pnlContainer = pnlThumbnailContainer.Parent as Panel;
                pnlContainer.BackColor = Color.ForestGreen;
                ImagePath = selectedLabel.Tag.ToString();
            }
            else if (sender is PictureBox)
            {
                var selectedPictureBox = sender as PictureBox;
                var pnlThumbnailContainer = selectedPictureBox.Parent as Panel;
                var pnlContainer = pnlThumbnailContainer.Parent as Panel;

                pnlContainer.BackColor = Color.ForestGreen;
                Label lblThumbnailContainer = pnlThumbnailContainer.Controls.OfType<Label>().FirstOrDefault();
                ImagePath = lblThumbnailContainer.Tag.ToString();
            }

            btnChoose.Enabled = true;
        }

        private void ResetAllSelectionColors()
        {
            // Only top-level thumbnail panels are checked, and ForestGreen is the selection
            // marker, so any outer panel with that color is reset to white.
            var listOfThumbnailContainer = fpnlThumbnailContainer.Controls.OfType<Panel>().ToList();
            foreach (var thumbnailContainer in listOfThumbnailContainer)
            {
                if (thumbnailContainer.BackColor == Color.ForestGreen)
                {
                    thumbnailContainer.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Flattens an image onto a solid color: the 24-bit result has no alpha, is cleared to the
        /// background, and the source is blended over it. Copying the source resolution keeps
        /// DrawImage at one pixel per pixel, since drawing at a point scales by the DPI ratio.
        /// </summary>
        public static Bitmap ReplaceTransparency(Bitmap bitmap, Color background)
        {
            Bitmap result = new Bitmap(bitmap.Size.Width, bitmap.Size.Height, PixelFormat.Format24bppRgb);
            result.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(background);
                g.CompositingMode = CompositingMode.SourceOver;
                g.DrawImage(bitmap, 0, 0);
            }

            return result;
        }

        public static List<string> GetImagesFrom(string searchFolder)
        {
            List<string> filesFound = new List<string>();
            List<string> searchPatterns = new List<string>();

            searchPatterns.Add("jpg");
            searchPatterns.Add("jpeg");
            searchPatterns.Add("png");
            searchPatterns.Add("gif");
            searchPatterns.Add("tiff");
            searchPatterns.Add("bmp");
            searchPatterns.Add("svg");

            foreach (var searchPattern in searchPatterns)
            {
                // One search per extension, top folder only, so results are grouped by extension
                // in the listed order; GetFiles throws if the folder does not exist.
                filesFound.AddRange(Directory.GetFiles(searchFolder, string.Format("*.{0}", searchPattern), SearchOption.TopDirectoryOnly));
            }

            return filesFound.ToList();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// async void lets the tick await the load without blocking the UI thread; the continuation
        /// resumes on the UI thread, where the panels are added. Disabling and disposing the timer
        /// makes this a one-shot load.
        /// </summary>
        private async void timerRepaint_Tick(object sender, EventArgs e)
        {
            (sender as Timer).Enabled = false;
            (sender as Timer).Dispose();

            Task<List<Panel>> taskList = new Task<List<Panel>>(() => { return LoadThumbnails(); });
            taskList.Start();

            List<Panel> result;
            try
            {
                // A failure of the whole load, such as a missing directory, becomes an empty
                // gallery instead of an exception.
                result = await taskList;
            }
            catch (Exception)
            {
                result = new List<Panel>();
            }
            this.fpnlThumbnailContainer.Controls.AddRange(result.ToArray());
            lblLoading.Visible = false;
            lblLoading.SendToBack();

            // Runs again now that the panel holds the thumbnails; the Load handler ran it while
            // the panel was empty.
            customScrollBarVertical.SetParentFlowLayoutPanelScrollProperties(fpnlThumbnailContainer, true);

            GC.Collect();
        }

        private List<Panel> LoadThumbnails()
        {
            var listOfThumbnails = new List<Panel>();
            try
            {
                var listOfImagesPath = ImagePickerDialog.GetImagesFrom(this.ImagesDirectoryPath);
                Font lblFont = new Font("Verdana", 10);
                // Label height is the font's line height plus 6, with a minimum of 20: a line
                // height of 16.2 gives 22.2, which Convert.ToInt32 rounds to 22.
                var lblHeight = Convert.ToInt32((lblFont.GetHeight() + 6) > 20 ? (lblFont.GetHeight() + 6) : 20);
                for (int count = 0; count < listOfImagesPath.Count; count++)
                {
                    try
                    {
                        var imageFile = listOfImagesPath[count];

                        Panel pnlThumbnailContainer = new Panel();
                        pnlThumbnailContainer.Name = $"pnlContainer_{count}";
                        pnlThumbnailContainer.BackColor = Color.White;
                        // The 150-pixel square outer panel shows a 3-pixel border of its own color
                        // around the 144-pixel inner panel, and that border is the visible green
                        // selection frame.
                        pnlThumbnailContainer.Size = new Size(150, 150);
                        pnlThumbnailContainer.Margin = new Padding(6);

                        Panel pnlThumbnail = new Panel();
                        pnlThumbnail.Parent = pnlThumbnailContainer;
                        pnlThumbnail.Name = $"pnlThumbnail_{count}";
                        pnlThumbnail.Location = new Point(3, 3);
                        pnlThumbnail.Size = new Size(pnlThumbnailContainer.Width - 6, pnlThumbnailContainer.Height - 6);
                        pnlThumbnail.BackColor = Color.White;

                        Label lblImagePath = new Label();
                        lblImagePath.Parent = pnlThumbnail;
                        lblImagePath.Name = $"lblImagePath_{count}";
                        lblImagePath.Dock = DockStyle.Bottom;
                        lblImagePath.Tag = imageFile;
                        lblImagePath.Text = Path.GetFileName(imageFile);
                        lblImagePath.TextAlign = ContentAlignment.MiddleCenter;

                        lblImagePath.Font = lblFont;
                        lblImagePath.AutoSize = false;
                        lblImagePath.Height = lblHeight;

                        PictureBox pbItemContainer = new PictureBox()
                        {
                            Parent = pnlThumbnail,
                            Name = $"pbImageContainer_{count}",
                            SizeMode = PictureBoxSizeMode.Zoom,
                            Location = new Point(3, 3)
                        };
                        // The picture box gets the inner panel's height minus its 3-pixel top
                        // inset, 3 pixels of spacing and the label: 144 - (6 + 22) = 116 with a
                        // 22-pixel label.
                        var pbHeight = pnlThumbnail.Height - (6 + lblImagePath.Height);
                        pbItemContainer.Size = new Size(pnlThumbnail.Width - 6, pbHeight);
                        // If the file cannot be read as a Bitmap this throws, and the catch below
                        // drops the thumbnail, so the list holds only images that loaded.
                        pbItemContainer.Image = new Bitmap(imageFile);

                        // All four levels share one handler, so a press anywhere on the thumbnail
                        // selects it.
                        pnlThumbnailContainer.MouseDown += Thumbnail_MouseDown;
                        pnlThumbnail.MouseDown += Thumbnail_MouseDown;
                        lblImagePath.MouseDown += Thumbnail_MouseDown;
                        pbItemContainer.MouseDown += Thumbnail_MouseDown;

                        listOfThumbnails.Add(pnlThumbnailContainer);
                    }
                    catch (Exception)
                    {

                    }
                }

                return listOfThumbnails;
            }
            catch (Exception)
            {
                // Rethrown so the catch in timerRepaint_Tick turns it into an empty list.
                throw;
            }
        }

        private void customScrollBarVertical_Resize(object sender, EventArgs e)
        {
            var padding = fpnlThumbnailContainer.Padding;
            // Right padding equals the scroll bar's width, so thumbnails wrap before reaching the
            // bar, which overlaps the panel's right edge.
            fpnlThumbnailContainer.Padding = new Padding(padding.Left, padding.Top, this.customScrollBarVertical.Width, padding.Bottom);
        }

        private void ImagePickerDialog_Resize(object sender, EventArgs e)
        {
            // Centers the button vertically on the form's outer height: a form 650 high with an
            // 80-pixel button gives a top of 285.
            this.btnChoose.Top = (this.Height - btnChoose.Height) / 2;
        }

        private void ImagePickerDialog_Load(object sender, EventArgs e)
        {
            // First setup, while the flow panel is still empty; timerRepaint_Tick repeats it after
            // filling the panel.
            this.customScrollBarVertical.SetParentFlowLayoutPanelScrollProperties(fpnlThumbnailContainer, true);
        }
    }
}
