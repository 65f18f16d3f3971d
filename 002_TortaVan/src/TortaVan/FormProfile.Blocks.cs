/*
 * Edits, stores and sends a motion profile held in BlockList, a list of Block objects, and reads
 * scope data back from the printer. VisualiseBlocks draws each block as a button in
 * flowLayoutPanel1. Clicking a button copies that block into the editor controls, and
 * right-clicking removes it. The Type radio handlers hide every parameter panel and then show back
 * only those that the checked type, drive and operation mode use. Profiles round-trip through XML
 * files whose root element is Profile. Sending flattens the list into 16-bit command triples,
 * packs them big-endian and writes them through Comms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;

namespace TortaVan
{
    public partial class FormProfile : Form
    {
        /// <summary>
        /// Rebuilds flowLayoutPanel1 from BlockList, one button per block in list order, and sets
        /// the slot radio buttons from the first block. Each button's Tag holds its Block, which is
        /// how ClickedBlock finds the block to edit or delete, so the panel must be redrawn after
        /// any change to BlockList. An empty list leaves the panel empty and the slot selection
        /// unchanged. An exception stops the rebuild part way and is only written to the debug log.
        /// </summary>
        private void VisualiseBlocks()
        {
            try
            {
                // count is the zero-based position of the block being drawn; it is incremented
                // while the button name is built.
                int count = 0;

                // Clear the panel
                this.flowLayoutPanel1.Controls.Clear();

                // Create the visual list of blocks
                foreach (Block block in BlockList)
                {
                    // Only the first block sets the slot radio buttons, and that is also the slot
                    // buttonSendProfile_Click stores the whole profile to; a slot outside Slot1 to
                    // Slot5 leaves the current selection unchanged.
                    if (count == 0)
                    {
                        // Note the profile slot of the first block
                        if (block.SlotNumber == ProfileSlot.Slot1)
                        {
                            this.radioButtonProfileSlot1.Checked = true;
                        }
                        else if (block.SlotNumber == ProfileSlot.Slot2)
                        {
                            this.radioButtonProfileSlot2.Checked = true;
                        }
                        else if (block.SlotNumber == ProfileSlot.Slot3)
                        {
                            this.radioButtonProfileSlot3.Checked = true;
                        }
                        else if (block.SlotNumber == ProfileSlot.Slot4)
                        {
                            this.radioButtonProfileSlot4.Checked = true;
                        }
                        else if (block.SlotNumber == ProfileSlot.Slot5)
                        {
                            this.radioButtonProfileSlot5.Checked = true;
                        }
                    }

                    // Create a new button
                    Button buttonBlock = new Button();
                    // The post-increment makes the name zero-based while the caption is one-based:
                    // the third block gets Name buttonBlock2 and a caption starting with (3).
                    buttonBlock.Name = "buttonBlock" + Convert.ToString(count++);
                    buttonBlock.Text = "(" + Convert.ToString(count) + ") Name " + block.Name;
                    buttonBlock.Tag = block;
                    // Type4 blocks, and any other type, get no type text in the caption.
                    if (block.Type == BlockType.Type1)
                    {
                        buttonBlock.Text += ", Type 1";
                    }
                    else if (block.Type == BlockType.Type2)
                    {
                        buttonBlock.Text += ", Type 2";
                    }
                    else if (block.Type == BlockType.Type3)
                    {
                        buttonBlock.Text += ", Type 3";
                    }
                    // For example, a Type2 carriage block named X in mode 6 with DistanceType 0
                    // and no synch reads: (1) Name X, Type 2, Opmode 6, Abs, Carriage.
                    buttonBlock.Text += ", Opmode " + block.OperationalMode.ToString();
                    // For Type2 the Abs/Rel suffix appears only in mode 6, read from DistanceType;
                    // modes 4 and 5 get no suffix whichever distance they use.
                    if (block.Type == BlockType.Type2 && block.OperationalMode == 6)
                    {
                        if (block.DistanceType == 0)
                        {
                            buttonBlock.Text += ", Abs";
                        }
                        else
                        {
                            buttonBlock.Text += ", Rel";
                        }
                    }
                    // Mode 9 reads LinearDistanceType instead, the same flag
                    // buttonSendProfile_Click sends alongside the linear distance.
                    if (block.Type == BlockType.Type2 && block.OperationalMode == 9)
                    {
                        if (block.LinearDistanceType == 0)
                        {
                            buttonBlock.Text += ", Abs";
                        }
                        else
                        {
                            buttonBlock.Text += ", Rel";
                        }
                    }
                    // The drive sets both the back colour and the label, so blocks for the same
                    // motor share a colour; an unmatched drive keeps the default colour and adds
                    // no label.
                    if (block.Drive == Motor.Carriage)
                    {
                        buttonBlock.BackColor = Color.Ivory;
                        buttonBlock.Text += ", Carriage";
                    }
                    else if (block.Drive == Motor.Foil1)
                    {
                        buttonBlock.BackColor = Color.PapayaWhip;
                        buttonBlock.Text += ", Foil1";
                    }
                    else if (block.Drive == Motor.Foil2)
                    {
                        buttonBlock.BackColor = Color.PaleTurquoise;
                        buttonBlock.Text += ", Foil2";
                    }
                    else if (block.Drive == Motor.Head)
                    {
                        buttonBlock.BackColor = Color.MintCream;
                        buttonBlock.Text += ", Head";
                    }
                    // A synch type of zero or less means no synchronisation; a positive value is
                    // cast to ProfileCommand so the caption shows its enum name, or the bare
                    // number if no member has that value.
                    if (block.SynchInType > 0)
                    {
                        ProfileCommand command = (ProfileCommand)block.SynchInType;
                        buttonBlock.Text += ", Synch In " + command.ToString() + " , ID " + block.SynchInID.ToString();
                    }
                    if (block.SynchOutType > 0)
                    {
                        ProfileCommand command = (ProfileCommand)block.SynchOutType;
                        buttonBlock.Text += ", Synch Out " + command.ToString() + " , ID " + block.SynchOutID.ToString() + " , Value " + block.SynchOutValue.ToString();
                    }
                    // Add to the profile panel
                    buttonBlock.Left = 0;
                    buttonBlock.Width = flowLayoutPanel1.Width - 2;
                    buttonBlock.Height = 37;
                    // MouseUp is used because its MouseEventArgs carries which mouse button was
                    // released, which ClickedBlock needs to tell delete from edit.
                    buttonBlock.MouseUp += new MouseEventHandler(ClickedBlock);
                    this.flowLayoutPanel1.Controls.Add(buttonBlock);
                }
            }
            catch (Exception exception)
            {
                // Only the message is logged; the panel may be left holding just the buttons added
                // before the failure.
                AddDebugMessage(exception.Message.ToString());
            }
        }

        // Set the objects on the form from profiled drive
        private void ClickedBlock(object sender, MouseEventArgs e)
        {
            // Handles MouseUp on a block button. A right click removes that block and redraws. Any
            // other button copies every field of the block into the editor controls and lets the
            // matching Type handler choose which panels are visible. The block stays in BlockList
            // and is not changed by the edit path.
            Button buttonBlock;
            // If right click then delete this block.
            if (e.Button == MouseButtons.Right)
            {
                buttonBlock = sender as Button;
                // The block comes from the button's Tag, set by VisualiseBlocks; redrawing
                // renumbers the remaining buttons so captions stay one-based and consecutive.
                BlockList.Remove((Block)buttonBlock.Tag);
                VisualiseBlocks();
                return;
            }
            // Take the block off the profile to display its parameters so they can be edited.
            Block block = (Block)((Button)sender).Tag;
            this.textBoxName.Text = block.Name;
            if (block.SlotNumber == ProfileSlot.Slot1)
            {
                this.radioButtonProfileSlot1.Checked = true;
            }
            else if (block.SlotNumber == ProfileSlot.Slot2)
            {
                this.radioButtonProfileSlot2.Checked = true;
            }
            else if (block.SlotNumber == ProfileSlot.Slot3)
            {
                this.radioButtonProfileSlot3.Checked = true;
            }
            else if (block.SlotNumber == ProfileSlot.Slot4)
            {
                this.radioButtonProfileSlot4.Checked = true;
            }
            else if (block.SlotNumber == ProfileSlot.Slot5)
            {
                this.radioButtonProfileSlot5.Checked = true;
            }
            // The operation mode radio button is set before the Type handler runs because
            // MakeOpModeVariablesVisible reads these radio buttons to decide which parameter
            // panels to show. A mode outside 1 to 9 leaves the previous mode selected.
            if (block.OperationalMode == 1)
            {
                this.radioButtonOperationMode1.Checked = true;
            }
            else if (block.OperationalMode == 2)
            {
                this.radioButtonOperationMode2.Checked = true;
            }
            else if (block.OperationalMode == 3)
            {
                this.radioButtonOperationMode3.Checked = true;
            }
            else if (block.OperationalMode == 4)
            {
                this.radioButtonOperationMode4.Checked = true;
            }
            else if (block.OperationalMode == 5)
            {
                this.radioButtonOperationMode5.Checked = true;
            }
            else if (block.OperationalMode == 6)
            {
                this.radioButtonOperationMode6.Checked = true;
            }
            else if (block.OperationalMode == 7)
            {
                this.radioButtonOperationMode7.Checked = true;
            }
            else if (block.OperationalMode == 8)
            {
                this.radioButtonOperationMode8.Checked = true;
            }
            else if (block.OperationalMode == 9)
            {
                this.radioButtonOperationMode9.Checked = true;
            }
            if (block.Type == BlockType.Type1)
            {
                this.radioButtonType1.Checked = true;
                // The handler is called directly with null arguments; the Type1 and Type2 handlers
                // here ignore sender and e, hide every panel and then show back those for this
                // type and the checked mode.
                radioButtonType1_Click(null, null);
            }
            else if (block.Type == BlockType.Type2)
            {
                this.radioButtonType2.Checked = true;
                radioButtonType2_Click(null, null);
            }
            else if (block.Type == BlockType.Type3)
            {
                this.radioButtonType3.Checked = true;
                radioButtonType3_Click(null, null);
            }
            else if (block.Type == BlockType.Type4)
            {
                this.radioButtonType4.Checked = true;
                radioButtonType4_Click(null, null);
            }
            // A drive outside the four motors leaves the previously checked motor radio button in
            // place.
            if (block.Drive == Motor.Carriage)
            {
                this.radioButtonCarriage.Checked = true;
            }
            else if (block.Drive == Motor.Foil1)
            {
                this.radioButtonFoil1.Checked = true;
            }
            else if (block.Drive == Motor.Foil2)
            {
                this.radioButtonFoil2.Checked = true;
            }
            else if (block.Drive == Motor.Head)
            {
                this.radioButtonHead.Checked = true;
            }
            // Any direction other than Forward is shown as Reverse.
            if (block.Direction == Direction.Forward)
            {
                this.radioButtonForward.Checked = true;
            }
            else
            {
                this.radioButtonReverse.Checked = true;
            }
            // The distance panels are set after the Type handler has run, so for Type2 blocks in
            // modes 4 and 5 they override the visibility that handler chose.
            bool usesDistanceChoice = block.Type == BlockType.Type2 && (block.OperationalMode == 4 || block.OperationalMode == 5);
            // DistanceChoice 0 selects the encoder-count Distance option; buttonSendProfile_Click
            // sends the linear distance for modes 4 and 5 only when this value is exactly 1.
            if (block.DistanceChoice == 0)
            {
                this.radioButtonDistanceType.Checked = true;
                if (usesDistanceChoice)
                {
                    this.panelDistance.Visible = true;
                    this.panelLinearDistance.Visible = false;
                }
            }
            else
            {
                this.radioButtonLinearDistanceType.Checked = true;
                if (usesDistanceChoice)
                {
                    this.panelLinearDistance.Visible = true;
                    this.panelDistance.Visible = false;
                }
            }
            // Numeric fields are shown with ToString, so they follow the current culture's number
            // format.
            this.textBoxStartSpeed.Text = block.StartSpeed.ToString();
            this.textBoxEndSpeed.Text = block.EndSpeed.ToString();
            this.textBoxAcceleration.Text = block.Acceleration.ToString();
            this.textBoxDistance.Text = block.Distance.ToString();
            // DistanceType and LinearDistanceType follow the same rule: 0 is absolute, any other
            // value relative.
            if (block.DistanceType == 0)
            {
                this.radioButtonAbsoluteDistance.Checked = true;
            }
            else
            {
                this.radioButtonRelativeDistance.Checked = true;
            }
            this.textBoxLinearDistance.Text = block.LinearDistance.ToString();
            if (block.LinearDistanceType == 0)
            {
                this.radioButtonAbsLinearDistance.Checked = true;
            }
            else
            {
                this.radioButtonRelLinearDistance.Checked = true;
            }
            this.textBoxTorque.Text = block.Torque.ToString();
            this.textBoxDuration.Text = block.Duration.ToString();
            this.textBoxVoltage.Text = block.Voltage.ToString();
            this.textBoxParamA.Text = block.ParamA.ToString();
            this.textBoxParamB.Text = block.ParamB.ToString();
            this.textBoxParamC.Text = block.ParamC.ToString();
            this.textBoxParamD.Text = block.ParamD.ToString();
            this.textBoxParamE.Text = block.ParamE.ToString();
            this.textBoxParamF.Text = block.ParamF.ToString();
            this.textBoxCurrent.Text = block.Current.ToString();
            this.textBoxKID.Text = block.K_ID.ToString();
            this.textBoxKII.Text = block.K_II.ToString();
            this.textBoxKIP.Text = block.K_IP.ToString();
            this.textBoxKSD.Text = block.K_SD.ToString();
            this.textBoxKSI.Text = block.K_SI.ToString();
            this.textBoxKSP.Text = block.K_SP.ToString();
            // K_SP_2ndParam 0 selects As Profile, any other value Use Sys PID; the value is sent
            // as the third word of the K_SP triple in modes 4, 5, 6 and 9.
            if (block.K_SP_2ndParam == 0)
            {
                this.radioButtonAsProfile.Checked = true;
            }
            else
            {
                this.radioButtonUseSysPID.Checked = true;
            }
            this.textBoxKDD.Text = block.K_DD.ToString();
            this.textBoxKDI.Text = block.K_DI.ToString();
            this.textBoxKDP.Text = block.K_DP.ToString();
            this.textBoxTension.Text = block.Tension.ToString();
            // Only SynchInStart and SynchInEnd have radio buttons; any other value, zero included,
            // shows None while the stored type and ID stay as they are.
            if (block.SynchInType == (int)ProfileCommand.SynchInStart)
            {
                this.radioButtonSynchInStart.Checked = true;
            }
            else if (block.SynchInType == (int)ProfileCommand.SynchInEnd)
            {
                this.radioButtonSynchInEnd.Checked = true;
            }
            else
            {
                this.radioButtonSynchInNone.Checked = true;
            }
            // Six synch-out commands map to radio buttons; anything else, including zero, shows
            // None.
            if (block.SynchOutType == (int)ProfileCommand.SynchOutStart)
            {
                this.radioButtonSynchOutStart.Checked = true;
            }
            else if (block.SynchOutType == (int)ProfileCommand.SynchOutEnd)
            {
                this.radioButtonSynchOutEnd.Checked = true;
            }
            else if (block.SynchOutType == (int)ProfileCommand.SynchOutGreaterDistance)
            {
                this.radioButtonSynchOutGreaterDist.Checked = true;
            }
            else if (block.SynchOutType == (int)ProfileCommand.SynchOutLessDistance)
            {
                this.radioButtonSynchOutLessDist.Checked = true;
            }
            else if (block.SynchOutType == (int)ProfileCommand.SynchOutGreaterSpeed)
            {
                this.radioButtonSynchOutGreaterSpeed.Checked = true;
            }
            else if (block.SynchOutType == (int)ProfileCommand.SynchOutLessSpeed)
            {
                this.radioButtonSynchOutLessSpeed.Checked = true;
            }
            else
            {
                this.radioButtonSynchOutNone.Checked = true;
            }
            // The IDs and the value are filled in whatever synch type is selected, None included.
            this.textBoxSynchInID.Text = block.SynchInID.ToString();
            this.textBoxSynchOutID.Text = block.SynchOutID.ToString();
            this.textBoxSynchOutValue.Text = block.SynchOutValue.ToString();
        }

        /// <summary>
        /// Type1 blocks run for a duration: the motor choice and duration panel are shown, then the
        /// panels for the checked operation mode.
        /// </summary>
        private void radioButtonType1_Click(object sender, EventArgs e)
        {
            // Hiding everything first matters because MakeOpModeVariablesVisible mostly only sets
            // panels visible; without it, panels from the previous selection would stay on screen.
            MakeAllParametersInvisible();
            this.groupBoxMotors.Visible = true;
            this.panelDuration.Visible = true;
            MakeOpModeVariablesVisible();
        }

        /// <summary>
        /// Resets the editor to its bare state. Every parameter panel and the distance-type group
        /// are hidden, and the carriage conversion text boxes are emptied. Callers then show only
        /// what the current type and mode need.
        /// </summary>
        private void MakeAllParametersInvisible()
        {
            this.groupBoxMotors.Visible = false;
            this.groupBoxDirection.Visible = false;
            this.panelStartSpeed.Visible = false;
            this.panelEndSpeed.Visible = false;
            this.panelAcceleration.Visible = false;
            this.panelDistance.Visible = false;
            this.panelLinearDistance.Visible = false;
            this.panelTorque.Visible = false;
            this.panelCurrent.Visible = false;
            this.panelDuration.Visible = false;
            this.panelVoltage.Visible = false;
            this.panelKSD.Visible = false;
            this.panelKSI.Visible = false;
            this.panelKSP.Visible = false;
            this.panelKID.Visible = false;
            this.panelKII.Visible = false;
            this.panelKIP.Visible = false;
            this.panelKDD.Visible = false;
            this.panelKDI.Visible = false;
            this.panelKDP.Visible = false;
            this.panelParamA.Visible = false;
            this.panelParamB.Visible = false;
            this.panelParamC.Visible = false;
            this.panelParamD.Visible = false;
            this.panelParamE.Visible = false;
            this.panelParamF.Visible = false;
            this.panelForce.Visible = false;
            // The operation-mode group is the one group set visible here, so mode selection stays
            // available whatever type is chosen.
            this.groupBoxOperationModes.Visible = true;
            this.groupBoxDistanceType.Visible = false;
            this.panelConvertSpeed.Visible = false;
            this.panelConvertEndSpeed.Visible = false;
            this.panelConvertDistance.Visible = false;
            // Emptying these boxes discards any carriage conversion left from the previous
            // selection.
            this.textBoxCarriageDistance.Text = string.Empty;
            this.textBoxCarriageSpeed.Text = string.Empty;
        }

        /// <summary>
        /// Writes the whole BlockList to a user-chosen XML file. The root element is named Profile
        /// instead of the serializer's default ArrayOfBlock. buttonLoadProfile_Click uses the same
        /// root name, so files saved here load back. Cancelling the dialog does nothing, and
        /// failures are only logged.
        /// </summary>
        private void buttonSaveProfile_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                // The suggested name is appPath followed directly by Saved.xml, so appPath needs
                // its own trailing separator for the default to land inside that folder.
                saveFileDialog1.FileName = appPath + "Saved.xml";
                saveFileDialog1.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // FileMode.Create truncates an existing file before writing, so an exception
                    // during Serialize leaves a partial file and is only logged.
                    using (FileStream stream = new FileStream(saveFileDialog1.FileName, FileMode.Create))
                    {
                        XmlRootAttribute xRoot = new XmlRootAttribute();
                        xRoot.ElementName = "Profile";
                        XmlSerializer serializer = new XmlSerializer(typeof(List<Block>), xRoot);
                        serializer.Serialize(stream, BlockList);
                    }
                    AddDebugMessage("Profile saved " + saveFileDialog1.FileName);
                }
            }
            catch (Exception exception)
            {
                AddDebugMessage(exception.Message.ToString());
            }
        }

        /// <summary>
        /// Replaces BlockList with the list read from a chosen XML file whose root element is
        /// Profile, then redraws the block buttons. The assignment happens only after Deserialize
        /// returns, so a file that fails to parse leaves the current list in place and only logs
        /// the error.
        /// </summary>
        private void buttonLoadProfile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.InitialDirectory = appPath + "Saved.xml";
                openFileDialog1.Title = "Browse XML Files";
                // These checks make the dialog accept only existing names, so the StreamReader
                // below opens a file that was there when chosen.
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.DefaultExt = "XML";
                openFileDialog1.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //Read the contents of the file into a stream
                    using (StreamReader reader = new StreamReader(openFileDialog1.FileName))
                    {
                        XmlRootAttribute xRoot = new XmlRootAttribute();
                        xRoot.ElementName = "Profile";
                        XmlSerializer serializer = new XmlSerializer(typeof(List<Block>), xRoot);
                        BlockList = ((List<Block>)serializer.Deserialize(reader));
                        // Redrawing also sets the slot radio buttons from the first loaded block.
                        VisualiseBlocks();
                        AddDebugMessage("Profile loaded " + openFileDialog1.FileName);
                    }
                }
            }
            catch (Exception exception)
            {
                AddDebugMessage(exception.Message.ToString());
            }
        }

        /// <summary>
        /// Flattens BlockList into 16-bit words and sends them to the printer with
        /// SET_DIAG_PROFILE. After one leading word from the clicked button's Tag, every entry is a
        /// triple of a command code and two values, with 0 where a value is unused. The header
        /// resets and stores to the first block's slot. Each block adds its type, mode, optional
        /// synch triples, one type triple, mode parameters and a CompleteBlock marker. End closes
        /// the list.
        /// </summary>
        private void buttonSendProfile_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty list is rejected before anything is built, so no partial profile is
                // sent.
                if (BlockList.Count == 0)
                {
                    AddDebugMessage("Error: No profile loaded");
                    return;
                }
                // The buffer holds at most 512 words. A Type1 block in mode 2 with no synch takes
                // 15 words (five triples), so a one-block profile is 7 + 15 + 3 = 25 words. The
                // largest block, Type2 in mode 6 or 9 with both synchs, takes 51 words, so nine
                // fit (7 + 459 + 3 = 469). A tenth runs past the end and throws
                // IndexOutOfRangeException, which is logged, and nothing is sent.
                Int16[] intArray = new Int16[512];
                int position = 0;
                // The Tag must convert to a 16-bit integer or Convert.ToInt16 throws and nothing
                // is sent; this is the only word outside the triple layout.
                intArray[position++] = Convert.ToInt16(((Button)sender).Tag);
                intArray[position++] = (Int16)ProfileCommand.Reset;
                // The whole profile is stored to the first block's slot; slot numbers on later
                // blocks are not sent.
                intArray[position++] = (Int16)BlockList[0].SlotNumber;
                intArray[position++] = 0;
                intArray[position++] = (Int16)ProfileCommand.Store;
                intArray[position++] = 0;
                intArray[position++] = 0;

                // Triple order inside a block fixes the word layout; adding, removing or
                // reordering a triple shifts every later word.
                for (int block = 0; block < BlockList.Count; block++)
                {
                    intArray[position++] = (Int16)ProfileCommand.BlockType;
                    intArray[position++] = (Int16)BlockList[block].Type;
                    intArray[position++] = (Int16)BlockList[block].Drive;
                    intArray[position++] = (Int16)ProfileCommand.OperationalMode;
                    intArray[position++] = (Int16)BlockList[block].OperationalMode;
                    intArray[position++] = 0;
                    //
                    // Synchronisation
                    if ((Int16)BlockList[block].SynchInType > 0)
                    {
                        // Only positive synch types are written; the type itself is the command
                        // word, followed by the ID and a 0.
                        intArray[position++] = (Int16)BlockList[block].SynchInType;
                        intArray[position++] = (Int16)BlockList[block].SynchInID;
                        intArray[position++] = 0;
                    }
                    if ((Int16)BlockList[block].SynchOutType > 0)
                    {
                        // Synch out uses all three words: the type as command, then the ID and the
                        // value.
                        intArray[position++] = (Int16)BlockList[block].SynchOutType;
                        intArray[position++] = (Int16)BlockList[block].SynchOutID;
                        intArray[position++] = (Int16)BlockList[block].SynchOutValue;
                    }
                    // Type1 adds a duration triple, Type2 one distance triple and Type3 an
                    // end-speed triple; Type4 and any other type add none here.
                    if (BlockList[block].Type == BlockType.Type1)
                    {
                        intArray[position++] = (Int16)ProfileCommand.Duration;
                        intArray[position++] = (Int16)BlockList[block].Duration;
                        intArray[position++] = 0;
                    }
                    else if (BlockList[block].Type == BlockType.Type2)
                    {
                        // Op code 9 including distance in mm
                        if (BlockList[block].OperationalMode == 9 || (BlockList[block].DistanceChoice == 1 && (BlockList[block].OperationalMode == 4 || BlockList[block].OperationalMode == 5)))
                        {
                            // The linear distance goes out for mode 9 and for modes 4 and 5 when
                            // DistanceChoice is exactly 1. Every other Type2 case sends the
                            // encoder-count distance. Each carries its absolute/relative flag as
                            // the third word.
                            intArray[position++] = (Int16)ProfileCommand.LinearDistance;
                            intArray[position++] = (Int16)BlockList[block].LinearDistance;
                            intArray[position++] = (Int16)BlockList[block].LinearDistanceType;
                        }
                        else
                        {
                            // Op code 4 or 5 including encoder counts
                            intArray[position++] = (Int16)ProfileCommand.Distance;
                            intArray[position++] = (Int16)BlockList[block].Distance;
                            intArray[position++] = (Int16)BlockList[block].DistanceType;
                        }
                    }
                    else if (BlockList[block].Type == BlockType.Type3)
                    {
                        intArray[position++] = (Int16)ProfileCommand.EndSpeed;
                        intArray[position++] = (Int16)BlockList[block].EndSpeed;
                        intArray[position++] = 0;
                    }
                    // Mode parameters follow the type triple; modes 1 and 7 send the same four
                    // triples.
                    if (BlockList[block].OperationalMode == 1 || BlockList[block].OperationalMode == 7)
                    {
                        // Current
                        intArray[position++] = (Int16)ProfileCommand.Current;
                        intArray[position++] = (Int16)BlockList[block].Current;
                        intArray[position++] = 0;
                        // K_IP
                        intArray[position++] = (Int16)ProfileCommand.K_IP;
                        intArray[position++] = (Int16)BlockList[block].K_IP;
                        intArray[position++] = 0;
                        // K_II
                        intArray[position++] = (Int16)ProfileCommand.K_II;
                        intArray[position++] = (Int16)BlockList[block].K_II;
                        intArray[position++] = 0;
                        // K_ID
                        intArray[position++] = (Int16)ProfileCommand.K_ID;
                        intArray[position++] = (Int16)BlockList[block].K_ID;
                        intArray[position++] = 0;
                    }
                    else if (BlockList[block].OperationalMode == 2)
                    {
                        // Voltage
                        intArray[position++] = (Int16)ProfileCommand.Voltage;
                        intArray[position++] = (Int16)BlockList[block].Voltage;
                        intArray[position++] = 0;
                    }
                    else if (BlockList[block].OperationalMode == 3)
                    {
                        // Start Speed
                        intArray[position++] = (Int16)ProfileCommand.StartSpeed;
                        intArray[position++] = (Int16)BlockList[block].StartSpeed;
                        intArray[position++] = 0;
                        // Voltage
                        intArray[position++] = (Int16)ProfileCommand.Voltage;
                        intArray[position++] = (Int16)BlockList[block].Voltage;
                        intArray[position++] = 0;
                    }
                    else if (BlockList[block].OperationalMode == 4)
                    {
                        // Start Speed
                        intArray[position++] = (Int16)ProfileCommand.StartSpeed;
                        intArray[position++] = (Int16)BlockList[block].StartSpeed;
                        intArray[position++] = 0;
                        // Current
                        intArray[position++] = (Int16)ProfileCommand.Current;
                        intArray[position++] = (Int16)BlockList[block].Current;
                        intArray[position++] = 0;
                        // K_IP
                        intArray[position++] = (Int16)ProfileCommand.K_IP;
                        intArray[position++] = (Int16)BlockList[block].K_IP;
                        intArray[position++] = 0;
                        // K_II
                        intArray[position++] = (Int16)ProfileCommand.K_II;
                        intArray[position++] = (Int16)BlockList[block].K_II;
                        intArray[position++] = 0;
                        // K_ID
                        intArray[position++] = (Int16)ProfileCommand.K_ID;
                        intArray[position++] = (Int16)BlockList[block].K_ID;
                        intArray[position++] = 0;
                        // K_SP
                        intArray[position++] = (Int16)ProfileCommand.K_SP;
                        // K_SP carries K_SP_2ndParam as its third word, the only gain triple here
                        // with a non-zero third word.
                        intArray[position++] = (Int16)BlockList[block].K_SP;
                        intArray[position++] = (Int16)BlockList[block].K_SP_2ndParam;
                        // K_SI
                        intArray[position++] = (Int16)ProfileCommand.K_SI;
                        intArray[position++] = (Int16)BlockList[block].K_SI;
                        intArray[position++] = 0;
                        // K_SD
                        intArray[position++] = (Int16)ProfileCommand.K_SD;
                        intArray[position++] = (Int16)BlockList[block].K_SD;
                        intArray[position++] = 0;
                    }
                    else if (BlockList[block].OperationalMode == 5)
                    {
                        // Start Speed
                        intArray[position++] = (Int16)ProfileCommand.StartSpeed;
                        // Mode 5 is mode 4 with an Acceleration triple inserted after Current.
                        intArray[position++] = (Int16)BlockList[block].StartSpeed;
                        intArray[position++] = 0;
                        // Current
                        intArray[position++] = (Int16)ProfileCommand.Current;
                        intArray[position++] = (Int16)BlockList[block].Current;
                        intArray[position++] = 0;
                        // Acceleration
                        intArray[position++] = (Int16)ProfileCommand.Acceleration;
                        intArray[position++] = (Int16)BlockList[block].Acceleration;
                        intArray[position++] = 0;
                        // K_IP
                        intArray[position++] = (Int16)ProfileCommand.K_IP;
                        intArray[position++] = (Int16)BlockList[block].K_IP;
                        intArray[position++] = 0;
                        // K_II
                        intArray[position++] = (Int16)ProfileCommand.K_II;
                        intArray[position++] = (Int16)BlockList[block].K_II;
                        intArray[position++] = 0;
                        // K_ID
                        intArray[position++] = (Int16)ProfileCommand.K_ID;
                        intArray[position++] = (Int16)BlockList[block].K_ID;
                        intArray[position++] = 0;
                        // K_SP
                        intArray[position++] = (Int16)ProfileCommand.K_SP;
                        intArray[position++] = (Int16)BlockList[block].K_SP;
                        intArray[position++] = (Int16)BlockList[block].K_SP_2ndParam;
                        // K_SI
                        intArray[position++] = (Int16)ProfileCommand.K_SI;
                        intArray[position++] = (Int16)BlockList[block].K_SI;
                        intArray[position++] = 0;
                        // K_SD
                        intArray[position++] = (Int16)ProfileCommand.K_SD;
                        intArray[position++] = (Int16)BlockList[block].K_SD;
                        intArray[position++] = 0;
                    }
                    else if (BlockList[block].OperationalMode == 6 || BlockList[block].OperationalMode == 9)
                    {
                        // Current
                        intArray[position++] = (Int16)ProfileCommand.Current;
                        // Modes 6 and 9 send Current before StartSpeed, the opposite of modes 4
                        // and 5, and add the three K_D gains after the K_S gains.
                        intArray[position++] = (Int16)BlockList[block].Current;
                        intArray[position++] = 0;
                        // Start Speed
                        intArray[position++] = (Int16)ProfileCommand.StartSpeed;
                        intArray[position++] = (Int16)BlockList[block].StartSpeed;
                        intArray[position++] = 0;
                        // K_IP
                        intArray[position++] = (Int16)ProfileCommand.K_IP;
                        intArray[position++] = (Int16)BlockList[block].K_IP;
                        intArray[position++] = 0;
                        // K_II
                        intArray[position++] = (Int16)ProfileCommand.K_II;
                        intArray[position++] = (Int16)BlockList[block].K_II;
                        intArray[position++] = 0;
                        // K_ID
                        intArray[position++] = (Int16)ProfileCommand.K_ID;
                        intArray[position++] = (Int16)BlockList[block].K_ID;
                        intArray[position++] = 0;
                        // K_SP
                        intArray[position++] = (Int16)ProfileCommand.K_SP;
                        intArray[position++] = (Int16)BlockList[block].K_SP;
                        intArray[position++] = (Int16)BlockList[block].K_SP_2ndParam;
                        // K_SI
                        intArray[position++] = (Int16)ProfileCommand.K_SI;
                        intArray[position++] = (Int16)BlockList[block].K_SI;
                        intArray[position++] = 0;
                        // K_SD
                        intArray[position++] = (Int16)ProfileCommand.K_SD;
                        intArray[position++] = (Int16)BlockList[block].K_SD;
                        intArray[position++] = 0;
                        // K_DP
                        intArray[position++] = (Int16)ProfileCommand.K_DP;
                        intArray[position++] = (Int16)BlockList[block].K_DP;
                        intArray[position++] = 0;
                        // K_DI
                        intArray[position++] = (Int16)ProfileCommand.K_DI;
                        intArray[position++] = (Int16)BlockList[block].K_DI;
                        intArray[position++] = 0;
                        // K_DD
                        intArray[position++] = (Int16)ProfileCommand.K_DD;
                        intArray[position++] = (Int16)BlockList[block].K_DD;
                        intArray[position++] = 0;
                    }
                    else if (BlockList[block].OperationalMode == 8)
                    {
                        // Tension
                        intArray[position++] = (Int16)ProfileCommand.Tension;
                        // Mode 8 sends Tension and then the same K_I triples as modes 1 and 7. A
                        // mode outside 1 to 9 sends no parameter triples at all.
                        intArray[position++] = (Int16)BlockList[block].Tension;
                        intArray[position++] = 0;
                        // K_IP
                        intArray[position++] = (Int16)ProfileCommand.K_IP;
                        intArray[position++] = (Int16)BlockList[block].K_IP;
                        intArray[position++] = 0;
                        // K_II
                        intArray[position++] = (Int16)ProfileCommand.K_II;
                        intArray[position++] = (Int16)BlockList[block].K_II;
                        intArray[position++] = 0;
                        // K_ID
                        intArray[position++] = (Int16)ProfileCommand.K_ID;
                        intArray[position++] = (Int16)BlockList[block].K_ID;
                        intArray[position++] = 0;
                    }
                    // CompleteBlock carries the zero-based block index, so the first block ends
                    // with CompleteBlock, 0, 0.
                    intArray[position++] = (Int16)ProfileCommand.CompleteBlock;
                    intArray[position++] = (Int16)block;
                    intArray[position++] = 0;
                }
                // End with two zero values closes the profile; position now equals the number of
                // words used.
                intArray[position++] = (Int16)ProfileCommand.End;
                intArray[position++] = 0;
                intArray[position++] = 0;
                // Turn this profile into a byte array
                byte[] profileBuffer = new byte[(int)position * sizeof(Int16)];
                // profileArray holds the same words as decimal text in braces, in the form
                // {n,n,...,n} with no trailing comma, and is shown in textBoxCArray.
                string profileArray =  "{";
                for (int index = 0; index < position; index++)
                {
                    // Each word is written big-endian, high byte first: 300 (0x012C) becomes 0x01,
                    // 0x2C. -2 becomes 0xFF, 0xFE, because the shift keeps the sign bits and the
                    // mask takes the low byte.
                    profileBuffer[(int)index * sizeof(Int16)] = (byte)((intArray[index] >> 8) & 0xFF);
                    profileBuffer[(int)index * sizeof(Int16) + 1] = (byte)(intArray[index] & 0xFF);
                    profileArray += Convert.ToInt16(intArray[index]).ToString();
                    if (index < (position - 1))
                    {
                        profileArray += ",";
                    }
                }
                profileArray += "}";
                textBoxCArray.Text = profileArray;
                // The buffer is sized from position, so only the used words go out: the 25-word
                // example becomes 50 bytes.
                Comms.WriteMessageWithData("SET_DIAG_PROFILE ", profileBuffer);
                // This message is logged once WriteMessageWithData returns without throwing; no
                // reply is read here.
                AddDebugMessage("Profile sent to the printer");
            }
            catch (Exception exception)
            {
                AddDebugMessage(exception.Message.ToString());
            }
        }

        /// <summary>
        /// Type2 blocks move a distance: the motor choice and the encoder-count distance panel are
        /// shown, and MakeOpModeVariablesVisible swaps in the linear distance panel for mode 9.
        /// </summary>
        private void radioButtonType2_Click(object sender, EventArgs e)
        {
            MakeAllParametersInvisible();
            this.groupBoxMotors.Visible = true;
            this.panelDistance.Visible = true;
            MakeOpModeVariablesVisible();
        }

        /// <summary>
        /// Shows the panels for the checked operation mode. It only adds visibility, apart from the
        /// Type2 mode 9 distance swap, so it must run after MakeAllParametersInvisible. It reads
        /// the drive, type and mode radio buttons, so those must already reflect the selection
        /// being shown.
        /// </summary>
        private void MakeOpModeVariablesVisible()
        {
            // These blocks are for carriage only
            if (this.radioButtonCarriage.Checked)
            {
                // Speed conversion appears for the carriage in modes 3, 4, 5, 6 and 9, the modes
                // that show a start speed; distance and end-speed conversion follow Type2 and
                // Type3.
                if (radioButtonOperationMode3.Checked || radioButtonOperationMode4.Checked || radioButtonOperationMode5.Checked || radioButtonOperationMode6.Checked || radioButtonOperationMode9.Checked)
                {
                    panelConvertSpeed.Visible = true;
                }
                if (this.radioButtonType2.Checked)
                {
                    panelConvertDistance.Visible = true;
                }
                if (this.radioButtonType3.Checked)
                {
                    panelConvertEndSpeed.Visible = true;
                }
            }
            // Modes 1 and 7 show the same panels, matching the identical triples
            // buttonSendProfile_Click sends for them.
            if (this.radioButtonOperationMode1.Checked)
            {
                this.panelCurrent.Visible = true;
                this.panelKIP.Visible = true;
                this.panelKII.Visible = true;
                this.panelKID.Visible = true;
            }
            else if (this.radioButtonOperationMode2.Checked)
            {
                this.panelVoltage.Visible = true;
            }
            else if (this.radioButtonOperationMode3.Checked)
            {
                this.panelStartSpeed.Visible = true;
                this.panelVoltage.Visible = true;
            }
            else if (this.radioButtonOperationMode4.Checked)
            {
                this.panelStartSpeed.Visible = true;
                this.panelKIP.Visible = true;
                this.panelKII.Visible = true;
                this.panelKID.Visible = true;
                this.panelKSP.Visible = true;
                this.panelKSI.Visible = true;
                this.panelKSD.Visible = true;
                this.panelCurrent.Visible = true;
                // The distance type group appears only for Type2 in modes 4 and 5, the same cases
                // where buttonSendProfile_Click consults DistanceChoice.
                if (this.radioButtonType2.Checked)
                {
                    this.groupBoxDistanceType.Visible = true;
                }
            }
            else if(this.radioButtonOperationMode5.Checked)
            {
                this.panelStartSpeed.Visible = true;
                this.panelAcceleration.Visible = true;
                this.panelKIP.Visible = true;
                this.panelKII.Visible = true;
                this.panelKID.Visible = true;
                this.panelKSP.Visible = true;
                this.panelKSI.Visible = true;
                this.panelKSD.Visible = true;
                this.panelCurrent.Visible = true;
                if (this.radioButtonType2.Checked)
                {
                    this.groupBoxDistanceType.Visible = true;
                }
            }
            else if (this.radioButtonOperationMode6.Checked)
            {
                this.panelCurrent.Visible = true;
                this.panelStartSpeed.Visible = true;
                this.panelKIP.Visible = true;
                this.panelKII.Visible = true;
                this.panelKID.Visible = true;
                this.panelKSP.Visible = true;
                this.panelKSI.Visible = true;
                this.panelKSD.Visible = true;
                this.panelKDP.Visible = true;
                this.panelKDI.Visible = true;
                this.panelKDD.Visible = true;
            }
            else if (this.radioButtonOperationMode7.Checked)
            {
                this.panelCurrent.Visible = true;
                this.panelKIP.Visible = true;
                this.panelKII.Visible = true;
                this.panelKID.Visible = true;
            }
            else if (this.radioButtonOperationMode8.Checked)
            {
                // Mode 8 shows panelForce instead of a current or voltage panel.
                this.panelForce.Visible = true;
                this.panelKIP.Visible = true;
                this.panelKII.Visible = true;
                this.panelKID.Visible = true;
            }
            else if (this.radioButtonOperationMode9.Checked)
            {
                this.panelCurrent.Visible = true;
                this.panelStartSpeed.Visible = true;
                this.panelKIP.Visible = true;
                this.panelKII.Visible = true;
                this.panelKID.Visible = true;
                this.panelKSP.Visible = true;
                this.panelKSI.Visible = true;
                this.panelKSD.Visible = true;
                this.panelKDP.Visible = true;
                this.panelKDI.Visible = true;
                this.panelKDD.Visible = true;
                // For Type2 in mode 9 the linear distance panel replaces the encoder distance
                // panel that the Type2 handler showed.
                if (this.radioButtonType2.Checked)
                {
                    this.panelDistance.Visible = false;
                    this.panelLinearDistance.Visible = true;
                }
            }
        }

        /// <summary>
        /// Removes all points from the eight scope lines Line1 to Line8 while keeping the series
        /// themselves for the next plot.
        /// </summary>
        private void ClearScopeSeries()
        {
            this.chartScope.Series["Line1"].Points.Clear();
            this.chartScope.Series["Line2"].Points.Clear();
            this.chartScope.Series["Line3"].Points.Clear();
            this.chartScope.Series["Line4"].Points.Clear();
            this.chartScope.Series["Line5"].Points.Clear();
            this.chartScope.Series["Line6"].Points.Clear();
            this.chartScope.Series["Line7"].Points.Clear();
            this.chartScope.Series["Line8"].Points.Clear();
        }

        private void buttonClearScope_Click(object sender, EventArgs e)
        {
            ClearScopeSeries();
        }

        /// <summary>
        /// Asks the printer for one scope slot's data and plots it. The slot number comes from the
        /// clicked button's Tag. The reply must arrive within Comms.CommsTimeout. After passing
        /// through ZenvotiaMessage with the READ_SCOPE_DATA= prefix, it must be non-null and at
        /// least 100 characters before DrawScope is called. Every failure path only writes a debug
        /// message and leaves the chart as it was.
        /// </summary>
        private void buttonReadScope_Click(object sender, EventArgs e)
        {
            Int16 nScopeSlot;

            try
            {
                nScopeSlot = Convert.ToInt16(((Button)sender).Tag);
                Comms.WriteMessage("READ_SCOPE_DATA " + nScopeSlot.ToString());
                if (Comms.ReadMessage(Comms.CommsTimeout))
                {
                    // ScopeBuffer is a field, so it keeps this reply even when the reply is then
                    // rejected as null or too short.
                    ScopeBuffer = ZenvotiaMessage(Comms.MessageString, "READ_SCOPE_DATA=");
                    if (ScopeBuffer != null)
                    {
                        if (ScopeBuffer.Length >= 100)
                        {
                            // Only the first 100 characters go to the log; the length check above
                            // guarantees Substring has that many.
                            AddDebugMessage("Scope data read " + ScopeBuffer.Substring(0, 100) + "...");
                            DrawScope(ScopeBuffer);
                        }
                        else
                        {
                            AddDebugMessage("Error: Not enough scope data");
                        }
                    }
                    else
                    {
                        AddDebugMessage("Error: Scope data null or empty");
                    }
                }
                else
                {
                    AddDebugMessage("Error: Scope data not read");
                }
            }
            catch (Exception exception)
            {
                AddDebugMessage(exception.Message.ToString());
            }
        }

        /// <summary>
        /// Returns 2.25 when the column number equals the numeric value of ProfileCommand.KPEAccum
        /// and 1.0 for every other column; for example
        /// DetermineColumnScale((int)ProfileCommand.KPEAccum) gives 2.25.
        /// </summary>
        double DetermineColumnScale(int nColumn)
        {
            if (nColumn == (int)ProfileCommand.KPEAccum)
            {
                return 2.25;
            }
            return 1.0;
        }
    }
}
