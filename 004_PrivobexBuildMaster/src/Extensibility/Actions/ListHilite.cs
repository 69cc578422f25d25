/*
 * List highlight for actions that passes its sequence of texts unchanged to the base class.
 */
using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    public class ListHilite : Extensibility.ListHilite
    {
        public ListHilite(IEnumerable<string> texts)
            : base(texts)
        {
        }
    }
}
