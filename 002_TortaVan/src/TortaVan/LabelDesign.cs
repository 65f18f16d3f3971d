/*
 * Holds one label design: the head model's size limits and resolution, print settings, the list of
 * shapes, and the reading and writing of all of these in a tagged file that mixes text lines with
 * binary payloads. The constructor takes its limits, dot density, zoom and font ranges from the
 * head model and gives the shared database link a new DatabaseConnection. SaveLabel writes a
 * header, an optional database block, every variable text and then every other shape. LoadLabel
 * reads header lines until the first VARIABLE or DRAW_ tag, then hands the rest of the stream to
 * ParseShape, which shares the parser fields variable, current and newShape with ExtractLine and
 * ReadGraphic. BitmapToData packs an image into rows of one bit per pixel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace TortaVan
{
	public class LabelDesign
	{
		/// <summary>
		/// Per head model: dot density (DPM), label height and width limits, and the allowed font
		/// size range. The constructor copies one model's set into the instance fields.
		/// </summary>
		public const double X18DPM = 7.28;
		public const double X18LabelHeight = 17.6;
		public const double X18LabelWidth = 1500;
		public const int X18MinimumFontSize = 3;
		public const int X18MaximumFontSize = 99;
		public const double X72DPM = 7.09;
		public const double X72LabelHeight = 71.82;
		public const double X72LabelWidth = 2000;
		public const int X72MinimumFontSize = 3;
		public const int X72MaximumFontSize = 300;
		public const double X54DPM = 7.09;
		public const double X54LabelHeight = 53.7;
		public const double X54LabelWidth = 2000;
		public const int X54MinimumFontSize = 3;
		public const int X54MaximumFontSize = 230;
		public const double TIJDPM = 11.8;
		public const double TIJLabelHeight = 12.7;
		public const double TIJLabelWidth = 500;
		public const int TIJMinimumFontSize = 3;
		public const int TIJMaximumFontSize = 99;

		/// <summary>
		/// 300 divided by 25 gives 12 dots per millimetre. It is used both as the print density of
		/// the thermal models and as the display density of the X18 model.
		/// </summary>
		public const double Thermal_DPM = 300d / 25;		/* 300 dpi TD heads */

		/// <summary>
		/// For the thermal models, the width is fixed by the head and the height is the limit the
		/// constructor clamps. The "c" variants allow a height of 500 where the "i" variants allow
		/// 50 or 95.
		/// </summary>
		public const double X32iLabelHeight = 50;
		public const double X32iLabelWidth = 32;
		public const double X32cLabelHeight = 500;
		public const double X32cLabelWidth = 32;
		public const int X32MinimumFontSize = 3;
		public const int X32MaximumFontSize = 99;

		public const double X53iLabelHeight = 95;
		public const double X53iLabelWidth = 53.3;
		public const double X53cLabelHeight = 500;
		public const double X53cLabelWidth = 53.3;
		public const int X53MinimumFontSize = 3;
		public const int X53MaximumFontSize = 99;

		public const double X107iLabelHeight = 95;
		public const double X107iLabelWidth = 106.6;
		public const double X107cLabelHeight = 500;
		public const double X107cLabelWidth = 106.6;
		public const int X107MinimumFontSize = 3;
		public const int X107MaximumFontSize = 99;

		/// <summary>
		/// Static, so these are shared by every LabelDesign; each construction and each LoadLabel
		/// overwrites them. SaveLabel stores them multiplied by 10.
		/// </summary>
		public static double LabelWidth;
		public static double LabelHeight;

		public string LabelTitle;
		public string LabelFilename;
		public string LabelDirectory;
		public string LabelAuthor;
		public string LabelDescription;
		public long PrintQuantity;
		/// <summary>
		/// Starts at 10 and is kept when SaveLabel cannot get a reply from the printer. It is
		/// written as PrintSpeed * 100 and divided by 100 again on load.
		/// </summary>
		public double PrintSpeed = 10;
		public int PrintDelay;
		/// <summary>
		/// Set by LoadLabel when the file has SET_SPEED or SET_PRINT_DELAY. While it is false,
		/// SaveLabel asks the printer for the current speed and delay before writing.
		/// </summary>
		public bool Parameters;
		/// <summary>
		/// Shapes in the order they were loaded or added. SaveLabel numbers them as it writes, with
		/// variable texts first, and FindVariableShape and FindVariableText search it from the
		/// front.
		/// </summary>
		public List<LabelShape> Fields;
		public Stack<UndoShape> Undo;
		public int MinZoom;
		public int MaxZoom;
		public int GridJump;
		public double DisplayDPM;
		/// <summary>
		/// When true, SaveLabel writes a bare DUAL_LABEL line; LoadLabel sets it back to true when
		/// that line is present.
		/// </summary>
		public bool dualLabel = false;

		/// <summary>
		/// Dots per unit of label size. SaveLabel writes it as LABEL_DPM, and ParseShape divides
		/// text bitmap sizes by it to get the shape's width and height.
		/// </summary>
		private double labelDPM;
		public int TextGrowth;
		public int MinimumFontSize;
		public int MaximumFontSize;

		/// <summary>
		/// Parser scratch state: ExtractLine fills variable and current from one line, and
		/// ParseShape and ReadGraphic build the shape in newShape. Only one parse can use them at a
		/// time.
		/// </summary>
		private string variable;
		private string current;
		private LabelShape newShape;

		/// <summary>
		/// Chooses settings from headModel through a chain of equality tests. A model that matches
		/// no branch leaves labelDPM, the zoom range and the font range at zero, and keeps the
		/// static LabelWidth and LabelHeight from before.
		/// </summary>
		public LabelDesign(string headModel, FormDesign formDesign, int maximumLabelSize)
		{
			// Replaces the static database link shared through FormDesign, so a new design starts
			// with no database unless LoadLabel fills it in.
			FormDesign.databaseLink = new DatabaseConnection();

			Fields = new List<LabelShape>();
			Undo = new Stack<UndoShape>();

			if (headModel == Defs.ModelX18)
			{
				SetLabelDPM(X18DPM);
				// For these models the width is the size that can vary. maximumLabelSize caps it
				// below the model's limit: with X18, a maximumLabelSize of 1000 gives a width of
				// 1000, while 2000 gives the limit of 1500.
				if (maximumLabelSize < X18LabelWidth)
				{
					LabelWidth = maximumLabelSize;
				}
				else
				{
					LabelWidth = X18LabelWidth;
				}
				LabelHeight = X18LabelHeight;
				MinZoom = 6;
				MaxZoom = 16;
				DisplayDPM = Thermal_DPM;
				GridJump = 1;
				TextGrowth = 1;
				MinimumFontSize = X18MinimumFontSize;
				MaximumFontSize = X18MaximumFontSize;
			}
			else if (headModel == Defs.ModelX54)
			{
				SetLabelDPM(X54DPM);
				if (maximumLabelSize < X54LabelWidth)
				{
					LabelWidth = maximumLabelSize;
				}
				else
				{
					LabelWidth = X54LabelWidth;
				}
				LabelHeight = X54LabelHeight;
				MinZoom = 2;
				MaxZoom = 7;
				DisplayDPM = 5;
				GridJump = 2;
				TextGrowth = 3;
				MinimumFontSize = X54MinimumFontSize;
				MaximumFontSize = X54MaximumFontSize;
			}
			else if (headModel == Defs.ModelX72)
			{
				SetLabelDPM(X72DPM);
				if (maximumLabelSize < X72LabelWidth)
				{
					LabelWidth = maximumLabelSize;
				}
				else
				{
					LabelWidth = X72LabelWidth;
				}
				LabelHeight = X72LabelHeight;
				MinZoom = 2;
				MaxZoom = 7;
				DisplayDPM = 5;
				GridJump = 2;
				TextGrowth = 3;
				MinimumFontSize = X72MinimumFontSize;
				MaximumFontSize = X72MaximumFontSize;
			}
			else if (headModel == Defs.ModelTi12)
			{
				SetLabelDPM(TIJDPM);
				if (maximumLabelSize < TIJLabelWidth)
				{
					LabelWidth = maximumLabelSize;
				}
				else
				{
					LabelWidth = TIJLabelWidth;
				}
				LabelHeight = TIJLabelHeight;
				MinZoom = 12;
				MaxZoom = 30;
				DisplayDPM = 20;
				GridJump = 1;
				TextGrowth = 1;
				MinimumFontSize = TIJMinimumFontSize;
				MaximumFontSize = 99;
			}
			else if (headModel == Defs.ModelT53i)
			{
				SetLabelDPM(Thermal_DPM);
				LabelWidth = X53iLabelWidth;
				// For the thermal models the height is clamped instead: with T53i, a
				// maximumLabelSize of 60 gives a height of 60, while 200 gives 95. The width stays
				// at 53.3.
				if (maximumLabelSize < X53iLabelHeight)
				{
					LabelHeight = maximumLabelSize;
				}
				else
				{
					LabelHeight = X53iLabelHeight;
				}
				MinZoom = 3;
				MaxZoom = 17;
				DisplayDPM = 9;
				GridJump = 2;
				TextGrowth = 3;
				MinimumFontSize = X53MinimumFontSize;
				MaximumFontSize = X53MaximumFontSize;
			}
			else if (headModel == Defs.ModelT53c ||
					headModel == Defs.ModelTD53)
			{
				SetLabelDPM(Thermal_DPM);
				LabelWidth = X53cLabelWidth;
				if (maximumLabelSize < X53cLabelHeight)
				{
					LabelHeight = maximumLabelSize;
				}
				else
				{
					LabelHeight = X53cLabelHeight;
				}
				MinZoom = 3;
				MaxZoom = 17;
				DisplayDPM = 9;
				GridJump = 2;
				TextGrowth = 3;
				MinimumFontSize = X53MinimumFontSize;
				MaximumFontSize = X53MaximumFontSize;
			}

			/* X32 Models */
			else if (headModel == Defs.ModelT32i)
			{
				SetLabelDPM(Thermal_DPM);
				LabelWidth = X32iLabelWidth;
				if (maximumLabelSize < X32iLabelHeight)
				{
					LabelHeight = maximumLabelSize;
				}
				else
				{
					LabelHeight = X32iLabelHeight;
				}
				MinZoom = 3;
				MaxZoom = 17;
				DisplayDPM = 9;
				GridJump = 2;
				TextGrowth = 3;
				MinimumFontSize = X32MinimumFontSize;
				MaximumFontSize = X32MaximumFontSize;
			}
			else if (headModel == Defs.ModelT32c ||
					headModel == Defs.ModelTD32)
			{
				SetLabelDPM(Thermal_DPM);
				LabelWidth = X32cLabelWidth;
				if (maximumLabelSize < X32cLabelHeight)
				{
					LabelHeight = maximumLabelSize;
				}
				else
				{
					LabelHeight = X32cLabelHeight;
				}
				MinZoom = 3;
				MaxZoom = 17;
				DisplayDPM = 9;
				GridJump = 2;
				TextGrowth = 3;
				MinimumFontSize = X32MinimumFontSize;
				MaximumFontSize = X32MaximumFontSize;
			}
			else if (headModel == Defs.ModelT107i)
			{
				SetLabelDPM(Thermal_DPM);
				LabelWidth = X107iLabelWidth;
				if (maximumLabelSize < X107iLabelHeight)
				{
					LabelHeight = maximumLabelSize;
				}
				else
				{
					LabelHeight = X107iLabelHeight;
				}
				MinZoom = 3;
				MaxZoom = 17;
				DisplayDPM = 9;
				GridJump = 2;
				TextGrowth = 3;
				MinimumFontSize = X107MinimumFontSize;
				MaximumFontSize = X107MaximumFontSize;
			}
			else if (headModel == Defs.ModelT107c ||
					headModel == Defs.ModelTD107)
			{
				SetLabelDPM(Thermal_DPM);
				LabelWidth = X107cLabelWidth;
				if (maximumLabelSize < X107cLabelHeight)
				{
					LabelHeight = maximumLabelSize;
				}
				else
				{
					LabelHeight = X107cLabelHeight;
				}
				MinZoom = 3;
				MaxZoom = 17;
				DisplayDPM = 9;
				GridJump = 2;
				TextGrowth = 3;
				MinimumFontSize = X107MinimumFontSize;
				MaximumFontSize = X107MaximumFontSize;
			}
		}

		public void SetLabelDPM(double newDPM)
		{
			labelDPM = (double)newDPM;
		}

		public double GetLabelDPM()
		{
			return labelDPM;
		}

		/// <summary>
		/// Returns false when any exception is raised inside the try, including a failed printer
		/// query and a shape without compressed data. A null fileName throws before the try and is
		/// not turned into false. FileMode.Create replaces any file already at that path.
		/// </summary>
		public bool SaveLabel(string fileName, string justFile, bool saveNames)
		{
			bool retVal = true;

			if (fileName == null)
			{
				throw new ArgumentNullException("fileName is null");
			}
			try
			{
				// When Parameters is false, asks the printer through FormMain's Comms. A reply
				// whose values do not parse sets 0. With no reply within CommsTimeout, the current
				// PrintSpeed and PrintDelay are kept.
				if (!Parameters)
				{
					FormMain.Form.Comms.WriteMessage("READ_SPEED\r\nREAD_PRINT_DELAY\r\n");
					if (FormMain.Form.Comms.ReadMessage(FormMain.Form.Comms.CommsTimeout))
					{
						string raw = FormMain.Form.Comms.MessageString;
						if (!double.TryParse(MiscUtils.ZenvotiaMessage(raw, "READ_SPEED="), out PrintSpeed))
						{
							PrintSpeed = 0;
						}
						if (!int.TryParse(MiscUtils.ZenvotiaMessage(raw, "READ_PRINT_DELAY="), out PrintDelay))
						{
							PrintDelay = 0;
						}
					}
				}

				using (FileStream fs = new FileStream(fileName, FileMode.Create))
				{
					// With saveNames, the in-memory title and filename follow the name being
					// saved. Either way, the file itself always gets justFile for both LABEL_TITLE
					// and LABEL_FILENAME.
					if (saveNames)
					{
						LabelTitle = LabelFilename = justFile;
					}

					using (DataWriter writer = new DataWriter(fs))
					{
						writer.Write("LABEL_TITLE ");
						// Free text is written as UTF-16 little-endian bytes (Encoding.Unicode) so
						// any character survives. LoadLabel turns each byte pair back into a
						// character with ConvertAsciiToUnicode.
						writer.Write(System.Text.Encoding.Unicode.GetBytes(justFile));
						writer.Write("\r\n");
						writer.Write("LABEL_FILENAME ");
						writer.Write(System.Text.Encoding.Unicode.GetBytes(justFile));
						writer.Write("\r\n");
						writer.Write("LABEL_AUTHOR ");
						writer.Write(System.Text.Encoding.Unicode.GetBytes(LabelAuthor ?? string.Empty));
						writer.Write("\r\n");
						writer.Write("LABEL_DESCRIPTION ");
						writer.Write(System.Text.Encoding.Unicode.GetBytes(LabelDescription ?? string.Empty));
						writer.Write("\r\n");
						// Stored as tenths, truncated: a height of 17.6 writes 176 and loads back
						// as 17.6, but 71.82 writes 718 and loads back as 71.8.
						writer.Write("LABEL_WIDTH " + (int)(LabelWidth * 10) + "\r\n");
						writer.Write("LABEL_HEIGHT " + (int)(LabelHeight * 10) + "\r\n");
						writer.Write("LABEL_SOFTWARE_VERSION v2.0-30112023\r\n");
						// Written with the current culture's decimal mark. LoadLabel turns a comma
						// into a point and parses with the invariant culture, so "7,28" and "7.28"
						// both load as 7.28.
						writer.Write("LABEL_DPM " + labelDPM.ToString() + "\r\n");
						if (dualLabel)
						{
							writer.Write("DUAL_LABEL\r\n");
						}
						writer.Write("SET_PRINT_QUANTITY " + PrintQuantity.ToString() + "\r\n");
						// With the default speed of 10 this writes "SET_SPEED 1000"; LoadLabel
						// divides by 100 to get 10 back.
						writer.Write("SET_SPEED " + (PrintSpeed * 100).ToString() + "\r\n");
						writer.Write("SET_PRINT_DELAY " + PrintDelay.ToString() + "\r\n");

						// The same counter runs through both loops below, so field numbers follow
						// on from one another. For example, two variables and three shapes give
						// FIELD 0 and 1 to the variables and FIELD 2 to 4 to the shapes.
						int i = 0;
						// The database block is written only when a location is set. Its lines are
						// indented, and LoadLabel trims the indent before matching the tags.
						if (FormDesign.databaseLink.location != string.Empty)
						{
							writer.Write("DATABASE\r\n");
							writer.Write("  DATABASE_PATH ");
							writer.Write(System.Text.Encoding.Unicode.GetBytes(FormDesign.databaseLink.location));
							writer.Write("\r\n");
							writer.Write("  DATABASE_TABLE ");
							writer.Write(System.Text.Encoding.Unicode.GetBytes(FormDesign.databaseLink.table));
							writer.Write("\r\n");
							writer.Write("  DATABASE_FIELDS ");
							foreach (string str in FormDesign.databaseLink.selectedFieldsList)
							{
								writer.Write(System.Text.Encoding.Unicode.GetBytes(str + ","));
							}
							writer.Write("\r\n");
							// The two modes save different tags. In the true case, DATABASE_FILTER
							// and DATABASE_FILTER_ENABLED are saved, and loading DATABASE_FILTER
							// sets selectedOrAllFields back to true. In the false case,
							// DATABASE_WRITE_FIELD holds "field,name", and loading it sets the
							// flag to false.
							if (FormDesign.databaseLink.selectedOrAllFields == true)
							{
								//*allFields
								writer.Write("  DATABASE_FILTER ");
								writer.Write(System.Text.Encoding.Unicode.GetBytes(FormDesign.databaseLink.filterField));
								writer.Write("\r\n");
								writer.Write("  DATABASE_FILTER_ENABLED ");
								writer.Write(System.Text.Encoding.Unicode.GetBytes((FormDesign.databaseLink.filterEnabled) ? "TRUE" : "FALSE"));
								writer.Write("\r\n");
							}
							else
							{
								//*filterFields
								writer.Write("  DATABASE_WRITE_FIELD ");
								writer.Write(System.Text.Encoding.Unicode.GetBytes(FormDesign.databaseLink.filterField + "," + FormDesign.databaseLink.filterName));
								writer.Write("\r\n");
							}
							writer.Write("  DATABASE_USERNAME ");
							writer.Write(System.Text.Encoding.Unicode.GetBytes(FormDesign.databaseLink.username));
							writer.Write("\r\n");
							writer.Write("  DATABASE_PASSWORD ");
							// The password goes through Encrypt and is written as it comes back,
							// without the UTF-16 step. LoadLabel reads it through its own
							// DATABASE_PASSWORD branch and passes it to Decrypt.
							writer.Write(FormDesign.databaseLink.Encrypt(FormDesign.databaseLink.password));
							writer.Write("\r\n");
						}

						//* write out all the variables first, so that "links" to these variables in other areas will work
						foreach (LabelShape shape in Fields)
						{
							// Variables go first so that shapes linking to them by name find them
							// already loaded when the file is read back in order.
							if ((shape.Type == ShapeType.Text) && shape.Variable)
							{
								writer.Write("FIELD " + i++ + "\r\n");

								writer.Write("VARIABLE\r\n");
								writer.Write("  UNICODE_TEXT=");
								writer.Write(System.Text.Encoding.Unicode.GetBytes(shape.Text));
								writer.Write("\r\n");
								writer.Write("  NAME=");
								writer.Write(System.Text.Encoding.Unicode.GetBytes(shape.Name));
								writer.Write("\r\n");
							}
						}

						//* now write out all the fields to the file
						foreach (LabelShape shape in Fields)
						{
							// Everything that is not a variable text, including non-variable
							// texts, is written in this second pass in list order.
							if ((shape.Type != ShapeType.Text) || (!shape.Variable))
							{
								writer.Write("FIELD " + i++ + "\r\n");

								switch (shape.Type)
								{
									case ShapeType.Barcode:
										writer.Write("DRAW_BARCODE\r\n");
										// Barcode text that contains a variable reference is
										// stored as UTF-16 bytes under UNICODE_TEXT. Other barcode
										// text is stored as it is under TEXT, and ParseShape reads
										// back either tag.
										if (shape.Text.Contains("@VARIABLE@"))
										{
											writer.Write("  UNICODE_TEXT=");
											writer.Write(System.Text.Encoding.Unicode.GetBytes(shape.Text));
											writer.Write("\r\n");
										}
										else
										{
											writer.Write("  TEXT=" + shape.Text + "\r\n");
										}

										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										writer.Write("  WIDTH=" + shape.GetW().ToString("0.00") + "\r\n");
										writer.Write("  HEIGHT=" + shape.GetH().ToString("0.00") + "\r\n");
										writer.Write("  ANGLE=" + shape.Rotation.ToString() + "\r\n");
										writer.Write("  FONT=" + shape.FontName + "\r\n");
										writer.Write("  SIZE=" + shape.FontSize.ToString() + "\r\n");
										writer.Write("  BITMAP_WIDTH=" + shape.RW.ToString() + "\r\n");
										writer.Write("  BITMAP_HEIGHT=" + shape.RH.ToString() + "\r\n");
										// Compresses once and keeps the result on the shape, so
										// later saves reuse it. When both the compressed and
										// uncompressed data are null, the Length read below throws
										// and SaveLabel returns false.
										if ((shape.CompressedData == null) && (shape.UncompressedData != null))
										{
											shape.CompressedData = LossLess.LZCompress(shape.UncompressedData);
										}
										writer.Write("  DATA_SIZE=" + shape.CompressedData.Length.ToString() + "\r\n");
										writer.Write("  DATA=");
										writer.Write(shape.CompressedData);
										writer.Write("\r\n");

										writer.Write("  BAR_WIDTH=" + shape.BarWidth.ToString() + "\r\n");
										writer.Write("  READABLE=" + shape.HumanReadable.ToString().ToUpper() + "\r\n");
										writer.Write("  TEXT_POSITION=" + shape.TextPosition + "\r\n");
										writer.Write("  ALIGNMENT=" + shape.Alignment + "\r\n");
										// BEARER_BARS and BEARER_WIDTH are written only for ITF14,
										// and SYMBOL_SIZE only for DATAMATRIX. BARTYPE always
										// comes last in the barcode block.
										if (shape.BarType == "ITF14")
										{
											writer.Write("  BEARER_BARS=" + shape.BearerBars.ToString() + "\r\n");
											writer.Write("  BEARER_WIDTH=" + shape.BearerBarWidth.ToString() + "\r\n");
										}
										if (shape.BarType == "DATAMATRIX")
										{
											writer.Write("  SYMBOL_SIZE=" + shape.SymbolSize.ToString() + "\r\n");
										}
										writer.Write("  BARTYPE=" + shape.BarType + "\r\n");
										break;
									case ShapeType.Circle:
										writer.Write("DRAW_CIRCLE\r\n");
										writer.Write("  LINE_WIDTH=" + shape.LineSize.ToString("0.00") + "\r\n");
										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										// A circle is kept by its width. A width of 10 is saved as
										// RADIUS=5.00, and ParseShape sets both width and height
										// to 2 * 5 = 10.
										writer.Write("  RADIUS=" + (shape.GetW() / 2).ToString("0.00") + "\r\n");
										break;
									case ShapeType.Ellipse:
										writer.Write("DRAW_ELLIPSE\r\n");
										writer.Write("  LINE_WIDTH=" + shape.LineSize.ToString("0.00") + "\r\n");
										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										writer.Write("  X_RADIUS=" + (shape.GetW() / 2).ToString("0.00") + "\r\n");
										writer.Write("  Y_RADIUS=" + (shape.GetH() / 2).ToString("0.00") + "\r\n");
										break;
									case ShapeType.FillCircle:
										writer.Write("DRAW_FILL_CIRCLE\r\n");
										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										writer.Write("  RADIUS=" + (shape.GetW() / 2).ToString("0.00") + "\r\n");
										break;
									case ShapeType.FillEllipse:
										writer.Write("DRAW_FILL_ELLIPSE\r\n");
										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										writer.Write("  X_RADIUS=" + (shape.GetW() / 2).ToString("0.00") + "\r\n");
										writer.Write("  Y_RADIUS=" + (shape.GetH() / 2).ToString("0.00") + "\r\n");
										break;
									case ShapeType.FillRectangle:
										writer.Write("DRAW_FILL_RECTANGLE\r\n");
										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										writer.Write("  WIDTH=" + shape.GetW().ToString("0.00") + "\r\n");
										writer.Write("  HEIGHT=" + shape.GetH().ToString("0.00") + "\r\n");
										break;
									case ShapeType.FillRounded:
										writer.Write("DRAW_FILL_ROUNDED\r\n");
										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										writer.Write("  WIDTH=" + shape.GetW().ToString("0.00") + "\r\n");
										writer.Write("  HEIGHT=" + shape.GetH().ToString("0.00") + "\r\n");
										writer.Write("  RADIUS=" + shape.GetRadius().ToString("0.00") + "\r\n");
										break;
									case ShapeType.Graphic:
										writer.Write("DRAW_GRAPHIC\r\n");
										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										writer.Write("  BITMAP_WIDTH=" + shape.RW.ToString() + "\r\n");
										writer.Write("  BITMAP_HEIGHT=" + shape.RH.ToString() + "\r\n");
										writer.Write("  WIDTH=" + shape.GetW().ToString("0.00") + "\r\n");
										writer.Write("  HEIGHT=" + shape.GetH().ToString("0.00") + "\r\n");
										writer.Write("  ANGLE=" + shape.Rotation.ToString() + "\r\n");
										if ((shape.CompressedData == null) && (shape.UncompressedData != null))
										{
											shape.CompressedData = LossLess.LZCompress(shape.UncompressedData);
										}
										writer.Write("  DATA_SIZE=" + shape.CompressedData.Length.ToString() + "\r\n");
										writer.Write("  DATA=");
										writer.Write(shape.CompressedData);
										writer.Write("\r\n");
										break;
									case ShapeType.Line:
										writer.Write("DRAW_LINE\r\n");
										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										writer.Write("  LINE_WIDTH=" + shape.LineSize.ToString("0.00") + "\r\n");
										// Direction 0 saves only the width and any other value
										// saves only the height; the line's thickness comes from
										// LINE_WIDTH. LINE_WIDTH is written first because
										// ParseShape uses LineSize as the other dimension the
										// moment it reads WIDTH or HEIGHT.
										if (shape.Direction == 0)
											writer.Write("  WIDTH=" + shape.GetW().ToString("0.00") + "\r\n");
										else
											writer.Write("  HEIGHT=" + shape.GetH().ToString("0.00") + "\r\n");
										break;
									case ShapeType.Rectangle:
										writer.Write("DRAW_RECTANGLE\r\n");
										writer.Write("  LINE_WIDTH=" + shape.LineSize.ToString("0.00") + "\r\n");
										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										writer.Write("  WIDTH=" + shape.GetW().ToString("0.00") + "\r\n");
										writer.Write("  HEIGHT=" + shape.GetH().ToString("0.00") + "\r\n");
										break;
									case ShapeType.Rounded:
										writer.Write("DRAW_ROUNDED\r\n");
										writer.Write("  LINE_WIDTH=" + shape.LineSize.ToString("0.00") + "\r\n");
										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										writer.Write("  WIDTH=" + shape.GetW().ToString("0.00") + "\r\n");
										writer.Write("  HEIGHT=" + shape.GetH().ToString("0.00") + "\r\n");
										writer.Write("  RADIUS=" + shape.GetRadius().ToString("0.00") + "\r\n");
										break;
									case ShapeType.Text:
										writer.Write("DRAW_TEXT\r\n");
										writer.Write("  UNICODE_TEXT=");
										writer.Write(System.Text.Encoding.Unicode.GetBytes(shape.Text));
										writer.Write("\r\n");
										writer.Write("  X=" + shape.GetX().ToString("0.00") + "\r\n");
										writer.Write("  Y=" + shape.GetY().ToString("0.00") + "\r\n");
										writer.Write("  ANGLE=" + shape.Rotation.ToString() + "\r\n");
										// An internal font name gets the prefix "INTERNAL0"
										// followed by the escape character. ParseShape removes
										// those 10 characters (9 plus 1) with Substring(10) when
										// the name starts with INTERNAL.
										if (shape.Internal)
										{
											writer.Write("  FONT=INTERNAL0" + Autocode.escapeChar + shape.FontName + "\r\n");
										}
										else
										{
											writer.Write("  FONT=" + shape.FontName + "\r\n");
										}
										writer.Write("  BOLD=" + shape.Bold.ToString().ToUpper() + "\r\n");
										writer.Write("  ITALIC=" + shape.Italic.ToString().ToUpper() + "\r\n");
										writer.Write("  UNDERLINE=" + shape.Underline.ToString().ToUpper() + "\r\n");
										writer.Write("  INVERSE=" + shape.InverseVideo.ToString().ToUpper() + "\r\n");
										writer.Write("  ALIGNMENT=" + shape.Alignment + "\r\n");
										writer.Write("  LINE_SPACING=" + shape.LineSpacing.ToString().ToUpper() + "\r\n");
										// Only texts drawn with a non-internal font carry a
										// bitmap. Unlike barcodes and graphics, nothing is
										// compressed here, so CompressedData must already be set
										// on such a shape before saving.
										if (!shape.Internal)
										{
											writer.Write("  BITMAP_WIDTH=" + shape.RW.ToString() + "\r\n");
											writer.Write("  BITMAP_HEIGHT=" + shape.RH.ToString() + "\r\n");
											writer.Write("  DATA_SIZE=" + shape.CompressedData.Length.ToString() + "\r\n");
											writer.Write("  DATA=");
											writer.Write(shape.CompressedData);
											writer.Write("\r\n");
										}
										writer.Write("  SIZE=" + shape.FontSize.ToString() + "\r\n");
										break;
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
				retVal = false;
			}

			return retVal;
		}

		public static string ConvertToMultiLine(string text)
		{
			if (text.Contains("\r\n") || text.Contains("\n"))
			{
				return "@MULTI_LINE@" + text.Replace("\r\n", Autocode.escapeChar.ToString()).Replace("\n", Autocode.escapeChar.ToString());
			}
			return text;
		}

		/// <summary>
		/// Returns false when the file does not exist or a line of it cannot be read. Reading stops
		/// at the end of the stream, or at the first exception, which returns false.
		/// </summary>
		public bool LoadLabel(string fileName)
		{
			LabelDirectory = Path.GetDirectoryName(fileName);

			if (fileName == null)
			{
				throw new ArgumentNullException("fileName is null");
			}
			else if (File.Exists(fileName))
			{
				// The file is read to its end: reaching the end of the stream counts as success,
				// and any other exception returns false. Shapes and header values read before a
				// failure stay on this instance.
				using (FileStream fs = new FileStream(fileName, FileMode.Open))
				{
					using (DataReader reader = new DataReader(fs))
					{
						string label, text;
						try
						{
							while (true)
							{
								// PeekTag looks ahead without consuming anything. Header lines are
								// consumed only at the bottom of this loop. Once a VARIABLE or
								// DRAW_ tag is seen, ParseShape reads the rest of the stream and
								// leaves only by an exception.
								label = reader.PeekTag();
								label = label.TrimStart('\t',' ').TrimEnd('\r', '\n');
								if ((label.StartsWith("DRAW_")) || (label.StartsWith("VARIABLE")))
								{
									ParseShape(reader);
								}
								else
								{
									// The whole line is taken, as a text may hold '=' where the tag stops.
									label = reader.PeekLine().TrimStart('\t',' ').TrimEnd('\r', '\n');
									// The value is everything after the first space. A line with
									// no space, such as "DUAL_LABEL" or "FIELD" tags that have no
									// value, gives an index of -1, so text becomes the whole line.
									// The "FIELD n" lines fall through every test and are simply
									// consumed.
									int len = label.IndexOf(" ");
									text = label.Substring(len + 1, label.Length - len - 1);
									if (label.StartsWith("LABEL_TITLE"))
									{
										LabelTitle = ConvertAsciiToUnicode(text);
									}
									else if (label.StartsWith("LABEL_FILENAME"))
									{
										LabelFilename = ConvertAsciiToUnicode(text);
									}
									else if (label.StartsWith("LABEL_AUTHOR"))
									{
										LabelAuthor = ConvertAsciiToUnicode(text);
									}
									else if (label.StartsWith("LABEL_DESCRIPTION"))
									{
										LabelDescription = ConvertAsciiToUnicode(text);
									}
									else if (label.StartsWith("LABEL_WIDTH"))
									{
										// Undoes the tenths stored by SaveLabel and overwrites the
										// shared static size set by the constructor: 176 becomes
										// 17.6.
										LabelWidth = Convert.ToDouble(text) / 10;
									}
									else if (label.StartsWith("LABEL_HEIGHT"))
									{
										LabelHeight = Convert.ToDouble(text) / 10;
									}
									else if (label.StartsWith("DUAL_LABEL"))
									{
										dualLabel = true;
									}
									else if (label.StartsWith("SET_PRINT_QUANTITY"))
									{
										PrintQuantity = Convert.ToInt32(text);
									}
									else if (label.StartsWith("SET_SPEED"))
									{
										// Loading a speed or a delay marks the parameters as
										// known, so a later SaveLabel keeps these values instead
										// of asking the printer.
										PrintSpeed = Convert.ToDouble(text) / 100;
										Parameters = true;
									}
									else if (label.StartsWith("SET_PRINT_DELAY"))
									{
										PrintDelay = Convert.ToInt32(text);
										Parameters = true;
									}
									else if (label.StartsWith("LABEL_DPM"))
									{
										SetLabelDPM(Convert.ToDouble(text.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture));
									}
									else if (label.StartsWith("DATABASE_PATH"))
									{
										FormDesign.databaseLink.location = ConvertAsciiToUnicode(text);
									}
									else if (label.StartsWith("DATABASE_TABLE"))
									{
										FormDesign.databaseLink.table = ConvertAsciiToUnicode(text);
									}
									else if (label.StartsWith("DATABASE_FILTER_ENABLED"))
									{
										// This test must come before the DATABASE_FILTER test,
										// because StartsWith("DATABASE_FILTER") would also match
										// this longer tag and set filterField instead.
										FormDesign.databaseLink.filterEnabled = ((ConvertAsciiToUnicode(text) == "TRUE") ? true : false);
									}
									else if (label.StartsWith("DATABASE_FILTER"))
									{
										FormDesign.databaseLink.filterField = ConvertAsciiToUnicode(text);
										FormDesign.databaseLink.selectedOrAllFields = true; //* "allFields";
									}


									else if (label.StartsWith("DATABASE_WRITE_FIELD"))
									{
										// Expects "field,name", as SaveLabel writes it. Only the
										// first two comma-separated parts are used.
										string[] str = ConvertAsciiToUnicode(text).Split(',');
										FormDesign.databaseLink.filterField = str[0];
										FormDesign.databaseLink.filterName = str[1];
										FormDesign.databaseLink.selectedOrAllFields = false;// "filterFields";
									}

									else if (label.StartsWith("DATABASE_FIELDS"))
									{
										// SaveLabel ends every field name with a comma, so "A,B,"
										// splits into "A", "B" and an empty last entry. Empty
										// entries are skipped, and the list is cleared first so
										// loaded fields replace the old ones.
										string[] str = ConvertAsciiToUnicode(text).Split(',');
										FormDesign.databaseLink.selectedFieldsList.Clear();
										foreach (string field in str)
										{
											if (field.Length>0)
												FormDesign.databaseLink.selectedFieldsList.Add(field);
										}

									}
									else if (label.StartsWith("DATABASE_USERNAME"))
									{
										FormDesign.databaseLink.username = ConvertAsciiToUnicode(text);
									}

									// A separate test from the chain above, because it decides how
									// the line is consumed. The password line is taken whole and
									// cut after its tag; every other line is consumed by the plain
									// ReadLine in the else branch. Either way, exactly one line is
									// used up per pass.
									if (label.StartsWith("DATABASE_PASSWORD"))
									{
										string str = reader.ReadLine();
										str = str.Substring(str.IndexOf("DATABASE_PASSWORD ") + "DATABASE_PASSWORD ".Length).TrimEnd('\r', '\n');
										FormDesign.databaseLink.password = FormDesign.databaseLink.Decrypt(str);
									}
									else
									{
										reader.ReadLine();
									}
								}
							}
						}
						catch (EndOfStreamException)
						{
						}
						catch (Exception)
						{
							return false;
						}
					}
				}
			}
			else
			{
				return false;
			}

			return (true);
		}

		/// <summary>
		/// Splits a trimmed line at its first '=': "  X=12.50" gives variable "X" and current
		/// "12.50", and later '=' characters stay in current. A line without '=' sets variable to
		/// the whole line and leaves current holding the previous value.
		/// </summary>
		private void ExtractLine(string rawLine)
		{
			rawLine = rawLine.TrimStart('\t', ' ').TrimEnd('\r', '\n');
			int index = rawLine.IndexOf("=");
			if (index >= 0)
			{

				variable = rawLine.Substring(0, index);
				current = rawLine.Substring(index + 1, rawLine.Length - index - 1);
			}
			else
			{
				variable = rawLine;
			}
		}

		/// <summary>
		/// Rebuilds UTF-16 little-endian text from a string whose characters each hold one byte.
		/// Characters 2n and 2n+1 become low and high byte: "A" followed by a zero character gives
		/// "A". The length must be even, since the loop reads raw[count + 1] for every even count.
		/// </summary>
		public static string ConvertAsciiToUnicode(string raw)
		{
			string ascString = string.Empty;

			for (int count = 0; count < raw.Length; count += 2)
			{
				ascString = ascString + (char)(raw[count] + (raw[count + 1] << 8));
			}

			return ascString;
		}

		/// <summary>
		/// Reads shapes until the stream ends. Each block's loop peeks at the next tag and adds the
		/// shape to Fields when another DRAW_ block follows. Lines that match no tag, such as
		/// "FIELD n", are read and ignored, either by the outer loop or inside a block.
		/// </summary>
		private void ParseShape(DataReader reader)
		{
			try
			{
				while (true)
				{
					ExtractLine(reader.ReadLine());

					// A barcode block, and likewise a text or graphic block, ends only at a DRAW_
					// tag. A VARIABLE tag right after one is therefore read as an ignored line
					// inside it, which is why SaveLabel writes all variables first.
					if (variable == "DRAW_BARCODE")
					{
						newShape = new LabelShape(ShapeType.Barcode);
						// Every loaded barcode is marked Internal, whatever font it names.
						newShape.Internal = true;

						while (true)
						{
							ExtractLine(reader.ReadLine());

							if (variable == "X")
							{
								newShape.SetX(Convert.ToDouble(current));
							}
							else if (variable == "Y")
							{
								newShape.SetY(Convert.ToDouble(current));
							}
							else if (variable == "WIDTH")
							{
								newShape.SetW(Convert.ToDouble(current));
							}
							else if (variable == "HEIGHT")
							{
								newShape.SetH(Convert.ToDouble(current));
							}
							else if (variable == "BITMAP_WIDTH")
							{
								newShape.RW = Convert.ToInt32(current);
							}
							else if (variable == "BITMAP_HEIGHT")
							{
								newShape.RH = Convert.ToInt32(current);
							}
							else if (variable == "DATA_SIZE")
							{
								newShape.DataSize = Convert.ToInt32(current);
							}
							else if (variable == "UNICODE_TEXT")
							{
								newShape.Text = ConvertAsciiToUnicode(current);
							}
							else if (variable == "TEXT")
							{
								newShape.Text = current;
							}
							else if (variable == "FONT")
							{
								newShape.FontName = current;
							}
							else if (variable == "ANGLE")
							{
								newShape.Rotation = Convert.ToInt32(current);
							}
							else if (variable == "SIZE")
							{
								newShape.FontSize = Convert.ToInt32(current);
							}
							else if (variable == "BAR_WIDTH")
							{
								newShape.BarWidth = Convert.ToInt32(current);
							}
							else if (variable == "READABLE")
							{
								if (current == "TRUE")
								{
									newShape.HumanReadable = true;
								}
								else
								{
									newShape.HumanReadable = false;
								}
							}
							else if (variable == "TEXT_POSITION")
							{
								newShape.TextPosition = current;
							}
							else if (variable == "BEARER_BARS")
							{
								newShape.BearerBars = Convert.ToInt32(current);
							}
							else if (variable == "BEARER_WIDTH")
							{
								newShape.BearerBarWidth = Convert.ToDouble(current);
							}
							else if (variable == "ALIGNMENT")
							{
								newShape.Alignment = current;
							}
							else if (variable == "BARTYPE")
							{
								newShape.BarType = current;
							}
							else if (variable == "SYMBOL_SIZE")
							{
								newShape.SymbolSize = Convert.ToInt32(current);
							}

							// The peeked tag keeps its indent and '=', so "  DATA=" matches
							// EndsWith("DATA="). "  DATA_SIZE=" does not match, since it ends in
							// "SIZE=".
							variable = reader.PeekTag();

							if (variable.StartsWith("DRAW_"))
							{
								Fields.Add(newShape);
								break;
							}
							if (variable.EndsWith("DATA="))
							{
								// Skips exactly the peeked tag, so the reader sits on the first
								// payload byte. ReadGraphic then takes DataSize bytes, which
								// relies on DATA_SIZE having come earlier in the block. The line
								// break after the payload is later read as an empty, ignored line.
								reader.ReadBytes(variable.Length);
								newShape.UncompressedData = ReadGraphic(reader, ref newShape.CompressedData);
							}
						}
					}
					else if (variable == "VARIABLE")
					{
						// A variable is a named text shape. Its block ends at the next DRAW_ or
						// VARIABLE tag, so consecutive variables each get their own shape.
						newShape = new LabelShape(ShapeType.Text);

						do
						{
							ExtractLine(reader.ReadLine());

							if (variable == "UNICODE_TEXT")
							{
								newShape.Text = ConvertAsciiToUnicode(current);
							}
							else if (variable == "NAME")
							{
								newShape.Name = ConvertAsciiToUnicode(current);
								newShape.Variable = true;
							}

							variable = reader.PeekTag();
						} while ((!variable.StartsWith("DRAW_")) && (!variable.StartsWith("VARIABLE")));

						Fields.Add(newShape);
					}
					else if (variable == "DRAW_TEXT")
					{
						newShape = new LabelShape(ShapeType.Text);
						while (true)
						{
							ExtractLine(reader.ReadLine());

							if (variable == "X")
							{
								newShape.SetX(Convert.ToDouble(current));
							}
							else if (variable == "Y")
							{
								newShape.SetY(Convert.ToDouble(current));
							}
							else if (variable == "BITMAP_WIDTH")
							{
								newShape.RW = Convert.ToInt32(current);
								// Converts the bitmap's pixel count into shape units with the
								// label's dot density. For example, 120 pixels at 12 dots gives a
								// width of 10. This relies on LABEL_DPM in the header having been
								// read before the fields.
								newShape.SetW(newShape.RW / labelDPM);
							}
							else if (variable == "BITMAP_HEIGHT")
							{
								newShape.RH = Convert.ToInt32(current);
								newShape.SetH(newShape.RH / labelDPM);
							}
							else if (variable == "DATA_SIZE")
							{
								newShape.DataSize = Convert.ToInt32(current);
							}
							else if (variable == "UNICODE_TEXT")
							{
								newShape.Text = ConvertAsciiToUnicode(current);
							}
							else if (variable == "TEXT")
							{
								newShape.Text = current;
							}
							else if (variable == "FONT")
							{
								if (current.StartsWith("INTERNAL"))
								{
									// Removes the "INTERNAL0" prefix and the escape character that
									// SaveLabel adds (10 characters), leaving the plain font name.
									current = current.Substring(10);
									newShape.Internal = true;
								}
								else
								{
									newShape.Internal = false;
								}
								newShape.FontName = current;
							}
							else if (variable == "INVERSE")
							{
								if (current == "TRUE")
								{
									newShape.InverseVideo = true;
								}
								else
								{
									newShape.InverseVideo = false;
								}
							}
							else if (variable == "ANGLE")
							{
								newShape.Rotation = Convert.ToInt32(current);
							}
							else if (variable == "LINE_SPACING")
							{
								newShape.LineSpacing = Convert.ToInt32(current);
							}
							else if (variable == "SIZE")
							{
								newShape.FontSize = Convert.ToInt32(current);
							}
							else if (variable == "BOLD")
							{
								if (current == "TRUE")
								{
									newShape.Bold = true;
								}
								else
								{
									newShape.Bold = false;
								}
							}
							else if (variable == "ITALIC")
							{
								if (current == "TRUE")
								{
									newShape.Italic = true;
								}
								else
								{
									newShape.Italic = false;
								}
							}
							else if (variable == "UNDERLINE")
							{
								if (current == "TRUE")
								{
									newShape.Underline = true;
								}
								else
								{
									newShape.Underline = false;
								}
							}
							else if (variable == "ALIGNMENT")
							{
								newShape.Alignment = current;
							}

							variable = reader.PeekTag();

							if (variable.StartsWith("DRAW_"))
							{
								Fields.Add(newShape);
								break;
							}
							if (variable.EndsWith("DATA="))
							{
								reader.ReadBytes(variable.Length);
								newShape.UncompressedData = ReadGraphic(reader, ref newShape.CompressedData);
							}
						}
					}
					else if (variable == "DRAW_GRAPHIC")
					{
						newShape = new LabelShape(ShapeType.Graphic);
						while (true)
						{
							ExtractLine(reader.ReadLine());

							if (variable == "X")
							{
								newShape.SetX(Convert.ToDouble(current));
							}
							else if (variable == "Y")
							{
								newShape.SetY(Convert.ToDouble(current));
							}
							else if (variable == "BITMAP_WIDTH")
							{
								newShape.RW = Convert.ToInt32(current);
							}
							else if (variable == "BITMAP_HEIGHT")
							{
								newShape.RH = Convert.ToInt32(current);
							}
							else if (variable == "WIDTH")
							{
								newShape.SetW(Convert.ToDouble(current));
							}
							else if (variable == "HEIGHT")
							{
								newShape.SetH(Convert.ToDouble(current));
							}
							else if (variable == "ANGLE")
							{
								newShape.Rotation = Convert.ToInt32(current);
							}
							else if (variable == "DATA_SIZE")
							{
								newShape.DataSize = Convert.ToInt32(current);
							}

							variable = reader.PeekTag();

							if (variable.StartsWith("DRAW_"))
							{
								Fields.Add(newShape);
								break;
							}
							if (variable.EndsWith("DATA="))
							{
								reader.ReadBytes(variable.Length);
								newShape.UncompressedData = ReadGraphic(reader, ref newShape.CompressedData);
							}
						}
					}
					else if ((variable == "DRAW_FILL_ROUNDED") || (variable == "DRAW_ROUNDED"))
					{
						if (variable == "DRAW_ROUNDED")
						{
							newShape = new LabelShape(ShapeType.Rounded);
						}
						else
						{
							newShape = new LabelShape(ShapeType.FillRounded);
						}

						do
						{
							ExtractLine(reader.ReadLine());

							if (variable == "X")
							{
								newShape.SetX(Convert.ToDouble(current));
							}
							else if (variable == "Y")
							{
								newShape.SetY(Convert.ToDouble(current));
							}
							else if (variable == "WIDTH")
							{
								newShape.SetW(Convert.ToDouble(current));
							}
							else if (variable == "HEIGHT")
							{
								newShape.SetH(Convert.ToDouble(current));
							}
							else if (variable == "LINE_WIDTH")
							{
								newShape.LineSize = Convert.ToDouble(current);
							}
							else if (variable == "RADIUS")
							{
								newShape.SetRadius(Convert.ToDouble(current));
							}
						} while (!reader.PeekTag().StartsWith("DRAW_"));

						Fields.Add(newShape);
					}
					else if ((variable == "DRAW_FILL_ELLIPSE") || (variable == "DRAW_ELLIPSE"))
					{
						if (variable == "DRAW_ELLIPSE")
						{
							newShape = new LabelShape(ShapeType.Ellipse);
						}
						else
						{
							newShape = new LabelShape(ShapeType.FillEllipse);
						}

						do
						{
							ExtractLine(reader.ReadLine());

							if (variable == "X")
							{
								newShape.SetX(Convert.ToDouble(current));
							}
							else if (variable == "Y")
							{
								newShape.SetY(Convert.ToDouble(current));
							}
							else if (variable == "LINE_WIDTH")
							{
								newShape.LineSize = Convert.ToDouble(current);
							}
							else if (variable == "X_RADIUS")
							{
								// The file holds radii, while the shape keeps full sizes:
								// X_RADIUS=4.00 gives a width of 8.
								newShape.SetW(2 * (Convert.ToDouble(current)));
							}
							else if (variable == "Y_RADIUS")
							{
								newShape.SetH(2 * (Convert.ToDouble(current)));
							}
						} while (!reader.PeekTag().StartsWith("DRAW_"));

						Fields.Add(newShape);
					}
					else if ((variable == "DRAW_FILL_CIRCLE") || (variable == "DRAW_CIRCLE"))
					{
						if (variable == "DRAW_CIRCLE")
						{
							newShape = new LabelShape(ShapeType.Circle);
						}
						else
						{
							newShape = new LabelShape(ShapeType.FillCircle);
						}

						do
						{
							ExtractLine(reader.ReadLine());

							if (variable == "X")
							{
								newShape.SetX(Convert.ToDouble(current));
							}
							else if (variable == "Y")
							{
								newShape.SetY(Convert.ToDouble(current));
							}
							else if (variable == "LINE_WIDTH")
							{
								newShape.LineSize = Convert.ToDouble(current);
							}
							else if (variable == "RADIUS")
							{
								// A circle's single radius sets both dimensions, so a radius of 5
								// gives a 10 by 10 shape.
								newShape.SetH(2 * Convert.ToDouble(current));
								newShape.SetW(2 * Convert.ToDouble(current));
							}
						} while (!reader.PeekTag().StartsWith("DRAW_"));

						Fields.Add(newShape);
					}
					else if (variable == "DRAW_LINE")
					{
						newShape = new LabelShape(ShapeType.Line);

						do
						{
							ExtractLine(reader.ReadLine());

							if (variable == "X")
							{
								newShape.SetX(Convert.ToDouble(current));
							}
							else if (variable == "Y")
							{
								newShape.SetY(Convert.ToDouble(current));
							}
							else if (variable == "LINE_WIDTH")
							{
								newShape.LineSize = Convert.ToDouble(current);
							}
							else if (variable == "WIDTH")
							{
								// The width line marks a horizontal line (Direction 0), and its
								// height is the stroke width. LINE_WIDTH must already have been
								// read, otherwise the height is whatever LineSize held before.
								newShape.SetW(Convert.ToDouble(current));
								newShape.SetH(newShape.LineSize);
								newShape.Direction = 0;
							}
							else if (variable == "HEIGHT")
							{
								newShape.SetH(Convert.ToDouble(current));
								newShape.SetW(newShape.LineSize);
								newShape.Direction = 1;
							}
						} while (!reader.PeekTag().StartsWith("DRAW_"));

						Fields.Add(newShape);
					}
					else if ((variable == "DRAW_FILL_RECTANGLE") || (variable == "DRAW_RECTANGLE"))
					{
						if (variable == "DRAW_RECTANGLE")
						{
							newShape = new LabelShape(ShapeType.Rectangle);
						}
						else
						{
							newShape = new LabelShape(ShapeType.FillRectangle);
						}

						do
						{
							ExtractLine(reader.ReadLine());

							if (variable == "X")
							{
								newShape.SetX(Convert.ToDouble(current));
							}
							else if (variable == "Y")
							{
								newShape.SetY(Convert.ToDouble(current));
							}
							else if (variable == "WIDTH")
							{
								newShape.SetW(Convert.ToDouble(current));
							}
							else if (variable == "HEIGHT")
							{
								newShape.SetH(Convert.ToDouble(current));
							}
							else if (variable == "LINE_WIDTH")
							{
								newShape.LineSize = Convert.ToDouble(current);
							}
						} while (!reader.PeekTag().StartsWith("DRAW_"));

						Fields.Add(newShape);
					}
				}
			}
			finally
			{
				// The last shape in the file has no following DRAW_ tag, so its loop ends only
				// with the end-of-stream exception. This finally block is what adds it. A shape
				// cut short by another error is added in the same way before the exception reaches
				// LoadLabel.
				Fields.Add(newShape);
			}
		}

		/// <summary>
		/// Reads newShape.DataSize bytes into compressedData and returns them uncompressed. If
		/// reading or uncompressing fails it returns null, and compressedData is left as null or as
		/// the bytes read, depending on where it failed.
		/// </summary>
		private byte[] ReadGraphic(DataReader reader, ref byte[] compressedData)
		{
			compressedData = null;

			try
			{
				compressedData = reader.ReadBytes(newShape.DataSize);
				return LossLess.LZUncompress(compressedData);
			}
			catch
			{
				return null;
			}
		}

		//This funtion converts a System.Drawing.Bitmap into a 1-Bit payload packet bitmap for String.Data
		//  Note that the new 1-Bit data structure is slightly different to System.Drawing.Bitmap in that the
		//  Width of each horizontol line has been rounded to a byte boundary.  This means that each
		//  line is whole number of bytes.
		public unsafe static byte[] BitmapToData(Image theImage)
		{
			Bitmap Bmap = new Bitmap(theImage);

			// Each row takes a whole number of bytes. A width of 10 gives (10 + 8) >> 3 = 2 bytes
			// per row, and the loop below writes one byte at x = 7 and one for the two remaining
			// pixels.
			byte[] mBmp = new byte[((Bmap.Width + 0x08) >> 3) * Bmap.Height];
			try
			{
				BitmapData bmData = Bmap.LockBits(new Rectangle(0, 0, Bmap.Width, Bmap.Height),
					System.Drawing.Imaging.ImageLockMode.ReadOnly,
					System.Drawing.Imaging.PixelFormat.Format24bppRgb);

				byte* scan0 = (byte*)bmData.Scan0.ToPointer();
				// The padding at the end of each locked row. A width of 10 uses 30 bytes of
				// colour, and a stride of 32 leaves 2 bytes to skip after each row.
				int stride = bmData.Stride - Bmap.Width * 3;

				byte data;
				byte pixel;
				int i = 0;
				for (int y = 0; y < Bmap.Height; y++)
				{
					data = 0;
					for (int x = 0; x < Bmap.Width; x++)
					{
						// The three colour bytes are averaged, so their order in memory does not
						// matter. A pixel darker than 128 becomes a set bit.
						pixel = (byte)((scan0[0] + scan0[1] + scan0[2]) / 3);
						if (pixel < 128)
						{
							// Bits are filled from the high end: pixel 0 of each group of eight
							// sets 0x80, and pixel 7 sets 0x01.
							data += (byte)(1 << (7 - (x % 8)));
						}
						if ((x % 8) == 7)
						{
							mBmp[i++] = data;
							data = 0;
						}
						scan0 += 3;
					}
					// A row whose width is not a multiple of eight still has a partly filled byte
					// left over, with its low bits zero, and it is stored here.
					if ((Bmap.Width % 8) != 0)
					{
						mBmp[i++] = data;
					}
					scan0 += stride;
				}
				Bmap.UnlockBits(bmData);

				return (mBmp);
			}
			catch (Exception Err)
			{
				// On any failure the error is shown to the user in a message box and null is
				// returned instead of data.
				MessageBox.Show(Err.Message);
				return (null);
			}
		}

		/// <summary>
		/// Returns the first shape in Fields whose Name matches, of any shape type, or null when
		/// none does.
		/// </summary>
		public LabelShape FindVariableShape(string variableName)
		{
			for (int i = 0; i < Fields.Count; i++)
			{
				if (Fields[i].Name == variableName)
				{
					return Fields[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Same search as FindVariableShape, but returns that shape's VariableText, and an empty
		/// string instead of null when nothing matches.
		/// </summary>
		public string FindVariableText(string variableName)
		{
			for (int i = 0; i < Fields.Count; i++)
			{
				if (Fields[i].Name == variableName)
				{
					return Fields[i].VariableText;
				}
			}

			return string.Empty;
		}
	}
}
