/*
 * Empty internal class with no members or behavior.
 */
namespace Privobex.BuildMaster.Rafts
{
    internal class ApplicationRaftId
    {
    }
}
