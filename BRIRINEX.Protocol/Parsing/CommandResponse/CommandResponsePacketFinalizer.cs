/*
 * Turns raw command response bytes into packets away from the reader's thread. Each raw packet is
 * parsed in a dispatched task, and each successful parse is announced to the command response
 * listeners.
 */
using System.Collections.Generic;

using BRIRINEX.Common.Observable;
using BRIRINEX.Common.Tasks;
using BRIRINEX.Protocol.Interfaces;
using BRIRINEX.Protocol.Packets;

namespace BRIRINEX.Protocol.Parsing.CommandResponse
{
    internal class CommandResponsePacketFinalizer : ObservableObject, IPacketFinalizer
    {
        private readonly ITaskDispatcher _taskDispatcher;



        public CommandResponsePacketFinalizer(ITaskDispatcher taskDispatcher)
        {
            _taskDispatcher = taskDispatcher;
        }

        /// <summary>
        /// A new gun is built on every access, wrapping the listener list as it stands at that
        /// moment.
        /// </summary>
        protected CommandResponsePacketFinalizerListenerGun ListenerGun { get { return new CommandResponsePacketFinalizerListenerGun(Listeners); } }

        public void FinalizePacket(List<byte> rawPacketData)
        {
            // finalize on dispatched task and relay packet commitment to listeners
            _taskDispatcher.Dispatch(() => {
                CommandResponsePacket parsedPacket;
                // Bytes that fail TryParse are dropped without notice.
                if (CommandResponsePacket.TryParse(rawPacketData.ToArray(), out parsedPacket)) {
                    ListenerGun.FireOnCommandResponsePacketAvailable(parsedPacket);
                }
            });
        }
    }
}
