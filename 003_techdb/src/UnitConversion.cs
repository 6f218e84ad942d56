using System;

namespace techdb
{
    class UnitConversion
    {
        private const int PRECISION_UPTO = 4;
         
            /*To Convert to Meters*/

         public static Double ConvertMMToMeters(Double dValue)
        {
            // Multiply, not divide: 2500 mm gives 2.5 m.
            const Double meterUnit = 0.001; //1 meter = 1000 mm
            return dValue * meterUnit;
        }

         public static Double ConvertInchesToMeters(Double dValue)
        {
            const Double meterUnit = 0.0254; //1 inch = 0.0254 meter
            return dValue * meterUnit;
        }

        /*To Convert from Meters*/
         public static Double ConvertMetersToInches(Double dValue)
         {
           
             const Double inchesUnit = 1 / 0.0254; //1 meter = 39.3700787 inches
           
             
             return dValue * inchesUnit;
             
         }

        public static Double ConvertMMToInches(Double dValue)
        {
            const Double inchesUnit = 25.4; //1 inch = 25.4 mm
            // Divide by mm per inch: 10 mm gives 0.393700787... inches.
            return dValue / inchesUnit;
        }
         public static Double ConvertMetersToMM(Double dValue)
         {
             const Double millimetersUnit = 1000; //1000mm

             return dValue * millimetersUnit;
         }
         /// <summary>
         /// This functionsReturns the Meters value into MM with Rounded value.
         /// </summary>
         public static Double ConvertMetersToMMWithRoundOff(Double dValue)
         {
             // Rounds to PRECISION_UPTO (4) decimal places: 0.00123456 m gives 1.2346 mm.
             return Math.Round(ConvertMetersToMM(dValue), PRECISION_UPTO);

         }
         /// <summary>
         /// This functionsReturns the Meters value into inches  with Rounded value.
         /// </summary>
         public static Double ConvertMetersToInchesWithRoundOff(Double dValue)
         {
            // Rounded to PRECISION_UPTO (4) decimal places after conversion.
            return Math.Round(ConvertMetersToInches(dValue), PRECISION_UPTO);
                   
         }
         /// <summary>
         /// This functionsReturns the mm value into inches  with Rounded value.
         /// </summary>
         public static Double ConvertMMToInchesWithRoundOff(Double dValue)
         {
             // Rounding happens after the division: 10 mm gives 0.3937.
             return Math.Round(ConvertMMToInches(dValue), PRECISION_UPTO);
         }


      }
}
