using System.Text;

namespace BRIRINEX.Commands.Base
{
    /// <summary>
    /// Represents a simple custom command.
    /// </summary>
    public abstract class SimpleCommand : CommandBase
    {
        /// <summary>
        /// Creates a simple command from scratch.
        /// </summary>
        /// <param name="identifier">The identifier the command.</param>
        /// <param name="modifier">The modifier the command should have.</param>
        protected SimpleCommand(string identifier, string modifier)
            : base(identifier)
        {
            // Subclasses read Modifier when they rebuild the message, so it has to be set before
            // they run.
            this.Modifier = modifier;
            // Builds the message as prefix, identifier, modifier and suffix; AdvancedCommand
            // replaces this string once it adds the value.
            this.CommandString = string.Format("{0}{1}{2}{3}",
                CommandReference.CommandPrefix,
                this.Identifier,
                modifier,
                CommandReference.CommandSuffix);
            // The bytes are taken from the string once and never re-encoded later, so any change
            // to the string must be followed by a new encode.
            this.CommandBytes = Encoding.ASCII.GetBytes(this.CommandString);
        }

        /// <summary>
        /// The modifier of the command.
        /// </summary>
        public string Modifier { get; }
    }
}
