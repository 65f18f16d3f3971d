/*
 * Holds one label element's position, size, corner radius and text, barcode and bitmap attributes.
 * SetX and SetY clamp coordinates to the label area and snap them to half units. SetW and SetH
 * re-run the radius clamp, so the radius always fits the current box.
 */
using System;

namespace TortaVan
{
	public class LabelShape
	{
		public LabelShape(ShapeType newType)
		{
			this.Type = newType;
			this.LineSpacing = 0;
			this.Variable = false;
			this.Name = string.Empty;
			this.Text = string.Empty;
		}

		public void SetRadius(double newRadius)
		{
			this.Radius = newRadius;
			// Radius is capped by both half-width and half-height minus half the line size. For
			// example, W=10, H=6 and LineSize=2 with a request of 5 cap it first to 4, then to 2.
			if (this.Radius > this.W / 2.0 - this.LineSize / 2.0)
			{
				this.Radius = this.W / 2.0 - this.LineSize / 2.0;
			}
			if (this.Radius > this.H / 2.0 - this.LineSize / 2.0)
			{
				this.Radius = this.H / 2.0 - this.LineSize / 2.0;
			}
		}

		public double GetRadius()
		{
			return this.Radius;
		}

		public void SetW(double newW)
		{
			this.W = newW;
			// This re-clamps the stored radius against the new width. Shrinking lowers the radius,
			// but growing again does not restore the larger earlier value.
			this.SetRadius(this.GetRadius());
		}

		public void SetH(double newH)
		{
			this.H = newH;
			this.SetRadius(this.GetRadius());
		}

		public double GetW()
		{
			return this.W;
		}

		public double GetH()
		{
			return this.H;
		}

		public double GetX()
		{
			return this.x;
		}

		public double GetY()
		{
			return this.y;
		}

		public bool GetMultiSelected()
		{
			// A variable shape never reports itself as multi-selected, even when the flag is set.
			return this.MultiSelected && !this.Variable;
		}

		public void SetMultiSelected(bool value)
		{
			this.MultiSelected = value;
		}

		public void SetX(double newX)
		{
			if (newX < 0.0)
			{
				newX = 0.0;
			}
			else if (newX > LabelDesign.LabelWidth)
			{
				newX = LabelDesign.LabelWidth;
			}
			// Snaps to the nearest 0.5 with Math.Round's default to-even rounding. For example,
			// 3.3 becomes 3.5, while 1.25 gives 2.5, which rounds to 2, so the result is 1.0.
			this.x = Math.Round(newX * 2.0) / 2.0;
		}

		public void SetY(double newY)
		{
			// Y may go above the label's top edge by this amount, which depends on the head model;
			// only X goes no lower than zero.
			double topOverhang;
			if (FormMain.HeadModel == Defs.ModelX72)
			{
				topOverhang = 30.0;
			}
			else if (FormMain.HeadModel == Defs.ModelX54)
			{
				topOverhang = 30.0;
			}
			else
			{
				topOverhang = 12.0;
			}
			if (newY < -topOverhang)
			{
				newY = -topOverhang;
			}
			else if (newY > LabelDesign.LabelHeight)
			{
				newY = LabelDesign.LabelHeight;
			}
			this.y = Math.Round(newY * 2.0) / 2.0;
		}

		/// <summary>
		/// A copy of the field for the designer's undo. The bitmap data arrays are shared, as they
		/// are replaced, never changed in place.
		/// </summary>
		public LabelShape Clone()
		{
			return (LabelShape)this.MemberwiseClone();
		}

		private double x;

		private double y;

		private double W;

		private double H;

		private double Radius;

		public double LineSize;

		public long Direction;

		public long Rotation;

		public long BarWidth;

		public int DataSize;

		public int RW;

		public int RH;

		public long FontSize;

		public string Text;

		public string VariableText;

		public string Name;

		public string FontName;

		public string TextPosition;

		public string Alignment;

		public string BarType;

		public int SymbolSize;

		public bool Bold;

		public bool Italic;

		public bool Underline;

		public bool InverseVideo;

		public bool HumanReadable;

		public bool Internal;

		public bool Variable;

		public ShapeType Type;

		public int LineSpacing;

		public int BearerBars;

		public double BearerBarWidth;

		public byte[] UncompressedData;

		public byte[] CompressedData;

		/// <summary>
		/// This is read only through GetMultiSelected, which also checks Variable.
		/// </summary>
		private bool MultiSelected;
	}
}
