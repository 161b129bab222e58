using BRIRINEX.Commands.Base;

namespace BRIRINEX.Commands.Specific
{

    /// <summary>
    /// Represents a simple get value command.
    /// </summary>
    public class GetValueCommand : SimpleCommand
    {
        /// <summary>
        /// Produces "$" + identifier + "?" + CR LF.
        /// </summary>
        public GetValueCommand(string identifier)
            : base(identifier, CommandReference.ModifierGetValue)
        {
        }
    }
}
