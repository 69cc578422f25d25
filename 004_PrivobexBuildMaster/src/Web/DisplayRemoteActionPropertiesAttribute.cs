/*
 * Class-level marker, one per class and not inherited, whose two flags say whether the source and
 * target directory properties are displayed.
 */
using System;

namespace Privobex.BuildMaster.Web
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class DisplayRemoteActionPropertiesAttribute : Attribute
    {
        public DisplayRemoteActionPropertiesAttribute()
        {
        }
        public bool DisplaySourceDirectory { get; set; }
        public bool DisplayTargetDirectory { get; set; }
    }
}
