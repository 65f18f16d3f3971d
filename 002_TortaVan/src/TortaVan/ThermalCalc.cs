/*
 * Computes thermal foil consumption and cost from label height, foil length, number of prints and
 * price per unit. Call UpdateTotalUsage after setting the inputs, because TotalCost and UnitsUsed
 * read the stored totalUsage while CostPerPrint works from the inputs directly. labelHeight and
 * foilLength stay 0 until they are set.
 */
namespace TortaVan
{
    public class ThermalCalc
    {
        int labelHeight;
        int foilLength;
        double foilIndex;
        double pricePerUnit;
        int numberOfPrints;
        double totalUsage;

        public ThermalCalc()
        {
            pricePerUnit = 32;
            numberOfPrints = 1000;
        }

        public int LabelHeight
        {
            get
            {
                return labelHeight;
            }
            set
            {
                // Zero or negative height is clamped to 1, whereas the other setters ignore such
                // values.
                if (value > 0)
                {
                    labelHeight = value;
                }
                else
                    labelHeight = 1;
            }
        }

        public int FoilLength
        {
            get
            {
                return foilLength;
            }
            set
            {
                if (value > 0)
                    foilLength = value;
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
                if (value > 0)
                    pricePerUnit = value;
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
                if (value > 0)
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
                if (value > 0)
                    totalUsage = value;
            }
        }

        #region Implementations
        public void UpdateTotalUsage()
        {
            // Label height is divided by 1000, then the total is divided by foil length. Example:
            // 1000 prints, height 50 and foil length 500 give 0.1. A foilLength of 0 gives
            // infinity or NaN.
            totalUsage = numberOfPrints * (labelHeight / 1000.0) / foilLength;
        }

        public double TotalCost()
        {
            return pricePerUnit * totalUsage;
        }

        public double CostPerPrint()
        {
            // Example: height 50, foil length 500 and price 32 give 32 / 10000 = 0.0032, which
            // equals TotalCost divided by the number of prints.
            return PricePerUnit / (foilLength / (labelHeight / 1000.0));
        }

        public double UnitsUsed()
        {
            return TotalUsage;
        }
        #endregion
    }
}
