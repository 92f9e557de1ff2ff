/*
 * Declares the connection mode, the classes of bus answer and the callback signatures through
 * which the connector reports status, progress, found slaves, errors and traffic.
 */
using System;
using System.Collections.Generic;
using MBusConfigurator.Data;

namespace MBusConfigurator
{
    /// <summary>Transport the connector talks through.</summary>
    public enum EMode
    {
        COMPort,
        TcpIp
    }

    /// <summary>What the bus answered to the last frame sent.</summary>
    public enum Response
    {
        /// <summary>
        /// MbusSlave.FromComBuffer returns None while a telegram is still incomplete, Collision
        /// when it is malformed and Ok once one is taken from the buffer.
        /// </summary>
        None,
        Ok,
        Timeout,
        Invalid,
        Collision
    }

    public delegate void VoidDelegate();
    public delegate void AbortDelegate();
    public delegate void StatusChangedDelegate(String statusText, int progressMaximum);
    public delegate void ProgressChangedDelegate(int newProgress, int newProgressMaximum, String pattern);
    public delegate void DeviceFoundDelegate(MbusSlave device);
    public delegate void ErrorDelegate(String errorText);
    public delegate void DeviceIdChangedDelegate(MbusSlave device, int oldPrim, int oldSec);
    public delegate void DataReceivedDelegate(List<byte> data);
    public delegate void DataSendDelegate(byte[] data);
    public delegate void SearchFinishedDelegate();
}
