/*
 * Text highlight for actions that passes its text unchanged to the base.
 */
namespace Privobex.BuildMaster.Extensibility.Actions
{
    public class Hilite : Extensibility.Hilite
    {
        public Hilite(string text)
            : base(text)
        {
        }
    }
}
