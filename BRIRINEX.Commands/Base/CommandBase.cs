namespace BRIRINEX.Commands.Base
{
    /// <summary>
    /// Represents the base structure of a command that can be sent to the BRIRINEX.
    /// </summary>
    public abstract class CommandBase : ICommand
    {
        /// <summary>
        /// Contains the whole command as a string.
        /// </summary>
        protected string CommandString;

        /// <summary>
        /// Contains all bytes of the command.
        /// </summary>
        protected byte[] CommandBytes;

        /// <summary>
        /// Creates a command from scratch.
        /// </summary>
        /// <param name="identifier">The identifier of the command.</param>
        protected CommandBase(string identifier)
        {
            // A null identifier is kept as is, and the formatted message then has nothing between
            // the prefix and the modifier.
            this.Identifier = identifier;
        }

        /// <summary>
        /// Returns the identifier of the command.
        /// </summary>
        public string Identifier { get; }

        /// <summary>
        /// Returns the array containing the bytes of the command.
        /// </summary>
        public byte[] GetAsciiBytes()
        {
            // Returns the internal array itself, so a caller that changes it also changes every
            // later send of this command.
            return CommandBytes;
        }

        /// <summary>
        /// The plain ToString keeps the trailing CR LF.
        /// </summary>
        public override string ToString()
        {
            return this.ToString(false);
        }

        /// <summary>
        /// Returns the string containing the command or the command without the suffix.
        /// </summary>
        /// <param name="withoutSuffix">If true, the suffix is removed from the returned string.</param>
        public string ToString(bool withoutSuffix)
        {
            string result = this.CommandString;
            // Does nothing when the suffix is not at the end.
            if (withoutSuffix && result.EndsWith(CommandReference.CommandSuffix))
            {
                // Replace removes every CR LF in the string, not only the trailing one, so a value
                // that contains CR LF loses it as well.
                result = result.Replace(CommandReference.CommandSuffix, string.Empty);
            }

            return result;
        }
    }
}
