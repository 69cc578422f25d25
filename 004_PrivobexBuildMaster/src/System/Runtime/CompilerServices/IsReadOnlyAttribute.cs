/*
 * Declares an empty, sealed internal attribute type used only as a marker.
 */
namespace System.Runtime.CompilerServices
{
    internal sealed class IsReadOnlyAttribute : Attribute
    {
    }
}
