/*
 * A listener registry in which adds and removes share one lock, and subclasses read a copied
 * snapshot so they can notify listeners without holding that lock.
 */
using System.Collections.Generic;

namespace BRIRINEX.Common.Observable
{
	public class ObservableObject : IObservableObject
	{
		protected List<IObservableObjectListener> Listeners
		{
			get
			{
				lock (_listenersLock)
				{
					// The copy lets a caller iterate even while other threads add or remove
					// listeners.
					return new List<IObservableObjectListener>(_listeners);
				}
			}
		}

		public ObservableObject()
		{
			_listeners = new List<IObservableObjectListener>();
		}

		public void AddListener(IObservableObjectListener listener)
		{
			lock (_listenersLock)
			{
				// A listener that is already present is not added a second time, and removing an
				// absent one does nothing.
				if (!_listeners.Contains(listener))
				{
					_listeners.Add(listener);
				}
			}
		}

		public void RemoveListener(IObservableObjectListener listener)
		{
			lock (_listenersLock)
			{
				if (_listeners.Contains(listener))
				{
					_listeners.Remove(listener);
				}
			}
		}

		private readonly List<IObservableObjectListener> _listeners;

		private readonly object _listenersLock = new object();
	}
}
