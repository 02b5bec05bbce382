/*
 * Enum with two members, DiagnosticTool and RemoteLogCollectionTool, numbered 0 and 1.
 */
namespace CallHomeServerAPI
{
    public enum LogCollectionOrigin
    {
        DiagnosticTool,
        RemoteLogCollectionTool,
    }
}
