/*
 * Gadget scopes are single bits that combine with |, so Application | Build equals 10.
 */
namespace Privobex.BuildMaster.Extensibility.Gadgets
{
    [System.Flags]
    public enum GadgetScope
    {
        System = 1,
        Application = 2,
        Release = 4,
        Build = 8,
    }
}
