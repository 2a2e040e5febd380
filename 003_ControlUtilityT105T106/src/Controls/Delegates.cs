/*
 * Delegate types the panels of this namespace and its sub-namespaces take from their window; the
 * window hands them ICommProtocol.Read/Write and CommandSystem.CommandExecute/ReadParameter.
 */
using CommunicationLibrary.CommunicationProtocol;

namespace ControlUtility_T105_T106.Controls
{
    public delegate CommProtocolErrorCode ReadByteArray(ushort addr, byte[] data, int length);

    public delegate CommProtocolErrorCode WriteByteArray(ushort addr, byte[] data, int length);

    public delegate bool CommandExecute(string commandStr, out string respondStr);

    public delegate bool ReadParameter(string name, out string value, out string info);
}
