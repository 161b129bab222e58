/*
 * Maps each AnalyzerRefLevel to its level in dBm, from +20 down to -100 in steps of 20.
 * AnalyzerDataConverter maps the top raw value to this level.
 */
using System;
using BRIRINEX.Control.SelectorValues;

namespace BRIRINEX.Control.Converter
{
    public static class AnalyzerRefLevelValueConverter
    {
        public static int GetValue(AnalyzerRefLevel refLevel)
        {
            switch (refLevel)
            {
                case AnalyzerRefLevel.Plus20DBm:
                    return 20;

                case AnalyzerRefLevel.Plus0DBm:
                    return 0;

                case AnalyzerRefLevel.Minus20DBm:
                    return -20;

                case AnalyzerRefLevel.Minus40DBm:
                    return -40;

                case AnalyzerRefLevel.Minus60DBm:
                    return -60;

				case AnalyzerRefLevel.Minus80DBm:
					return -80;

                case AnalyzerRefLevel.Minus100DBm:
                    return -100;

                // Any value outside the seven listed members throws NotSupportedException, which
                // reaches whoever converts analyzer data.
                default:
                    throw new NotSupportedException(string.Format(
                        "Unknown value for ref level '{0}'.", refLevel.ToString()));
            }
        }
    }
}
