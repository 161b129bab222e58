/*
 * Contract for running actions in the background and waiting for them to finish.
 */
using System;

namespace BRIRINEX.Common.Tasks
{
	public interface ITaskDispatcher
	{
		void Dispatch(Action action);
		bool WaitAll(TimeSpan timeout);
	}
}
