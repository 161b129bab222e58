using BRIRINEX.Commands.Base;

namespace BRIRINEX.Commands.Specific
{
    /// <summary>
    /// Represents a simple set off command.
    /// </summary>
    public class SetOffCommand : SimpleCommand
    {
        /// <summary>
        /// Produces "$" + identifier + "&lt;" + CR LF.
        /// </summary>
        public SetOffCommand(string identifier)
            : base(identifier, CommandReference.ModifierSetOff)
        {
        }
    }
}
