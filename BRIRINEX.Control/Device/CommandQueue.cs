/*
 * Holds outgoing commands for one connection and decides when they are written. When
 * unsynchronized, each enqueue flushes the whole queue at once. When synchronized, commands stay
 * queued and each Push sends one. BririnexDevice sets IsSynchronized from outside to follow the
 * analyzer state.
 */
using System.Collections.Generic;
using BRIRINEX.Commands.Base;
using BRIRINEX.Communication;
using System.Diagnostics;
using System.Threading;

namespace BRIRINEX.Control.Device
{
    internal class CommandQueue
    {
        public CommandQueue(IConnection connection)
        {
            _connection = connection;
            _commandQueue = new Queue<CommandQueueEntry>();
            IsSynchronized = false;
        }

        public bool IsSynchronized { get; set; }

        /// <summary>
        /// The entry is queued under the lock. When unsynchronized, this call also sends anything
        /// already waiting, in queue order.
        /// </summary>
        public void EnqueueCommand(ICommand command)
        {
            lock (_commandQueueLock)
            {
                _commandQueue.Enqueue(new CommandQueueEntry(command));
            }

            if (!IsSynchronized)
            {
                SendNext();
            }
        }

        public EventWaitHandle EnqueueWaitableCommand(ICommand command)
        {
            var eventWaitHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
            var commandQueueEntry = new CommandQueueEntry(command, eventWaitHandle);

            lock (_commandQueueLock)
            {
                _commandQueue.Enqueue(commandQueueEntry);
            }

            if (!IsSynchronized)
            {
                SendNext();
            }

            return eventWaitHandle;
        }

        public void Push()
        {
            SendNext();
        }

        /// <summary>
        /// Sends every entry while holding the lock, so no enqueue or SendNext can interleave with
        /// the flush; waitable entries have their handles set as they go.
        /// </summary>
        public void FlushQueue()
        {
            lock (_commandQueueLock)
            {
                while (_commandQueue.Count > 0)
                {
                    SendQueueEntry(_commandQueue.Dequeue());
                }
            }
        }

        #region Private Methods

        /// <summary>
        /// When unsynchronized it falls back to a full flush. When synchronized it dequeues at most
        /// one entry under the lock and sends it after the lock is released. An empty queue sends
        /// nothing.
        /// </summary>
        private void SendNext()
        {
            if (!IsSynchronized)
            {
                FlushQueue();
                return;
            }

            CommandQueueEntry entry;

            lock (_commandQueueLock)
            {
                if (_commandQueue.Count == 0)
                {
                    return;
                }
                
                entry = _commandQueue.Dequeue();
            }
            
            SendQueueEntry(entry);
        }

        /// <summary>
        /// The handle is set after SendData returns, which marks that the command was written, not
        /// that the device answered.
        /// </summary>
        private void SendQueueEntry(CommandQueueEntry entry)
        {
            var command = entry.Command;
            var waitHandle = entry.WaitHandle;

            LogCommand(entry);

            _connection.SendData(command.GetAsciiBytes());

            if (waitHandle == null)
            {
                return;
            }

            waitHandle.Set();
        }

        /// <summary>
        /// Calls to this method are removed at compile time unless TRACE_COMMANDS is defined.
        /// </summary>
        [Conditional("TRACE_COMMANDS")]
        private static void LogCommand(CommandQueueEntry entry)
        {
        }

        #endregion

        #region Private Members

        private readonly Queue<CommandQueueEntry> _commandQueue;
        private readonly IConnection _connection;
        private readonly object _commandQueueLock = new object();

        #endregion
    }

    /// <summary>
    /// WaitHandle stays null for entries made with the one-argument constructor, and SendQueueEntry
    /// then skips signalling.
    /// </summary>
    public class CommandQueueEntry
    {
        public ICommand Command
        {
            get;
        }

        public EventWaitHandle WaitHandle
        {
            get;
        }

        public CommandQueueEntry(ICommand command)
        {
            Command = command;
        }

        public CommandQueueEntry(ICommand command, EventWaitHandle waitHandle)
        {
            Command = command;
            WaitHandle = waitHandle;
        }
    }
}
