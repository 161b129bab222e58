/*
 * Contract for registering and unregistering listeners that are told about changes.
 */
namespace BRIRINEX.Common.Observable
{
	public interface IObservableObject
	{
		void AddListener(IObservableObjectListener listener);
		void RemoveListener(IObservableObjectListener listener);
	}
}
