using BRIRINEX.Commands.Base;

namespace BRIRINEX.Commands.Specific
{
    /// <summary>
    /// Represents an advanced set value command.
    /// </summary>
    public class SetValueCommand : AdvancedCommand
    {
        /// <summary>
        /// Creates a set value command from scratch.
        /// </summary>
        /// <param name="identifier">The identifier of the command.</param>
        /// <param name="value">The value to set.</param>
        public SetValueCommand(string identifier, string value)
            : base(identifier, CommandReference.ModifierSetValue, value)
        {
        }
    }
}
