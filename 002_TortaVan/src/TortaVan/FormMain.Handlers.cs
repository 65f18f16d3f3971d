using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TortaVan
{
    /// <summary>
    /// Handlers whose jobs belong to later issues, grouped by issue so each group can move to its
    /// own file. Their bodies are empty until then.
    /// </summary>
    public partial class FormMain
    {
        // Issue 6: menu, Explorer, files

        private void toolbarMain_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void buttonChangePanelPage_Click(object sender, EventArgs e)
        {
        }

        private void buttonChangePage_Click(object sender, EventArgs e)
        {
        }

        private void tabControlCentrePages_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void buttonShowSettings_Click(object sender, EventArgs e)
        {
        }

        private void buttonErrorList_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelectLabel_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
        }

        private void localLabel_CustomDoubleClick(object sender, EventArgs e)
        {
        }

        private void pictureBoxPostview_Click_1(object sender, EventArgs e)
        {
        }

        private void pictureBoxPostview_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void pictureBoxPostview_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void buttonCreateLocalFolder_Click(object sender, EventArgs e)
        {
        }

        private void buttonMove_Click(object sender, EventArgs e)
        {
        }

        private void buttonPaste_Click(object sender, EventArgs e)
        {
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
        }

        private void buttonListFonts_Click(object sender, EventArgs e)
        {
        }

        private void buttonDeleteFonts_Click(object sender, EventArgs e)
        {
        }

        private void buttonAddFonts_Click(object sender, EventArgs e)
        {
        }

        private void buttonDeleteFont_Click(object sender, EventArgs e)
        {
        }

        private void buttonCopyFont_Click(object sender, EventArgs e)
        {
        }

        private void buttonListGraphics_Click(object sender, EventArgs e)
        {
        }

        private void buttonDeleteGraphics_Click(object sender, EventArgs e)
        {
        }

        private void buttonAddGraphics_Click(object sender, EventArgs e)
        {
        }

        private void buttonDeleteGraphic_Click(object sender, EventArgs e)
        {
        }

        private void buttonCopyGraphic_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemoteAddLabels_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemoteCopy_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemoteDelete_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemoteMove_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemotePaste_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemoteCreateFolder_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemoteAddFonts_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemoteCopyFonts_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemoteAddGraphics_Click(object sender, EventArgs e)
        {
        }

        private void buttonRemoteCopyGraphics_Click(object sender, EventArgs e)
        {
        }

        // Issue 7: XML screens

        public void dynButton_Click(object sender, EventArgs e)
        {
        }

        public void dynCheckBox_Click(object sender, EventArgs e)
        {
        }

        public void dynComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        public void dynComboBox_MouseDown(object sender, MouseEventArgs e)
        {
        }

        public void dynComboBox_MouseUp(object sender, MouseEventArgs e)
        {
        }

        public void dynImage_Click(object sender, EventArgs e)
        {
        }

        public void dynTextBox_Click(object sender, EventArgs e)
        {
        }

        public void dynUpDownIncrement_MouseUp(object sender, MouseEventArgs e)
        {
        }

        public void UpdateImagePanel(object sender, EventArgs e)
        {
        }

        private void timerAlterLabelParameters_Tick(object sender, EventArgs e)
        {
        }

        // Issue 9: label designer

        public ZenvotiaPanel VariablePanelDestination;
        public ZenvotiaPanel VariablePanelSource;
        public Label VariablePreviewDestination;
        public List<LabelShape> SelectedVariables;

        public void PopulateVariablePanel(EventHandler buttonClick, ZenvotiaPanel thePanel, List<LabelShape> theShapes)
        {
        }

        public void buttonPanelAddVariable_Click(object sender, EventArgs e)
        {
        }

        public void buttonPanelDeleteVariable_Click(object sender, EventArgs e)
        {
        }

        public void buttonPanelEditVariable_Click(object sender, EventArgs e)
        {
        }

        public void buttonPanelRemoveVariable_Click(object sender, EventArgs e)
        {
        }

        private void buttonCreateLabel_Click(object sender, EventArgs e)
        {
        }

        // Issue 10: database

        private void timerAutomate_Tick(object sender, EventArgs e)
        {
        }
    }
}
