/*
 * Supplies the marker type that records and init accessors need on frameworks lacking it.
 */
namespace System.Runtime.CompilerServices  
{
    public class IsExternalInit { }
}
