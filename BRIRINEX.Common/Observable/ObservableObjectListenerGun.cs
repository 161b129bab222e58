/*
 * Base for event senders. Filter picks, in list order, the listeners that implement a given
 * interface. Calls to LogEvent are dropped at compile time unless TRACE_EVENTS is defined.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace BRIRINEX.Common.Observable
{
	public abstract class ObservableObjectListenerGun
	{
		[Conditional("TRACE_EVENTS")]
		protected void LogEvent(string name)
		{
		}

		protected ObservableObjectListenerGun(List<IObservableObjectListener> listeners)
		{
			// The list reference is kept as given, not copied, so a snapshot such as
			// ObservableObject.Listeners keeps filtering unaffected by later registrations.
			_listeners = listeners;
		}

		protected IEnumerable<TListenerInterface> Filter<TListenerInterface>() where TListenerInterface : IObservableObjectListener
		{
			var filteredListeners = new LinkedList<TListenerInterface>();

			foreach (var listener in _listeners)
			{
				if (listener is TListenerInterface)
				{
					filteredListeners.AddLast((TListenerInterface) listener);
				}
			}

			return filteredListeners;
		}

		private readonly List<IObservableObjectListener> _listeners;
	}
}
