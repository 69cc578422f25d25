/*
 * Declares an empty, sealed internal attribute type used only as a marker.
 */
namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : System.Attribute
    {
    }
}
