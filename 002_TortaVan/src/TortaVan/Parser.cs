/*
 * Rewrites a label file into a sibling ".txt" copy. Most lines pass through unchanged, while DRAW_
 * and VARIABLE field blocks that hold placeholders (@DATABASE@, @VARIABLE_TEXT@, @DATE_TIME@,
 * @COUNTER@, @SHARED_COUNTER@) get their values replaced, either with answers obtained by raising
 * PromptUser or with values from FormDesign.databaseLink. Parse opens both files and drives
 * ParseStream, which never returns on its own; the end of input arrives as EndOfStreamException,
 * which Parse treats as success. ParseStream consumes DATABASE lines to configure the database
 * link and hands each field block to ParseField, which tracks the block kind in a state value and
 * sends text lines to one handler per placeholder. The chosen record is cached for later
 * @DATABASE@ lines, and Parse finally keeps, replaces or deletes the files according to the flags
 * the run has set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;

namespace TortaVan
{
    /// <summary>
    /// Carries one prompt to the PromptUser handler and its answer back. Value holds the start
    /// value and MaxLen the input limit; the calls here pass KeyboardType "English" with Decimal 1
    /// for text, or "NUM" with Decimal 0 for numbers. A handler sets Result, or leaves it null so
    /// that Value, possibly edited, is taken as the answer.
    /// </summary>
    public class PromptUserEventArgs : EventArgs
    {
        public string Prompt;
        public string Value;
        public int MaxLen;
        public string Result;
        public string KeyboardType;
        public int Decimal;
    }

    // alters the content of QiC DAT file replacing Database and Variable entries
    public class Parser
    {
        /// <summary>
        /// Width of the date advance number: ParseDateTimeText reads exactly this many characters
        /// after the advance tag, and both date handlers left-pad the answer with zeros to this
        /// width, e.g. "7" becomes "0007".
        /// </summary>
        public const int AdvanceSize = 4;

        /// <summary>
        /// Block kinds set by IsDrawLine. StateField means the block header has not been recognised
        /// yet, and only the text and variable states enable placeholder handling.
        /// </summary>
        private const int StateField = 0;
        private const int StateDrawText = 1;
        private const int StateDrawGraphic = 2;
        private const int StateDrawBarcode = 3;
        private const int StateDataSize = 4;
        private const int StateVariable = 5;

        /// <summary>
        /// Pads variable text up to its stored length; in the start value shown to the user, each
        /// one becomes '\0'.
        /// </summary>
        private const char VariableChar = '\v';
        /// <summary>
        /// ESC separates the parts inside counter texts, variable texts and date prompts.
        /// </summary>
        private const char EscChar = (char)27;

        private const int SequentialSize = 7;
        /// <summary>
        /// Set by PromptUserForData whenever a handler ran; Parse replaces the source with the copy
        /// only when this is true.
        /// </summary>
        private bool didPrompt;

        /// <summary>
        /// Searched in this order; the first tag found in a date text marks where its advance
        /// number starts.
        /// </summary>
        string[] advanceTypes = new string[]{
            "@ADVANCE_DAYS_USER@",
            "@ADVANCE_WEEKS_USER@",
            "@ADVANCE_MONTHS_USER@",
            "@ADVANCE_YEARS_USER@",
        };

        public bool containsDatabaseFields = false;
        /// <summary>
        /// Set when a DATABASE_WRITE_FIELD line switches the link to automatic record selection.
        /// </summary>
        public bool containsDatabaseAutomation = false;

        private System.Collections.Generic.List<DatabaseConnection.RecordData> selectedRecordFields;
        /// <summary>Fires when the user needs to provide data.</summary> 
        public event OnPromptUser PromptUser;

        /// <summary>Parses a file and alters <c>DRAW</c> and <c>VARIABLE</c> fields if necessary.</summary>
        /// <param name="fileName">The path of an existent file.</param> 
        /// <returns><c>true</c> if parsing was successful, <c>false</c> otherwise.</returns>
        public bool Parse(string fileName)
        {
			// All per-run state is reset first, so one Parser instance can handle several files
			// one after another.
			selectedRecordFields = new System.Collections.Generic.List<DatabaseConnection.RecordData>();
			didPrompt = false;
            containsDatabaseFields = false;
            containsDatabaseAutomation = false;
            bool bParseExceptionOccurred = false;
            bool bDeleteSource = false;

			if (fileName == null)
				throw new ArgumentNullException("fileName is null");
			if (!File.Exists(fileName))
				return false;
			// The copy is written to fileName + ".txt" next to the source, created or truncated.
			using (FileStream inStream = new FileStream(fileName, FileMode.Open))
			using (FileStream outStream = new FileStream(fileName + ".txt", FileMode.Create))
			{
				DataReader reader = new DataReader(inStream);
				DataWriter writer = new DataWriter(outStream);
				try
				{
					// ParseStream has no exit of its own, so an EndOfStreamException from the
					// reader is the normal finish and leaves bParseExceptionOccurred false.
					ParseStream(reader, writer);
				}
				catch (InvalidDataException)
				{
					// Raised when the label asks for database automation while no database run is
					// active; the source file is deleted once its streams are closed.
					bDeleteSource = true;
					bParseExceptionOccurred = true;
				}
				catch (EndOfStreamException)
				{
				}
				catch (Exception e)
				{
                    // Any other failure is shown with its message and makes Parse return false.
                    // This includes the OperationCanceledException thrown when no record is found
                    // or the table dialog is cancelled.
                    FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[17], e.Message.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bParseExceptionOccurred = true;
				}
                // Both files are closed here, before the source is deleted and the copy is moved
                // or deleted below, since open files are still in use.
                reader.Close();
                outStream.Close();

                // With database fields, the copy stays beside an untouched source. Otherwise the
                // copy replaces the source only after an error-free run that prompted at least
                // once, and it is deleted in every other case.
                if (!containsDatabaseFields)
                {
                    if (bParseExceptionOccurred == false && didPrompt)
                    {   //copy newly produced label file on top of source file.
                        MoreFile.Delete(fileName);
                        File.Move(fileName + ".txt", fileName);
                    }
                    else
                    {   //delete untouched output file
                        MoreFile.Delete(fileName + ".txt");
                    }
                }
			}
            // Runs after both streams are disposed; in the automation-without-database-run case
            // the source itself is removed.
            if (bDeleteSource)
                MoreFile.Delete(fileName);
            // Returns false for every caught error except the end-of-stream finish.
            return (!bParseExceptionOccurred);
		}

		/// <summary>Calls read/write methods until the required info is found.</summary> 
		void ParseStream(DataReader reader, DataWriter writer)
		{
			// Each header-level line is peeked first and then consumed by the branch that handles
			// it, so field blocks reach ParseField with their header still unread.
			while (true)
			{
				string s = reader.PeekTag().TrimStart('\t',' ');
                if (s.StartsWith("DATABASE")) // key_values: "DATABASE", "DATABASE_PATH"
				{
					s = s.TrimEnd('\r','\n');
					// The value is everything after the first space, e.g. "DATABASE_TABLE Orders"
					// yields the text "Orders"; with no space, pos is -1 and the whole line is
					// taken.
					int pos = s.IndexOf(' ');
					string value = s.Substring(pos + 1, s.Length - pos - 1);

                    // DATABASE_FILTER_ENABLED must be tested before DATABASE_FILTER, which is a
                    // prefix of it. A plain DATABASE line or an unlisted key is consumed with no
                    // effect. None of these lines is written, so they are missing from the copy.
                    if (s.StartsWith("DATABASE_PATH"))
						FormDesign.databaseLink.location = LabelDesign.ConvertAsciiToUnicode(value);
                    else if (s.StartsWith("DATABASE_TABLE"))
						FormDesign.databaseLink.table = LabelDesign.ConvertAsciiToUnicode(value);
                    else if (s.StartsWith("DATABASE_FILTER_ENABLED"))
                        FormDesign.databaseLink.filterEnabled = LabelDesign.ConvertAsciiToUnicode(value)=="TRUE"?true:false;
                    else if (s.StartsWith("DATABASE_FILTER"))
                    {
						FormDesign.databaseLink.filterField = LabelDesign.ConvertAsciiToUnicode(value);
                        // When true, the first @DATABASE@ line in ParseField goes to the filter
                        // prompt or to the table dialog.
                        FormDesign.databaseLink.selectedOrAllFields = true;
                    }
                    else if (s.StartsWith("DATABASE_WRITE_FIELD"))
                    {
                        // The value is "field,name"; a value without a comma throws on sp[1], and
                        // Parse reports it as an error.
                        string[] sp = LabelDesign.ConvertAsciiToUnicode(value).Split(',');
                        FormDesign.databaseLink.filterField = sp[0];
                        FormDesign.databaseLink.filterName = sp[1];
                        // When false, ParseField takes the next record through
                        // InsertUsedRecordMarker instead of asking the user.
                        FormDesign.databaseLink.selectedOrAllFields = false;
                        containsDatabaseAutomation = true;
                        
                        if (!FormRunDatabase.DatabaseRunning)
							throw new InvalidDataException();
                        
                        // A false count aborts the parse with a cancellation that Parse shows as
                        // an error.
                        if (!FormDesign.databaseLink.DetermineRecordCount())
							throw new OperationCanceledException(FormMain.Form.LanguageString[74]); //no record found Message
                    }
                    else if (s.StartsWith("DATABASE_FIELDS"))
                    {
                        // Replaces the list of columns to take from a record; empty entries, e.g.
                        // from a trailing comma, are dropped.
                        string[] fieldNames = LabelDesign.ConvertAsciiToUnicode(value).Split(new char[]{','});
						FormDesign.databaseLink.selectedFieldsList.Clear();
                        foreach(var field in fieldNames)
                            if (field.Length > 0)
                                FormDesign.databaseLink.selectedFieldsList.Add(field);
                    }
					else if (s.StartsWith("DATABASE_USERNAME"))
						FormDesign.databaseLink.username = LabelDesign.ConvertAsciiToUnicode(value);
					reader.ReadLine();
				}
				else if (s.StartsWith("DRAW_") || s.StartsWith("VARIABLE"))
				{
					// ParseField consumes the whole block up to, but not including, the next DRAW_
					// line.
					ParseField(reader, writer);
				}
				else
				{
					// Any other line is copied through unchanged.
					writer.WriteAscii(reader.ReadLine());
				}
			}
		}

		/// <summary>Parses a DRAW field.</summary> 
		void ParseField(DataReader reader, DataWriter writer)
		{
			// Handles one block from its DRAW_ or VARIABLE header to just before the next DRAW_
			// line, which is left unread for ParseStream.
			int state = StateField;
			int dataSize = -1;
			// The header was already peeked by the caller. The first pass reuses it and skips the
			// DRAW_ stop test, which would otherwise end the block on its own header.
			bool firstPass = true;
			string line = reader.PeekTag();

			while (true)
			{
				if (!firstPass)
				{
					line = reader.PeekTag();
					// Only a DRAW_ line ends a block; once the state is set, a VARIABLE line met
					// inside the block is copied through as a plain line.
					if (line.StartsWith("DRAW_"))
						break;
				}
				else
                {
					firstPass = false;
                }

				// A line is tested as a header only in StateField; a recognised header sets the
				// state and is copied unchanged.
				if (state == StateField && IsDrawLine(line, ref state))
				{
					writer.Write(reader.ReadLine());
					continue;
				}

				string trimmedLine = line.TrimStart('\t',' ');
				// For UNICODE_TEXT, the tag up to '=' is copied first. The value is then decoded
				// to a string and written back, by a handler or below, as UTF-16 bytes followed by
				// CRLF.
				if ((state == StateDrawText || state == StateVariable) && trimmedLine.StartsWith("UNICODE_TEXT="))
				{
					string s = reader.ReadLine();
					writer.Write(s.Substring(0, s.IndexOf("=") + 1));
					// The stored CRLF is trimmed because the Unicode writers append their own.
					s = s.Substring(s.IndexOf('=') + 1).TrimEnd('\r','\n');
                    var decodedString = LabelDesign.ConvertAsciiToUnicode(s);

                    // Placeholders are tested in this order, so a text holding both @DATABASE@ and
                    // another placeholder is treated as database text only.
                    if (decodedString.Contains("@DATABASE@"))
					{
                        // The record is chosen only once per Parse; later @DATABASE@ lines reuse
                        // selectedRecordFields.
                        if (selectedRecordFields.Count == 0)
                        {
							if (FormDesign.databaseLink.selectedOrAllFields)
							{
								// Filter mode: the user is asked for a value, with
								// databaseLink.filterName as the prompt. FindFilterFieldRecord
								// then fills selectedRecordFields with the matching record, or the
								// parse is cancelled.
								if (FormDesign.databaseLink.filterEnabled)
								{
									FormDesign.databaseLink.getFieldList(FormDesign.databaseLink.table);
									string promptValue = string.Empty;
									// The start value is empty, so maxLength is 0 here.
									int maxLength = promptValue.Length;
									string result;
									do
									{
										// Only an empty answer repeats the prompt; a null result,
										// as when no handler is attached, leaves the loop.
										result = PromptUserForData(FormDesign.databaseLink.filterName, promptValue.Replace(VariableChar, '\0'), maxLength, "English", 1);
										if (result == "")
                                        {
											// BeginInvoke queues ShowMissingDelegate on the form's
											// UI thread without waiting for it, and the prompt is
											// shown again.
											FormMain.Form.BeginInvoke(new EventHandler(FormMain.Form.ShowMissingDelegate));
                                        }
									}
									while(result == "");
                                    if (!FormDesign.databaseLink.FindFilterFieldRecord(result, selectedRecordFields))
									    throw new OperationCanceledException(FormMain.Form.LanguageString[75]); //no record found Message
                                }
                                else
                                {
                                    // Without a filter, the user picks rows in a dialog laid out
                                    // from TablePopup.xml; any result other than OK cancels the
                                    // parse.
                                    using (FormTable MyFormTable = new FormTable())
									{
										XMLParsing.LoadXMLFile("TablePopup.xml", MyFormTable.Controls, true);

										if (MyFormTable.ShowDialog() == DialogResult.OK)
										{
											selectedRecordFields.Clear();
											try
											{   // collect all column names to add the content of the selected columns to the print
                                                System.Collections.Generic.List<string> columnHeader = new System.Collections.Generic.List<string>();
                                                foreach (DataGridViewColumn column in MyFormTable.dataGridView1.Columns)
                                                    columnHeader.Add(column.Name);

                                                int rowStartIndex = 0;
                                                foreach (DataGridViewRow row in MyFormTable.dataGridView1.SelectedRows)
                                                    foreach (DataGridViewCell cell in row.Cells)
                                                    {
                                                        // Only columns listed by DATABASE_FIELDS are kept,
                                                        // each paired with the cell text. A cell whose Value
                                                        // is null throws, which ends the collection in the
                                                        // catch below.
                                                        if (FormDesign.databaseLink.selectedFieldsList.Contains(columnHeader[rowStartIndex]))
                                                            selectedRecordFields.Add(new DatabaseConnection.RecordData(columnHeader[rowStartIndex], cell.Value.ToString()));
                                                        rowStartIndex++;
                                                    }
                                            }
                                            catch (Exception ex)
                                            {
                                                // A failure here is only shown; parsing goes on with
                                                // whatever pairs were gathered so far.
                                                FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[73], "Problem processing record : " + ex.Message.ToString() , MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            }
                                        }
                                        else
                                            throw new OperationCanceledException(FormMain.Form.LanguageString[74]); //no record found Message
                                    }
                                }
                            }
                            else
                            {
                                // Automatic mode: InsertUsedRecordMarker fills
                                // selectedRecordFields with the next record. When it fails, the
                                // cancellation message depends on whether rowsLeft is still above
                                // zero.
                                FormDesign.databaseLink.getFieldList(FormDesign.databaseLink.table);
                                if (!FormDesign.databaseLink.InsertUsedRecordMarker(selectedRecordFields))
                                {
                                    if (FormDesign.databaseLink.rowsLeft > 0)
                                        throw new OperationCanceledException(FormMain.Form.LanguageString[74]); //no record found Message
                                    else
                                        throw new OperationCanceledException(FormMain.Form.LanguageString[75]); //no record found Message
                                }
                            }
						}
						containsDatabaseFields = true;
                        ParseUnicodeDatabaseText(decodedString, writer);
                        continue;
					}
					else if (decodedString.Contains("@VARIABLE_TEXT@"))
					{
						ParseUnicodeVariableText(decodedString, writer);
						continue;
					}
					else if (decodedString.Contains("@DATE_TIME@"))
					{
						ParseUnicodeDateTimeText(decodedString, writer);
						continue;
					}
                    else if (decodedString.Contains("@COUNTER@"))
                    {
                        ParseUnicodeCounterText(decodedString, writer);
                        continue;
                    }
                    else if (decodedString.Contains("@SHARED_COUNTER@"))
                    {
                        ParseUnicodeSharedCounterText(decodedString, writer);
                        continue;
                    }

                    // Text without a known placeholder is written back as the UTF-16 bytes of the
                    // decoded string.
                    writer.Write(System.Text.Encoding.Unicode.GetBytes(decodedString));
                    writer.Write("\r\n");
					continue;
				}
				// Plain TEXT= lines are handled only in DRAW_TEXT blocks and keep their
				// single-byte form. Because s still ends with its CRLF, the date and counter
				// handlers here add none.
				if (state == StateDrawText && trimmedLine.StartsWith("TEXT="))
				{
					string s = reader.ReadLine();
					string st = s.TrimStart('\t', ' ');
					if (st.StartsWith("TEXT=@DATE_TIME@"))
						ParseDateTimeText(s, writer);
					else if (st.StartsWith("TEXT=@VARIABLE_TEXT@"))
						ParseVariableText(s, writer);
					else if (st.StartsWith("TEXT=@COUNTER@"))
						ParseCounterText(s, writer);
					else
						writer.WriteAscii(s);
					continue;
				}
					// DATA_SIZE and DATA lines are handled in every state.
					string dataSizeTag = "DATA_SIZE=";
					string dataTag = "DATA=";
					if (trimmedLine.StartsWith(dataSizeTag))
					{
						string s = reader.ReadLine();
						writer.Write(s);
						// startPos is the peeked tag's length and the last two characters are
						// dropped, e.g. "DATA_SIZE=1024\r\n" with a 10-character tag gives 1024.
						// The size tells the next DATA= line how many raw bytes follow.
						dataSize = ParseDataSize(s, line.Length);
						continue;
					}
					if (trimmedLine.StartsWith(dataTag))
					{
						// The tag is copied from the peeked text and skipped in the input. Exactly
						// dataSize raw bytes are then copied, so binary data is not split at bytes
						// that look like line ends.
						writer.Write(line);
						reader.ReadBytes(line.Length);
						byte[] data = reader.ReadBytes(dataSize);
						writer.Write(data);
						continue;
					}
                // Any other line in the block is copied through unchanged.
                writer.Write(reader.ReadLine());
			}
		}

        void ParseUnicodeDatabaseText(string line, DataWriter writer)
        {
			string field = line.Substring(line.LastIndexOf("@") + 1);
            for(int i=0;i<selectedRecordFields.Count;i++)
			{
				if (field == selectedRecordFields[i].Column)
				{
					writer.Write(System.Text.Encoding.Unicode.GetBytes(selectedRecordFields[i].Value));
					break;
				}
			}
            writer.Write("\r\n");
        }
		/// <returns>The data size of the field described below or <c>-1</c>.</returns>
		int ParseDataSize(string line, int startPos)
		{
			// The last two characters (CRLF) are excluded. Text that is not a number, or a line
			// too short to give a non-negative length, ends in the catch and yields -1.
			int length = line.Length - startPos - 2;
			try
			{
				return int.Parse(line.Substring(startPos, length));
			}
			catch { }
			return -1;
		}

		/// <summary>Assigns a state according to tag.</summary> 
		/// <returns><c>true</c> if the tag refers to a <c>DRAW</c> field, <c>false</c> otherwise.</returns>
		static bool IsDrawLine(string line, ref int crtState)
		{
			// Other DRAW_ kinds return false and leave the state at StateField, so later lines of
			// that block are still tested as headers.
			if (line.StartsWith("DRAW_TEXT"))
				crtState = StateDrawText;
			else if (line.StartsWith("DRAW_BARCODE"))
				crtState = StateDrawBarcode;
			else if (line.StartsWith("DRAW_GRAPHIC"))
				crtState = StateDrawGraphic;
			else if (line.StartsWith("VARIABLE"))
				crtState = StateVariable;
			else return false;
			return true;
		}

        /// <summary>
        /// Counter text holds ESC-separated parts: the current value between the first and second
        /// ESC, the maximum between the second and third, the minimum between the fifth and sixth,
        /// and the prompt after the last ESC. With no prompt text, the line is written unchanged.
        /// Otherwise the user is asked until the answer is in range, and only the value part is
        /// replaced.
        /// </summary>
        void ParseUnicodeCounterText(string line, DataWriter writer)
        {
            int pos = line.LastIndexOf(EscChar) + 1;
            if (pos < line.Length)
            {
                string datePrompt = line.Substring(pos, line.Length - pos);
                if (datePrompt.Length > 0)
                {
                    pos = line.IndexOf(EscChar) + 1;
                    int endPos = line.IndexOf(EscChar, pos) + 1;
                    int min = line.IndexOf(EscChar, endPos) + 1;
                    int max = line.IndexOf(EscChar, min) + 1;
                    int start = line.IndexOf(EscChar, max) + 1;
                    int stop = line.IndexOf(EscChar, start) + 1;

                    // Writing ESC as |, the text "X|5|100|a|b|1|Qty" gives value 5, maximum 100,
                    // minimum 1 and prompt "Qty".
                    int counterValue = Convert.ToInt32(line.Substring(pos, endPos - pos - 1));
                    int counterMax = Convert.ToInt32(line.Substring(endPos, min - endPos - 1));
                    int counterMin = Convert.ToInt32(line.Substring(start, stop - start - 1));

                    string result;
                    for (;;)
                    {
                        // Counting up (maximum above minimum) accepts minimum ≤ answer < maximum,
                        // e.g. 1 to 99 for maximum 100; counting down accepts maximum < answer ≤
                        // minimum. MaxLen is the digit count of the upper bound, and any other
                        // answer shows a warning and asks again.
                        if (counterMax > counterMin)
                        {
                            result = PromptUserForData(string.Format("{0}\r\n" + FormMain.Form.LanguageString[32] + " {1} ({2} - {1})", datePrompt, counterMax - 1, counterMin), counterValue.ToString(), counterMax.ToString().Length, "NUM", 0);
                        }
                        else
                        {
                            result = PromptUserForData(string.Format("{0}\r\n" + FormMain.Form.LanguageString[31] + " {1} ({2} - {1})", datePrompt, counterMax + 1, counterMin), counterValue.ToString(), counterMin.ToString().Length, "NUM", 0);
                        }
                        int resultValue = Convert.ToInt32(result);
                        if (((counterMax > counterMin) && (resultValue < counterMax) && (resultValue >= counterMin))
                           || ((counterMin > counterMax) && (resultValue > counterMax) && (resultValue <= counterMin)))
                        {
                            break;
                        }
                        FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[17], FormMain.Form.LanguageString[30], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    if (result != null)
                    {
                        // The answer is left-padded to seven digits, e.g. "42" becomes "0000042",
                        // and replaces the text between the first and second ESC; both ESC
                        // characters are kept.
                        string date = result.PadLeft(7, '0');
                        writer.Write(System.Text.Encoding.Unicode.GetBytes(line.Substring(0, pos)));
                        writer.Write(System.Text.Encoding.Unicode.GetBytes(date + line.Substring(endPos - 1, line.Length - endPos + 1)));
                        writer.Write("\r\n");
                        return;
                    }
                }
            }
            writer.Write(System.Text.Encoding.Unicode.GetBytes(line));
            writer.Write("\r\n");
        }
        /// <summary>
        /// Uses the same layout, range check and seven-digit replacement as
        /// ParseUnicodeCounterText, for the single-byte TEXT= form. The pieces are written as they
        /// are, with no CRLF added, because line keeps its own.
        /// </summary>
        void ParseCounterText(string line, DataWriter writer)
        {
            int pos = line.LastIndexOf(EscChar) + 1;
            if (pos < line.Length)
            {
                string datePrompt = line.Substring(pos, line.Length - pos);
                if (datePrompt.Length > 0)
                {
                    pos = line.IndexOf(EscChar) + 1;
                    int endPos = line.IndexOf(EscChar, pos) + 1;
                    int min = line.IndexOf(EscChar, endPos) + 1;
                    int max = line.IndexOf(EscChar, min) + 1;
                    int start = line.IndexOf(EscChar, max) + 1;
                    int stop = line.IndexOf(EscChar, start) + 1;

                    int counterValue = Convert.ToInt32(line.Substring(pos, endPos - pos - 1));
                    int counterMax = Convert.ToInt32(line.Substring(endPos, min - endPos - 1));
                    int counterMin = Convert.ToInt32(line.Substring(start, stop - start - 1));
                    
                    string result;
                    for (;;)
                    {
                        if (counterMax > counterMin)
                        {
                            result = PromptUserForData(string.Format("{0}\r\n" + FormMain.Form.LanguageString[32] + " {1} ({2} - {1})", datePrompt, counterMax - 1, counterMin), counterValue.ToString(), counterMax.ToString().Length, "NUM", 0);
                        }
                        else
                        {
                            result = PromptUserForData(string.Format("{0}\r\n" + FormMain.Form.LanguageString[31] + " {1} ({1} - {2})", datePrompt, counterValue + 1, counterMin), counterValue.ToString(), counterMin.ToString().Length, "NUM", 0);
                        }
                        int resultValue = Convert.ToInt32(result);
                        if (((counterMax > counterMin) && (resultValue < counterMax) && (resultValue >= counterMin))
                           || ((counterMin > counterMax) && (resultValue > counterMax) && (resultValue <= counterMin)))
                        {
                            break;
                        }
                        FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[17], FormMain.Form.LanguageString[30], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    if (result != null)
                    {
                        string date = result.PadLeft(7, '0');
                        writer.Write(line.Substring(0, pos));
                        writer.Write(date + line.Substring(endPos - 1, line.Length - endPos + 1));
                        return;
                    }
                }
            }
            writer.Write(line);
        }
        /// <summary>
        /// This counter lives in FormMain's shared settings rather than in the label: entry 0 is
        /// the value, 3 the maximum and 4 the prompt. The label line is written unchanged in every
        /// case; only the stored value may change.
        /// </summary>
        void ParseUnicodeSharedCounterText(string line, DataWriter writer)
        {
            string[] counterInfo = FormMain.Form.GetSharedCounter(); // counterSeqSettings
            string datePrompt = counterInfo[4];
            if (!string.IsNullOrEmpty(datePrompt))
            {
                int counterValue = Convert.ToInt32(counterInfo[0]);
                int counterMax = Convert.ToInt32(counterInfo[3]);
                Convert.ToInt32(counterInfo[7]);

                string result = string.Empty;
                for (;;)
                {
                    // Counting up accepts any answer below the maximum, and counting down any
                    // answer above it; e.g. value 10 with maximum 1000 accepts 500. Repeating the
                    // current value leaves the settings alone, while a new valid value is stored
                    // through SetSharedCounter.
                    if (counterMax > counterValue)
                    {
                        result = PromptUserForData(string.Format("{0}\r\n" + FormMain.Form.LanguageString[32] + " {1} ({2} - {1})", datePrompt, counterMax - 1, counterValue), counterValue.ToString(), counterMax.ToString().Length, "NUM", 0);
                    }
                    else
                    {
                        result = PromptUserForData(string.Format("{0}\r\n" + FormMain.Form.LanguageString[31] + " {1} ({2} - {1})", datePrompt, counterMax + 1, counterValue), counterValue.ToString(), counterValue.ToString().Length, "NUM", 0);
                    }
                    int resultValue = Convert.ToInt32(result);
                    if (counterValue == resultValue)
                    {
                        break;
                    }
                    else if (((counterMax > counterValue) && (resultValue < counterMax))
                           || ((counterValue > counterMax) && (resultValue > counterMax)))
                    {
                        counterInfo[0] = resultValue.ToString(); // counter_seq_settings
                        FormMain.Form.SetSharedCounter(counterInfo);
                        break;
                    }
                    FormMain.Form.ShowPopupMessage(FormMain.Form.LanguageString[17], FormMain.Form.LanguageString[30], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                writer.Write(System.Text.Encoding.Unicode.GetBytes(line));
                writer.Write("\r\n");
                return;
            }
            writer.Write(System.Text.Encoding.Unicode.GetBytes(line));
            writer.Write("\r\n");
        }

        void ParseUnicodeVariableText(string line, DataWriter writer)
        {
			int inputStartPos = line.IndexOf("@VARIABLE_TEXT@") + "@VARIABLE_TEXT@".Length;
			int esPos = line.IndexOf(EscChar) + 1;
			string prompt = line.Substring(inputStartPos, esPos - inputStartPos - 1);
            string startValue = line.Substring(esPos, line.Length - esPos);

            int maxLength = startValue.Length;

			string result;
			do {
				result = PromptUserForData(prompt, startValue.Replace(VariableChar, '\0'), maxLength, "English", 1);
				if (result == "")
                {
					FormMain.Form.BeginInvoke(new EventHandler(FormMain.Form.ShowMissingDelegate));
                }
			}
			while(result == "");

			if (result != null)
			{
				string userInput = result.PadRight(maxLength, VariableChar);
				writer.Write(System.Text.Encoding.Unicode.GetBytes(line.Substring(0, esPos)));
                writer.Write(System.Text.Encoding.Unicode.GetBytes(userInput));
				writer.Write("\r\n");
			}
		}

		/// <summary>
		/// Single-byte form of the same layout. The start value stops two characters before the
		/// end, leaving out the stored CRLF, and char 128 is shown as '€'. Only one prompt is made,
		/// with no repeat on an empty answer, and the output goes through WriteAscii and ends with
		/// a new CRLF.
		/// </summary>
		void ParseVariableText(string line, DataWriter writer)
		{
			int inputStartPos = line.IndexOf("TEXT=@VARIABLE_TEXT@") + "TEXT=@VARIABLE_TEXT@".Length;
			int esPos = line.IndexOf(EscChar)+1;
			string prompt = line.Substring(inputStartPos, esPos - inputStartPos - 1);
			string startValue = string.Empty;

			for (int i = 0; i < line.Length - 2 - esPos; i++)
			{
				char c = line[esPos + i];
				if (c==(char)128)
					startValue += "€";
				else
					startValue += c;
			}
			int maxLength = startValue.Length;

			string result = PromptUserForData(prompt, startValue.Replace(VariableChar, '\0'), maxLength, "English", 1);

			if (result != null)
			{
				string userInput = result.PadRight(maxLength, VariableChar);
				writer.WriteAscii(line.Substring(0, esPos));
				writer.WriteAscii(userInput);
				writer.Write("\r\n");
			}
		}

		void ParseUnicodeDateTimeText(string line, DataWriter writer)
		{
            int pos = 0;
            int endPos = 0;
            int promptPos = 0;
            int promptEndPos = 0;

            foreach (string s in  advanceTypes)
			{
                pos = line.IndexOf(s);
				if (pos > 0)
				{
					pos += s.Length;
					break;
				}
			}

			if (pos > 0)
			{
				string datePrompt = string.Empty;
				promptPos = line.IndexOf("@ADVANCE_PROMPT@") + "@ADVANCE_PROMPT@".Length;
				promptEndPos = line.IndexOf(EscChar, promptPos);
				if (promptEndPos > 0 && promptPos > 0)
				{
					datePrompt = line.Substring(promptPos, promptEndPos - promptPos);
				}

				// endPos is the length of the number, because pos is subtracted from the escape
				// char's index.
				endPos = line.IndexOf(Autocode.escapeChar) - pos;

				int crtDate = Convert.ToInt32(line.Substring(pos,endPos));
				string result = PromptUserForData(datePrompt, crtDate.ToString(), AdvanceSize, "NUM", 0);

				if (result != null)
				{
					string diff = result.PadLeft(AdvanceSize, '0');
					writer.Write(System.Text.Encoding.Unicode.GetBytes(line.Substring(0, pos)));
                    writer.Write(System.Text.Encoding.Unicode.GetBytes(diff));
                    writer.Write(System.Text.Encoding.Unicode.GetBytes(line.Substring(pos + endPos, line.Length - (pos + endPos))));
					writer.Write("\r\n");
					return;
				}
			} else {
                writer.Write(System.Text.Encoding.Unicode.GetBytes(line));
                writer.Write("\r\n");
            }
        }

		/// <summary>
		/// Single-byte form: the advance number is exactly AdvanceSize characters after the tag,
		/// e.g. "0007" is prompted as 7, and the padded answer replaces just those four characters.
		/// No CRLF is added because the rest of line carries its own.
		/// </summary>
		void ParseDateTimeText(string line, DataWriter writer)
		{
			int pos = 0;
			int promptPos = 0;
			int promptEndPos = 0;

			foreach (string s in  advanceTypes)
			{
				pos = line.IndexOf(s);
				if (pos > 0)
				{
					pos += s.Length;
					break;
				}
			}

			if (pos > 0)
			{
				string datePrompt = string.Empty;
				promptPos = line.IndexOf("@ADVANCE_PROMPT@") + "@ADVANCE_PROMPT@".Length;
				promptEndPos = line.IndexOf(EscChar, promptPos);
				if (promptEndPos > 0 && promptPos > 0)
				{
					datePrompt = line.Substring(promptPos, promptEndPos - promptPos);
				}

				int crtDate = Convert.ToInt32(line.Substring(pos, AdvanceSize));
				string result = PromptUserForData(datePrompt, crtDate.ToString(), AdvanceSize, "NUM", 0);

				if (result != null)
				{
					string diff = result.PadLeft(AdvanceSize, '0');
					writer.Write(line.Substring(0, pos));
					writer.Write(diff);
					writer.Write(line.Substring(pos + AdvanceSize, line.Length - (pos + AdvanceSize)));
					return;
				}
			}
			else {
				writer.Write(line);
			}
		}

		/// <summary>
		/// Raises PromptUser synchronously and returns the handler's Result, or Value when Result
		/// stays null; with no handler, it returns null and leaves didPrompt unchanged. didPrompt
		/// is set whenever a handler ran, even if the answer equals the start value.
		/// </summary>
		string PromptUserForData(string prompt, string startValue, int maxLen, string keyType, int theDecimal)
		{
			string result = null;
			if (PromptUser != null)
			{
				PromptUserEventArgs e = new PromptUserEventArgs();
				e.Prompt = prompt;
				e.Value = startValue;
				e.MaxLen = maxLen;
				e.KeyboardType = keyType;
				e.Decimal = theDecimal;
				// Call the prompt user event
				e.Result = null;
				PromptUser(this, e);

				if (e.Result == null)
					result = e.Value;
				else
					result = e.Result;
				// Remember we prompted the user
				didPrompt = true;
			}
			return result;
		}

		#region Delegates

		/// <summary>Delegate for prompting the user for data</summary>
		public delegate void OnPromptUser(object sender, PromptUserEventArgs e);

		#endregion
	}
}
