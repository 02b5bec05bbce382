// Stands in for System.Management's TextFormat: the WMI DTD 2.0 XML text that 010 asks for.
namespace System.Management
{
    public enum TextFormat
    {
        WmiDtd20
    }
}
