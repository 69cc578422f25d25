/*
 * Exposes a build's id and number, its owning application, and a release id that may be null.
 */
namespace Privobex.BuildMaster.Data
{
    public interface IBuildData
    {
        int Build_Id { get; }
        string Build_Number { get; }
        int? Release_Id { get; }
        string Release_Number { get; }
        int Application_Id { get; }
        string Application_Name { get; }
    }
}
