using BRIRINEX.Commands.Base;

namespace BRIRINEX.Commands.Specific
{
    /// <summary>
    /// Represents a simple set on command.
    /// </summary>
    public class SetOnCommand : SimpleCommand
    {
        /// <summary>
        /// Produces "$" + identifier + "&gt;" + CR LF.
        /// </summary>
        public SetOnCommand(string identifier)
            : base(identifier, CommandReference.ModifierSetOn)
        {
        }
    }
}
