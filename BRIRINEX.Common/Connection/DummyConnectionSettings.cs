/*
 * Settings for a dummy connection, carrying a fake data size in bytes that must be above zero.
 */
using System;

namespace BRIRINEX.Common.Connection
{
	public class DummyConnectionSettings : ConnectionSettingsBase
	{
		public DummyConnectionSettings(uint fakeDataSize)
			: base(ConnectionType.Dummy)
		{
			FakeDataSize = fakeDataSize;
		}

		public uint FakeDataSize
		{
			get { return _fakeDataSize; }
			set
			{
				// The constructor also assigns through this setter, so a size of 0 is rejected
				// when the object is created too.
				if (value == 0)
					throw new ArgumentException("Fake data size must be greater than 0 bytes!",
												nameof(value));

				_fakeDataSize = value;
			}
		}

		private uint _fakeDataSize;
	}
}
