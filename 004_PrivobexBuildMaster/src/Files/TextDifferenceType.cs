/*
 * Kinds of segment in a text comparison: deleted, inserted or unchanged text.
 */
namespace Privobex.BuildMaster.Files
{
    public enum TextDifferenceType
    {
        Delete,
        Insert,
        Equal
    }
}
