using System.Collections.Generic;

namespace BRIRINEX.Commands
{
    /// <summary>
    /// Represents the constant values of the custom commands.
    /// </summary>
    internal static class CommandReference
    {
        /// <summary>
        /// Returns a string containing the commands prefix.
        /// </summary>
        public static string CommandPrefix = "$";

        /// <summary>
        /// Returns a string containing the commands suffix.
        /// </summary>
        public static string CommandSuffix = "\r\n";

        /// <summary>
        /// Returns a string containing the format of a simple command.
        /// </summary>
        public static string CommandFormat = "{0}{1}{2}";

        /// <summary>
        /// Returns a string containing the identifier of the alive command.
        /// </summary>
        public static string CmdAliveIdentifier = "SSS";

        /// <summary>
        /// Returns a string containing the identifier of the transceiver frequency command.
        /// </summary>
        public static string CmdTrxFrequencyIdentifier = "FR1";

        /// <summary>
        /// Returns a string containing the identifier of the center frequency command.
        /// </summary>
        public static string CmdCenterFrequencyIdentifier = "FR4";

        /// <summary>
        /// Returns a string containing the identifier of the spectrum analyzer toggle command.
        /// </summary>
        public static string CmdSpectrumAnalyzerIdentifier = "VSA";

        /// <summary>
        /// Returns a string containing the identifier of the IF window width command.
        /// </summary>
        public static string CmdSpanIdentifier = "SHW";

        /// <summary>
        /// Returns a string containing the identifier of the exponential average command.
        /// </summary>
        public static string CmdExponentialAverageIdentifier = "SEA";

        /// <summary>
        /// Returns a string containing the identifier of the reference level command.
        /// </summary>
        public static string CmdRefLevelIdentifier = "SHL";

        /// <summary>
        /// Returns a string containing the identifier of the level range command.
        /// </summary>
        public static string CmdLevelRangeIdentifier = "SHR";

        /// <summary>
        /// Returns a string containing the identifier of the noise blanker command.
        /// </summary>
        public static string CmdNoiseBlankerIdentifier = "SIB";

        /// <summary>
        /// Returns a string containing the modifier for a set on command.
        /// </summary>
        public static string ModifierSetOn = ">";

        /// <summary>
        /// Returns a string containing the modifier for a set off command.
        /// </summary>
        public static string ModifierSetOff = "<";

        /// <summary>
        /// Returns a string containing the modifier for a set value command.
        /// </summary>
        public static string ModifierSetValue = ":";

        /// <summary>
        /// Returns a string containing the modifier for a get value command.
        /// </summary>
        public static string ModifierGetValue = "?";

        /// <summary>
        /// This set has no noise blanker identifier, so a lookup of "SIB" here returns false even
        /// though the factory builds commands with it. These fields are public and writable, and
        /// the set copies their values when the class initializes, so later changes to a field do
        /// not reach it.
        /// </summary>
        public static HashSet<string> AllCmdIdentifiers = new HashSet<string>
        {
            CmdAliveIdentifier,
            CmdTrxFrequencyIdentifier,
            CmdCenterFrequencyIdentifier,
            CmdSpectrumAnalyzerIdentifier,
            CmdSpanIdentifier,
            CmdExponentialAverageIdentifier,
            CmdRefLevelIdentifier,
            CmdLevelRangeIdentifier
        };
    }
}
