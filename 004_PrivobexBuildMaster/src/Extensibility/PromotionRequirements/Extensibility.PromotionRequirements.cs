/*
 * Supplies the name and description for promotion requirement classes; unlike its siblings, this
 * attribute is inherited by subclasses.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.PromotionRequirements
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class PromotionRequirementsPropertiesAttribute : ExtensionPropertiesAttribute
    {
        public PromotionRequirementsPropertiesAttribute(string name, string description)
            : base(name, description)
        {
        }
    }
}
