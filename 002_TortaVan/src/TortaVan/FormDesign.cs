using System;
using System.Linq;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// The label designer. The statics carry the database link and the values the XML pages
    /// create fields from; they exist from the start, as Settings decrypts the passwords through
    /// databaseLink. The designer screen itself is still to be written: Var*Click are empty.
    /// </summary>
    public class FormDesign : Form
    {
        public static DatabaseConnection databaseLink = new DatabaseConnection();
        /// <summary>
        /// Values of the "#FIELD_TEXT#n" controls of the XML pages, slot n-1; never null.
        /// </summary>
        public static string[] CreateText = Enumerable.Repeat(string.Empty, 20).ToArray();
        public static string CreateName = string.Empty;
        /// <summary>
        /// Font chosen for the field being created.
        /// </summary>
        public static string CreateType = string.Empty;

        public DesignCanvas Design1;

        public FormDesign()
        {
            Design1 = new DesignCanvas(new LabelDesign(FormMain.HeadModel, this, FormMain.Form.TheSettings.LabelDesignSize));
            Design1.Dock = DockStyle.Fill;
            Controls.Add(Design1);
        }

        /// <summary>
        /// True when no field of the label already has this name.
        /// </summary>
        public bool VariableNameNotDuplicate(string name)
        {
            return Design1.Label.FindVariableShape(name) == null;
        }

        /// <summary>
        /// The variables chosen on the XML variable page, as "@VARIABLE@name" entries each ended
        /// by the escape character.
        /// </summary>
        public string GenerateVariableAutocodes()
        {
            string autocodes = string.Empty;
            foreach (LabelShape shape in FormMain.Form.SelectedVariables)
                autocodes += "@VARIABLE@" + shape.Name + Autocode.escapeChar;
            return autocodes;
        }

        public void VarTextClick()
        {
        }

        public void VarDateClick()
        {
        }

        public void VarTimeClick()
        {
        }

        public void VarCounterClick()
        {
        }

        public void VarShiftCodeClick()
        {
        }

        public void VarIDClick()
        {
        }

        public void VarTextFieldClick()
        {
        }

        public void VarBarcodeFieldClick()
        {
        }

        public void VarDatabaseFieldClick()
        {
        }

        public void VarSharedCounterFieldClick()
        {
        }
    }
}
