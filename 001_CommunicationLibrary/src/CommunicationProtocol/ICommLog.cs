/*
 * Declares a handler signature taking a sender object and plain EventArgs.
 */
using System;

namespace CommunicationLibrary.CommunicationProtocol
{
    public delegate void SerialCloseEventHandler(object sender, EventArgs e);
}
