namespace Privobex.BuildMaster.Extensibility.Variables
{
    /// <summary>
    /// Values are explicit, so the numbers hold even if members are reordered.
    /// </summary>
    public enum BmRuntimeValueType
    {
        Scalar = 0,
        Vector = 1
    }
}
