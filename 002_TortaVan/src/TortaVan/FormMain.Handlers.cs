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
