/*
 * Builds an IConnection from connection settings by switching on the settings' type; only the
 * dummy and USB types are built, and any other type throws NotSupportedException.
 */
using System;
using BRIRINEX.Common.Connection;

namespace BRIRINEX.Communication
{
    public static class ConnectionFactory
    {
        /// <summary>
        /// Makes the connection that matches the settings' connection type.
        /// </summary>
        public static IConnection CreateConnection(IConnectionSettings connectionSettings)
        {
            switch (connectionSettings.Type)
            {
                case ConnectionType.Dummy:
                    // The cast assumes settings whose type is Dummy are DummyConnectionSettings;
                    // any other class reporting that type throws InvalidCastException here.
                    return new DummyConnection((DummyConnectionSettings) connectionSettings);

                case ConnectionType.Usb:
                    // The settings object is not passed on, since UsbConnection takes no
                    // arguments.
                    return new UsbConnection();

                default:
                    throw new NotSupportedException(string.Format(
                        "Connection type '{0}' is not supported yet.", connectionSettings.Type));
            }
        }
    }
}
