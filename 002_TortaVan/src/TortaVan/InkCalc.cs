// Implementation for Ink (drops) Usage Calculator
// Modeled after the Thermal Calculator
namespace TortaVan
{
    /// <summary>
    /// Holds the ink calculator inputs. The constructor picks dropSize once from FormMain.HeadModel
    /// and FormMain.HeadVariant. After that, totalUsage and numberOfPrints can each be derived from
    /// the other through the two Update methods.
    /// </summary>
    public class InkCalc
    {
        int pixelCount;
        double dropSize;
        int unitVolume;
        double pricePerUnit;
        int numberOfPrints;
        double totalUsage;

        public InkCalc()
        {
            pixelCount = 1;
            unitVolume = 400;
            pricePerUnit = 200;         // MILT-419 per UninkML
            numberOfPrints = 100000;

            // Drop size is stored as the listed number times 1e-9, so DropSizePL's factor of 1e9
            // returns the listed number (50 for "510BN-50"). A ModelX18 head with an unlisted
            // variant, or any unlisted head model, leaves dropSize at its default of 0.
            if(FormMain.HeadModel == Defs.ModelX72)
            {
                if(FormMain.HeadVariant == "510BN-50")
                {
                    dropSize = 50 * 1.0e-9;
                }
                else if(FormMain.HeadVariant == "510BN-80")
                {
                    dropSize = 80 * 1.0e-9;
                }
                else
                {
                    dropSize = 35 * 1.0e-9;
                }
            }
            else if(FormMain.HeadModel == Defs.ModelX54)
            {
                if(FormMain.HeadVariant == "PROTON60")
                {
                    dropSize = 60 * 1.0e-9;
                }
                else
                {
                    dropSize = 35 * 1.0e-9;
                }
            }
            else if(FormMain.HeadModel == Defs.ModelX18)
            {
                if(FormMain.HeadVariant == "XJ128-80")
                {
                    dropSize = 80 * 1.0e-9;
                }
                else if (FormMain.HeadVariant == "ELECTRON")
                {
                    dropSize = 70 * 1.0e-9;
                }
                else if (FormMain.HeadVariant == "XJ128-40")
                {
                    dropSize = 40 * 1.0e-9;
                }

            }
            else if (FormMain.HeadModel == Defs.ModelTi12)
            {
                dropSize = 33 * 1.0e-9;
                // This is the only branch that changes unitVolume from its default of 400.
                unitVolume = 42;
            }
        }

        //provide pico liters
        public double  DropSizePL
        {
            get
            {
                return dropSize * 1.0e9;
            }
        }

        public int PixelCount
        {
            get
            {
                return pixelCount;
            }
            set
            {
                // Zero or negative input is clamped to 1, whereas the other setters ignore it and
                // keep the old value.
                if(value > 0)
                {
                    pixelCount = value;
                }
                else
                    pixelCount = 1;
            }
        }

        public int UnitVolume
        {
            get
            {
                return unitVolume;
            }
            set
            {
                if(value > 0)
                {
                    unitVolume = value;
                }
            }
        }

        public double PricePerUnit
        {
            get
            {
                return pricePerUnit;
            }
            set
            {
                if(value > 0)
                {
                    pricePerUnit = value;
                }
            }
        }

        public int NumberOfPrints
        {
            get
            {
                return numberOfPrints;
            }
            set
            {
                if(value > 0)
                   numberOfPrints = value;
            }
        }

        public double TotalUsage
        {
            get
            {
                return totalUsage;
            }
            set
            {
                if(value > 0)
                    totalUsage = value;
            }
        }

        #region IMPLEMENTATIONS
        /// <summary>
        /// Example: dropSize 35e-9, 1 pixel and 100000 prints give 0.0035. Run this after changing
        /// any input, because TotalCost and UnitsUsed read the stored totalUsage rather than
        /// recomputing it.
        /// </summary>
        public void UpdateTotalUsage()
        {
            totalUsage = dropSize * pixelCount * numberOfPrints;
        }

        public void UpdatePrints()
        {
            // This inverts UpdateTotalUsage, and the cast truncates toward zero. When dropSize is
            // 0 the quotient is infinity or NaN, which fails the range check, so numberOfPrints
            // keeps its old value.
            double prints = totalUsage / (dropSize * pixelCount);
            if (prints >= 0 && prints <= int.MaxValue)
                numberOfPrints = (int)prints;
        }

        public double TotalCost()
        {
            // Example: 200 * 0.0035 / 400 = 0.00175.
            return pricePerUnit * totalUsage/unitVolume;
        }

        public double CostPerPrint()
        {
            // Works from the inputs directly, not from totalUsage, so it does not depend on an
            // earlier update. Example: 35e-9 * 1 * 200 / 400 = 1.75e-8.
            return dropSize * pixelCount * PricePerUnit / unitVolume;
        }

        public double UnitsUsed()
        {
            return TotalUsage / unitVolume;
        }

        #endregion
    }
}
