/*
 * Maps each AnalyzerLevelRange to its span in dB, from 20 to 140 in steps of 20.
 * AnalyzerDataConverter uses the span as the distance between the lowest and highest level.
 */
using System;
using BRIRINEX.Control.SelectorValues;

namespace BRIRINEX.Control.Converter
{
    public static class AnalyzerLevelRangeValueConverter
    {
        public static int GetValue(AnalyzerLevelRange levelRange)
        {
            switch (levelRange)
            {
                case AnalyzerLevelRange.Range20dB:
                    return 20;

                case AnalyzerLevelRange.Range40dB:
                    return 40;

				case AnalyzerLevelRange.Range60dB:
				    return 60;

				case AnalyzerLevelRange.Range80dB:
					return 80;

				case AnalyzerLevelRange.Range100dB:
					return 100;

				case AnalyzerLevelRange.Range120dB:
					return 120;

				case AnalyzerLevelRange.Range140dB:
					return 140;

                // Any value outside the seven listed members, such as an unchecked cast, throws
                // NotSupportedException instead of returning a number.
                default:
                    throw new NotSupportedException(string.Format(
                        "Unknown value for level range '{0}'.", levelRange.ToString()));
            }
        }
    }
}
