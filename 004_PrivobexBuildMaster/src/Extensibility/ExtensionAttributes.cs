/*
 * Defines attributes that attach metadata to extension classes. The abstract base carries a name,
 * a description and an optional icon resource. MasksTypeAttribute tests whether a named type is
 * masked at a given version by comparing that version against a range string such as ">= 4.2". The
 * assembly-level attribute is marked obsolete with error set, so any use of it fails to compile.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Privobex.BuildMaster.Extensibility
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public abstract class ExtensionPropertiesAttribute : Attribute
    {
        protected ExtensionPropertiesAttribute(string name, string description)
        {
            this.Name = name;
            this.Description = description;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
        public string IconResource { get; set; }
    }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class MasksTypeAttribute : Attribute
    {
        /// <summary>
        /// Captures an optional '&lt;', '&gt;' or '!' followed by an optional '=', then whitespace,
        /// then the version text; "&gt;= 4.2" gives e="&gt;=" and v="4.2".
        /// </summary>
        private static readonly Regex VersionRangeRegex = new Regex(@"^(?<e>[<>!]?=?)\s*(?<v>.+)$", RegexOptions.Compiled);

        public MasksTypeAttribute(string maskedTypeName, string version)
        {
            this.MaskedTypeName = maskedTypeName;
            this.Version = version;
        }

        public string MaskedTypeName { get; private set; }
        public string Version { get; private set; }

        public bool IsMasked(Version currentVersion)
        {
            if (currentVersion == null)
                throw new ArgumentNullException("currentVersion");

            // With no type name or no version range, the attribute never masks.
            if (string.IsNullOrEmpty(this.MaskedTypeName) || string.IsNullOrEmpty(this.Version))
                return false;

            return IsVersionInRange(currentVersion, this.Version);
        }

        private static bool IsVersionInRange(Version currentVersion, string range)
        {
            var match = VersionRangeRegex.Match(range);
            if (!match.Success)
                return false;

            Version version;
            try
            {
                // Version text that Version cannot parse makes the range fail, so nothing is
                // masked.
                version = new Version(match.Groups["v"].Value);
            }
            catch
            {
                return false;
            }

            // An empty operator or "=" falls to the equality test; with current 4.1, "<4.2" is
            // true and "4.2" is false.
            switch (match.Groups["e"].Value)
            {
                case "<":
                    return (currentVersion < version);
                case "<=":
                    return (currentVersion <= version);
                case ">":
                    return (currentVersion > version);
                case ">=":
                    return (currentVersion >= version);
                case "!=":
                    return (currentVersion != version);
                default:
                    return (currentVersion == version);
            }
        }
    }
    [AttributeUsage(AttributeTargets.Assembly)]
    [Obsolete("This attribute is no longer required and will be removed in BuildMaster 5.0.", true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class BuildMasterAssemblyAttribute : Attribute
    {
        public BuildMasterAssemblyAttribute()
        {
        }
    }
}
