namespace BRIRINEX.Commands.Base
{
    /// <summary>
    /// Represents the base structure of an specific command.
    /// </summary>
    public interface ICommand
    {
        /// <summary>
        /// Returns the identifier of the command.
        /// </summary>
        string Identifier { get; }

        /// <summary>
        /// Returns the array containing the bytes of the command.
        /// </summary>
        byte[] GetAsciiBytes();

        /// <summary>
        /// Returns the string containing the command or the command without the suffix.
        /// </summary>
        /// <param name="withoutSuffix">If true, the suffix is removed from the returned string.</param>
        string ToString(bool withoutSuffix);
    }
}
