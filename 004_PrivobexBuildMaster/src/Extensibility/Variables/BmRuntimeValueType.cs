/*
 * Kinds of runtime value, numbered 0 for scalar, 1 for vector and 2 for map.
 */
namespace Privobex.ExecutionEngine
{
    public enum RuntimeValueType
    {
        Scalar = 0,
        Vector = 1,
        Map = 2
    }
}
