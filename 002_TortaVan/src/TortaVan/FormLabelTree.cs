/*
 * Shows the fields of the label being designed as a tree and keeps it in step with the design
 * surface in theDesign.Design1. Top-level node text begins with the field index before a ':',
 * which selection uses to set Design1.SelectedIndex; SelectTreeItemEvent does the reverse, marking
 * the node for the design's current selection by moving its icon between the two halves of the
 * image list. Double-clicking a child "Name: value" node edits that property of the field whose
 * index is in the parent's Tag, often through FormKeyboard, and then rebuilds the field in the
 * design with an undo entry.
 */
namespace TortaVan
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormLabelTree : Form
    {
        public FormDesign theDesign;
        /// <summary>
        /// Node most recently marked as selected by SelectTreeItemEvent; its icon is shifted back
        /// by 8 when another node takes the mark.
        /// </summary>
        public TreeNode lastNode;
        /// <summary>
        /// Matches the literal 8 used below as the distance between an icon and its pressed
        /// counterpart in imageListItems.
        /// </summary>
        public const int NumberTreeIconTypes = 8;
        private IContainer components;
        public TreeView treeViewLabelItems;
        private ImageList imageListItems;
        private ZenvotiaButton ButtonZoomOut;
        private ZenvotiaButton buttonZoomIn;

        public FormLabelTree()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Collapses the whole tree, leaving only the top-level field nodes.
        /// </summary>
        private void buttonZoomIn_Click(object sender, EventArgs e)
        {
            this.treeViewLabelItems.CollapseAll();
        }

        private void ButtonZoomOut_Click(object sender, EventArgs e)
        {
            this.treeViewLabelItems.ExpandAll();
        }

        /// <summary>
        /// Climbs to the top-level node so that a click on any property row selects its whole
        /// field. The index is the text before the first ':', e.g. "3: Text" gives 3; text that
        /// fails to parse leaves 0, which selects field 0.
        /// </summary>
        private void treeViewLabelItems_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selectedNode = this.treeViewLabelItems.SelectedNode;
            while (selectedNode.Parent != null)
            {
                selectedNode = selectedNode.Parent;
            }
            string[] strArray = selectedNode.Text.Split(new char[] { ':' });
            int index = 0;
            try
            {
                index = Convert.ToInt16(strArray[0]);
            }
            catch
            {
            }
            this.theDesign.Design1.SelectedIndex = index;
            this.theDesign.Design1.OnImageSelectedEvent(EventArgs.Empty);
            this.theDesign.Design1.Refresh();
        }

        /// <summary>
        /// Only top-level nodes are scanned. When a field is selected, its node gets the icon 8
        /// below (13 becomes 5) and the previous node moves up 8, and nothing changes if that node
        /// is already marked. When nothing is selected (index below 0), the previously marked node
        /// just moves up 8.
        /// </summary>
        public void SelectTreeItemEvent(object sender, EventArgs e)
        {
            foreach (TreeNode node in this.treeViewLabelItems.Nodes)
            {
                string[] strArray = node.Text.Split(new char[] { ':' });
                if (this.theDesign.Design1.SelectedIndex >= 0)
                {
                    int num = 0;
                    try
                    {
                        num = Convert.ToInt16(strArray[0]);
                    }
                    catch
                    {
                    }
                    if ((num == this.theDesign.Design1.SelectedIndex) && ((this.lastNode == null) || (this.lastNode != node)))
                    {
                        if (node.ImageIndex > 8)
                        {
                            node.ImageIndex -= 8;
                        }
                        if ((this.lastNode != null) && (this.lastNode.ImageIndex <= 8))
                        {
                            this.lastNode.ImageIndex += 8;
                        }
                        this.lastNode = node;
                    }
                }
                else
                {
                    if ((this.lastNode != null) && (this.lastNode.ImageIndex <= 8))
                    {
                        this.lastNode.ImageIndex += 8;
                    }
                }
            }
        }

        /// <summary>
        /// Opens a single-line keyboard with key-type -1, using the keyboard-language setting as
        /// its type. The entry is returned only when the dialog ends with OK and the text is
        /// non-empty; otherwise the existing text comes back unchanged.
        /// </summary>
        private string GetUserText(string ExistingText)
        {
            using (FormKeyboard keyboard = new FormKeyboard(FormMain.Form.TheSettings.KeyboardLanguage, -1, FormMain.Form.TheSettings.KeyboardFont, false))
            {
                if ((keyboard.ShowDialogText(ExistingText) == DialogResult.OK) && (keyboard.textBoxUserEntry.Text.Length > 0))
                {
                    ExistingText = keyboard.textBoxUserEntry.Text;
                }
            }
            return ExistingText;
        }

        /// <summary>
        /// Only child nodes are handled: the parent's Tag holds the field index as an int, and the
        /// child text must contain ':' so that the part before it names the property.
        /// </summary>
        private void treeViewLabelItems_DoubleClick(object sender, EventArgs e)
        {
            TreeNode selectedNode = this.treeViewLabelItems.SelectedNode;
            if ((selectedNode != null) && (selectedNode.Parent != null))
            {
                TreeNode parent = selectedNode.Parent;
                int tag = (int) parent.Tag;
                string[] strArray2 = selectedNode.Text.Split(new char[] { ':' });
                if (strArray2.Length > 1)
                {
                    double num2;
                    double num3;
                    double num4;
                    double num5;
                    this.theDesign.Design1.SelectedIndex = tag;
                    LabelShape o = this.theDesign.Design1.Label.Fields[tag];
                    if (strArray2[0].StartsWith("Text"))
                    {
                        o.Text = this.GetUserText(o.Text);
                    }
                    else if (strArray2[0].StartsWith("Font"))
                    {
                    }
                    else if (strArray2[0].StartsWith("Size"))
                    {
                        // The new size must parse and lie within the label's minimum and maximum
                        // font size, and is then truncated to a whole number.
                        if (double.TryParse(this.GetUserText(Convert.ToString(o.FontSize)), out num2) && ((num2 >= this.theDesign.Design1.Label.MinimumFontSize) && (num2 <= this.theDesign.Design1.Label.MaximumFontSize)))
                        {
                            o.FontSize = (long) num2;
                        }
                    }
                    else if (strArray2[0].StartsWith("Bold"))
                    {
                        o.Bold = !o.Bold;
                    }
                    else if (strArray2[0].StartsWith("Italic"))
                    {
                        o.Italic = !o.Italic;
                    }
                    else if (strArray2[0].StartsWith("Underline"))
                    {
                        o.Underline = !o.Underline;
                    }
                    else if (strArray2[0] == "X")
                    {
                        if (double.TryParse(this.GetUserText(Convert.ToString(o.GetX())), out num3))
                        {
                            o.SetX(num3);
                        }
                    }
                    else if (strArray2[0] == "Y")
                    {
                        if (double.TryParse(this.GetUserText(Convert.ToString(o.GetY())), out num3))
                        {
                            o.SetY(num3);
                        }
                    }
                    else if (strArray2[0].StartsWith("Width"))
                    {
                        if (double.TryParse(this.GetUserText(Convert.ToString(o.GetW())), out num3))
                        {
                            o.SetW(num3);
                        }
                    }
                    else if (strArray2[0].StartsWith("Height"))
                    {
                        if (double.TryParse(this.GetUserText(Convert.ToString(o.GetH())), out num3))
                        {
                            o.SetH(num3);
                        }
                    }
                    else if (strArray2[0].StartsWith("Radius"))
                    {
                        // A radius sets width and height together, starting from the current
                        // width.
                        if (double.TryParse(this.GetUserText(Convert.ToString(o.GetW())), out num3))
                        {
                            o.SetW(num3);
                            o.SetH(num3);
                        }
                    }
                    else if (strArray2[0].StartsWith("Line Spacing"))
                    {
                        // Spacing is shown offset by +30, so stored values -30..30 appear as
                        // 0..60. For example, a stored 5 shows as 35, and entering 50 stores 20;
                        // an entry that does not parse is dropped.
                        bool flag = double.TryParse(this.GetUserText(Convert.ToString(o.LineSpacing + 30)), out num2);
                        num2 -= 30.0;
                        if (flag && ((num2 >= -30.0) && (num2 <= 30.0)))
                        {
                            o.LineSpacing = (int) num2;
                        }
                    }
                    else if (strArray2[0].StartsWith("Angle"))
                    {
                        // Each double-click turns the field 90 degrees further (270 becomes 0).
                        // Graphics and barcodes also swap width and height so their outline
                        // follows the turn.
                        o.Rotation = (o.Rotation + 90L) % 360L;
                        if ((o.Type == ShapeType.Graphic) || (o.Type == ShapeType.Barcode))
                        {
                            num4 = o.GetW();
                            num5 = o.GetH();
                            o.SetW(num5);
                            o.SetH(num4);
                        }
                    }
                    // Runs for every handled child row, including ones where the entry was
                    // cancelled. The field is removed and added again at the same index so the
                    // design redraws it with its new values.
                    this.theDesign.Design1.StoreUndo(UndoType.Full);
                    this.theDesign.Design1.DeleteImage(tag);
                    this.theDesign.Design1.AddImage(o, tag);
                    this.theDesign.Design1.Refresh();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Image list layout: 0 is blank, 1-8 are the field-type icons, and 9-16 are their "_Press"
        /// counterparts in the same order, which is the 8-step offset SelectTreeItemEvent depends
        /// on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLabelTree));
            this.treeViewLabelItems = new System.Windows.Forms.TreeView();
            this.imageListItems = new System.Windows.Forms.ImageList(this.components);
            this.ButtonZoomOut = new ZenvotiaButton();
            this.buttonZoomIn = new ZenvotiaButton();
            this.SuspendLayout();
            // 
            // treeViewLabelItems
            // 
            this.treeViewLabelItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewLabelItems.ImageIndex = 0;
            this.treeViewLabelItems.ImageList = this.imageListItems;
            this.treeViewLabelItems.Indent = 27;
            this.treeViewLabelItems.ItemHeight = 24;
            this.treeViewLabelItems.Location = new System.Drawing.Point(0, 56);
            this.treeViewLabelItems.Name = "treeViewLabelItems";
            this.treeViewLabelItems.SelectedImageIndex = 0;
            this.treeViewLabelItems.Size = new System.Drawing.Size(346, 406);
            this.treeViewLabelItems.TabIndex = 0;
            this.treeViewLabelItems.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewLabelItems_AfterSelect);
            this.treeViewLabelItems.DoubleClick += new System.EventHandler(this.treeViewLabelItems_DoubleClick);
            // 
            // imageListItems
            // 
            this.imageListItems.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListItems.ImageStream")));
            this.imageListItems.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListItems.Images.SetKeyName(0, "blank.png");
            this.imageListItems.Images.SetKeyName(1, "DesignBarcode.png");
            this.imageListItems.Images.SetKeyName(2, "DesignCounter.png");
            this.imageListItems.Images.SetKeyName(3, "DesignDate.png");
            this.imageListItems.Images.SetKeyName(4, "DesignGraphics.png");
            this.imageListItems.Images.SetKeyName(5, "DesignText.png");
            this.imageListItems.Images.SetKeyName(6, "DesignTime.png");
            this.imageListItems.Images.SetKeyName(7, "DesignVar.png");
            this.imageListItems.Images.SetKeyName(8, "Shapes.png");
            this.imageListItems.Images.SetKeyName(9, "DesignBarcode_Press.png");
            this.imageListItems.Images.SetKeyName(10, "DesignCounter_Press.png");
            this.imageListItems.Images.SetKeyName(11, "DesignDate_Press.png");
            this.imageListItems.Images.SetKeyName(12, "DesignGraphics_Press.png");
            this.imageListItems.Images.SetKeyName(13, "DesignText_press.png");
            this.imageListItems.Images.SetKeyName(14, "DesignTime_Press.png");
            this.imageListItems.Images.SetKeyName(15, "DesignVar_Press.png");
            this.imageListItems.Images.SetKeyName(16, "Shapes_Pressed.png");
            // 
            // ButtonZoomOut
            // 
            this.ButtonZoomOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.ButtonZoomOut.BorderColor = System.Drawing.Color.White;
            this.ButtonZoomOut.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ButtonZoomOut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.ButtonZoomOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonZoomOut.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ButtonZoomOut.ForeColor = System.Drawing.Color.White;
            this.ButtonZoomOut.Image = global::TortaVan.Properties.Resources.DesignZoomIn;
            this.ButtonZoomOut.Location = new System.Drawing.Point(50, 2);
            this.ButtonZoomOut.Name = "ButtonZoomOut";
            this.ButtonZoomOut.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(95)))), ((int)(((byte)(132)))));
            this.ButtonZoomOut.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(50)))), ((int)(((byte)(61)))));
            this.ButtonZoomOut.PressedForeColor = System.Drawing.Color.White;
            this.ButtonZoomOut.Size = new System.Drawing.Size(48, 48);
            this.ButtonZoomOut.TabIndex = 74;
            this.ButtonZoomOut.UseVisualStyleBackColor = false;
            this.ButtonZoomOut.Click += new System.EventHandler(this.ButtonZoomOut_Click);
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonZoomIn.BorderColor = System.Drawing.Color.White;
            this.buttonZoomIn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonZoomIn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(255)))));
            this.buttonZoomIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonZoomIn.Font = new System.Drawing.Font("Tahoma", 9F);
            this.buttonZoomIn.ForeColor = System.Drawing.Color.White;
            this.buttonZoomIn.Image = global::TortaVan.Properties.Resources.DesignZoomOut;
            this.buttonZoomIn.Location = new System.Drawing.Point(1, 2);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(95)))), ((int)(((byte)(132)))));
            this.buttonZoomIn.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(50)))), ((int)(((byte)(61)))));
            this.buttonZoomIn.PressedForeColor = System.Drawing.Color.White;
            this.buttonZoomIn.Size = new System.Drawing.Size(48, 48);
            this.buttonZoomIn.TabIndex = 73;
            this.buttonZoomIn.UseVisualStyleBackColor = false;
            this.buttonZoomIn.Click += new System.EventHandler(this.buttonZoomIn_Click);
            // 
            // FormLabelTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 463);
            this.ControlBox = false;
            this.Controls.Add(this.ButtonZoomOut);
            this.Controls.Add(this.buttonZoomIn);
            this.Controls.Add(this.treeViewLabelItems);
            this.Name = "FormLabelTree";
            this.Text = "Field view";
            this.ResumeLayout(false);

        }
    }
}
