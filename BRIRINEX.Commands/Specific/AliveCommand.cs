using System.Text;
using BRIRINEX.Commands.Base;

namespace BRIRINEX.Commands.Specific
{

    /// <summary>
    /// Represents a simple alive get command.
    /// </summary>
    public class AliveCommand : SimpleCommand
    {
        /// <summary>
        /// Creates an alive command from scratch.
        /// </summary>
        public AliveCommand()
            : base(CommandReference.CmdAliveIdentifier, CommandReference.ModifierGetValue)
        {
            // Rebuilds the same text the SimpleCommand constructor has already built, since the
            // modifier is the get-value one; a message looks like "$SSS?" followed by CR LF.
            this.CommandString = string.Format("{0}{1}{2}{3}",
                CommandReference.CommandPrefix,
                this.Identifier,
                this.Modifier,
                CommandReference.CommandSuffix);
            // The bytes are encoded again so they keep matching the rebuilt string.
            this.CommandBytes = Encoding.ASCII.GetBytes(this.CommandString);
        }
    }
}
