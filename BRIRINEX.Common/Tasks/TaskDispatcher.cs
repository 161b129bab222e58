/*
 * Runs dispatched actions one at a time, in dispatch order, by chaining each one onto the
 * previously dispatched task.
 */
using System;
using System.Threading.Tasks;

namespace BRIRINEX.Common.Tasks
{
	public class TaskDispatcher : ITaskDispatcher
	{
		public void Dispatch(Action action)
		{
			lock (_taskLock)
			{
				// A ContinueWith call with no options still runs when the previous action threw,
				// so one failure does not halt the chain.
				_lastTask = _lastTask != null ? _lastTask.ContinueWith(t => action()) : Task.Factory.StartNew(action);
			}
		}

		public bool WaitAll(TimeSpan timeout)
		{
			lock (_taskLock)
			{
				if (_lastTask == null)
				{
					return true;
				}

				// The last task ends only after every earlier one, so it covers them all; a
				// Dispatch call blocks until this wait returns.
				return _lastTask.Wait(timeout);
			}
		}

		private readonly object _taskLock = new object();
		private Task _lastTask;
	}
}
