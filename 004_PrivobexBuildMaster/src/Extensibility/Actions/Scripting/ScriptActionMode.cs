/*
 * Names the three script modes a script action can use: Library, FileName or Direct.
 */
namespace Privobex.BuildMaster.Extensibility.Actions.Scripting
{
    public enum ScriptActionMode
    {
        Library,
        FileName,
        Direct
    }
}
