/*
 * Builds the device commands the rest of the program sends, each tied to a fixed identifier from
 * CommandReference. Toggle methods choose an on or off modifier, frequencies are sent as whole
 * hertz, and small integers as zero-padded text; each method returns a new command whose string
 * and bytes are built in its constructor.
 */
using System;
using BRIRINEX.Commands.Specific;
using BRIRINEX.Commands.Base;
using BRIRINEX.Common.ValueTypes;

namespace BRIRINEX.Commands
{
    public static class CommandFactory
    {
        public static ICommand CreateAnalyzerCommand(bool analyzerState)
        {
            // True yields "$VSA>\r\n" and false yields "$VSA<\r\n".
            if (analyzerState)
                return new SetOnCommand(CommandReference.CmdSpectrumAnalyzerIdentifier);
            return new SetOffCommand(CommandReference.CmdSpectrumAnalyzerIdentifier);
        }

        public static ICommand CreateNoiseBlankerCommand(bool noiseBlankerState)
        {
            if (noiseBlankerState)
                return new SetOnCommand(CommandReference.CmdNoiseBlankerIdentifier);
            return new SetOffCommand(CommandReference.CmdNoiseBlankerIdentifier);
        }

        public static ICommand CreateAliveCommand()
        {
            // Produces the query "$SSS?\r\n".
            return new AliveCommand();
        }

        public static ICommand CreateSetCenterFrequencyCommand(FrequencyValue value)
        {
            // Math.Round to zero digits rounds halves to even, so 7100000.5 Hz becomes 7100000 and
            // the command reads "$FR4:7100000\r\n".
            long newValue = (long)Math.Round(value.GetValueIn(FrequencyUnit.Hz), 0);
            return new SetValueCommand(CommandReference.CmdCenterFrequencyIdentifier, newValue.ToString());
        }

        public static ICommand CreateSetTransceiverFrequencyCommand(FrequencyValue value)
        {
            long newValue = (long)Math.Round(value.GetValueIn(FrequencyUnit.Hz), 0);
            return new SetValueCommand(CommandReference.CmdTrxFrequencyIdentifier, newValue.ToString());
        }

        public static ICommand CreateSetSpanCommand(int value)
        {
            // PadLeft adds zeros only below two characters: 5 gives "$SHW:05\r\n", 12 stays "12",
            // and -5 stays "-5".
            return new SetValueCommand(CommandReference.CmdSpanIdentifier, value.ToString().PadLeft(2, '0'));
        }

        public static ICommand CreateSetAverageCommand(int value)
        {
            return new SetValueCommand(CommandReference.CmdExponentialAverageIdentifier, value.ToString().PadLeft(2, '0'));
        }

        public static ICommand CreateSetRefLevelCommand(int value)
        {
            return new SetValueCommand(CommandReference.CmdRefLevelIdentifier, value.ToString().PadLeft(2, '0'));
        }

        public static ICommand CreateSetLevelRangeCommand(int value)
        {
            return new SetValueCommand(CommandReference.CmdLevelRangeIdentifier, value.ToString().PadLeft(2, '0'));
        }
    }
}
