using System.Text;

namespace BRIRINEX.Commands.Base
{
    /// <summary>
    /// Represents an advanced custom command.
    /// </summary>
    public class AdvancedCommand : SimpleCommand
    {
        /// <summary>
        /// Creates an advanced command from scratch.
        /// </summary>
        /// <param name="identifier">The identifier the command.</param>
        /// <param name="modifier">The modifier of the command.</param>
        /// <param name="value">The value of the command.</param>
        public AdvancedCommand(string identifier, string modifier, string value)
            : base(identifier, modifier)
        {
            // The base constructor has already built a string without the value; both the string
            // and the bytes are overwritten here, so the value must be set first.
            this.Value = value;
            // For example, span 5 gives "$SHW:05" followed by CR LF.
            this.CommandString = string.Format("{0}{1}{2}{3}{4}",
                CommandReference.CommandPrefix,
                this.Identifier,
                this.Modifier,
                this.Value,
                CommandReference.CommandSuffix);
            // ASCII encoding turns any non-ASCII character in the value into "?".
            this.CommandBytes = Encoding.ASCII.GetBytes(this.CommandString);
        }

        /// <summary>
        /// Returns a string containing the values of the command.
        /// </summary>
        public string Value { get; }
    }
}
