/*
 * Pairs an optional short and an optional long action description and renders them as one string.
 * Each single-argument constructor leaves the other part null. ToString joins both texts with a
 * newline when both are non-empty. Otherwise it defers to a coalescing helper and returns an empty
 * string if that helper yields null.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    public sealed class ActionDescription
    {
        public ActionDescription(ShortActionDescription shortDescription, LongActionDescription longDescription)
        {
            this.ShortDescription = shortDescription;
            this.LongDescription = longDescription;
        }
        public ActionDescription(ShortActionDescription shortDescription)
        {
            this.ShortDescription = shortDescription;
        }
        public ActionDescription(LongActionDescription longDescription)
        {
            this.LongDescription = longDescription;
        }

        public ShortActionDescription ShortDescription { get; private set; }
        public LongActionDescription LongDescription { get; private set; }

        public override string ToString()
        {
            var shortDescription = this.ShortDescription != null ? this.ShortDescription.ToString() : null;
            var longDescription = this.LongDescription != null ? this.LongDescription.ToString() : null;

            // Both texts must be non-empty to be joined. A null part from an absent description,
            // or an empty rendering, falls through to the helper instead.
            if (!string.IsNullOrEmpty(shortDescription) && !string.IsNullOrEmpty(longDescription))
                return shortDescription + Environment.NewLine + longDescription;
            else
                return TalroVel.Util.CoalesceStr(shortDescription, longDescription) ?? string.Empty;
        }
    }
}
