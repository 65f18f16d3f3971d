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
        // Issue 5: printer link and printer list

        /// <summary>
        /// Click on a favourite printer's button made by AddNetworkButton: its Tag is the
        /// Settings.RemotePrinter.
        /// </summary>
        private void networkButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Right-click on a favourite printer's button made by AddNetworkButton.
        /// </summary>
        private void networkButton_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void timerStatus_Tick(object sender, EventArgs e)
        {
        }

        private void timerNetworkPing_Tick(object sender, EventArgs e)
        {
        }

        private void ButtonAddNetwork_Click(object sender, EventArgs e)
        {
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
        }

        private void buttonForceDisconnection_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxWhiteListActive_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void buttonWhiteListSelectAll_Click(object sender, EventArgs e)
        {
        }

        private void buttonWhiteListSelectNone_Click(object sender, EventArgs e)
        {
        }

        private void buttonPing_Click(object sender, EventArgs e)
        {
        }

        private void buttonCheck_Click(object sender, EventArgs e)
        {
        }

        private void comboBoxInterfaceType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void buttonConnections_Click(object sender, EventArgs e)
        {
        }

        private void buttonVirtualPrinter_Click(object sender, EventArgs e)
        {
        }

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

        // Issue 8: set-up screen

        /// <summary>
        /// Called by XMLParsing once per XML object that carries DISABLE.
        /// </summary>
        public void AddManagementButton(string controlName, string disableValue)
        {
        }

        private void buttonDropPrintClearLog_Click(object sender, EventArgs e)
        {
        }

        private void buttonLaunchTestharness_Click(object sender, EventArgs e)
        {
        }

        private void buttonLock_Click(object sender, EventArgs e)
        {
        }

        private void buttonMultiLabelDelete_Click(object sender, EventArgs e)
        {
        }

        private void buttonMultiLabelDown_Click(object sender, EventArgs e)
        {
        }

        private void buttonMultiLabelNewList_Click(object sender, EventArgs e)
        {
        }

        private void buttonMultiLabelOpenFolders_Click(object sender, EventArgs e)
        {
        }

        private void buttonMultiLabelOpen_Click(object sender, EventArgs e)
        {
        }

        private void buttonMultiLabelSave_Click(object sender, EventArgs e)
        {
        }

        private void buttonMultiLabelUp_Click(object sender, EventArgs e)
        {
        }

        private void buttonNiceLabel_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenBackups_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenDropAndPrint_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenFonts_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenGraphics_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenLabels_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenLog_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenReports_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenSetupDir_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenUSB_Click(object sender, EventArgs e)
        {
        }

        private void buttonOpenUpgrades_Click(object sender, EventArgs e)
        {
        }

        private void buttonResetSecurity_Click(object sender, EventArgs e)
        {
        }

        private void buttonScanABarcode_Click(object sender, EventArgs e)
        {
        }

        private void buttonSecurityAdministratorPassword_Click(object sender, EventArgs e)
        {
        }

        private void buttonSecuritySetPassword_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelectBackups_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelectDropAndPrint_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelectFontsDirectory_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelectGraphicsDirectory_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelectLabelsDirectory_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelectLog_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelectMultiLabelDirectory_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelectReports_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelectUSB_Click(object sender, EventArgs e)
        {
        }

        private void buttonSelectUpgrade_Click(object sender, EventArgs e)
        {
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
        }

        private void buttonWhiteListSelectAllScanAndPrint_Click(object sender, EventArgs e)
        {
        }

        private void buttonWhiteListSelectNoneScanAndPrint_Click(object sender, EventArgs e)
        {
        }

        private void checkBox2or4Heads_CheckStateChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxAutoStart_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxDeveloper_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxDeveloper_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxDropPrintActive_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxNiceLabelInstalled_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxScanAndPrintActive_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxScanAndPrintMultiple_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxTabletMode_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxSecurityLevels_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void radioButtonScanAndPrintLocal_Click(object sender, EventArgs e)
        {
        }

        private void radioButtonSemicolonSeparator_Click(object sender, EventArgs e)
        {
        }

        private void radioButtonTabSeparator_Click(object sender, EventArgs e)
        {
        }

        private void tabControlSettingsPage_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabPage4_Enter(object sender, EventArgs e)
        {
        }

        private void textBoxBackupDirectory_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxDropAndPrintDirectory_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxDropPrintFilter_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxFolderListDirectory_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxFontsDirectory_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxGraphicsDirectory_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxLabelsDirectory_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxLogDirectory_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxReportDirectory_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxSettings_Click(object sender, EventArgs e)
        {
        }

        private void textBoxTestharness_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxUSBDirectory_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxUpgradeDirectory_TextChanged(object sender, EventArgs e)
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
