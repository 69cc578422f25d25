/*
 * Gives typed, scoped access to configuration values that are stored as strings in the database. A
 * derived class passes itself as TConfig and calls the protected static helpers from its members;
 * CallerMemberName makes the calling member's name the key, and a prefix built from TConfig's
 * nesting scopes it. Reads look up a shared case-insensitive dictionary of all values, loaded
 * through InternalConfig.Cache. Writes go straight to the database and then call
 * BuildMasterConfig.InvalidateCache. Typed readers return null for empty or unparseable text
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Privobex.BuildMaster.Data;
using Privobex.Serialization;
using Privobex.IO;
using Privobex.BuildMaster.Extensibility;
using System.Globalization;
using Privobex.Data;

namespace Privobex.BuildMaster
{
    [UndisclosedAttribute]
    public abstract class BuildMasterConfig<TConfig> where TConfig : BuildMasterConfig<TConfig>
    {
        internal BuildMasterConfig()
        {
        }

        #region Accessors
        /// <summary>
        /// The key defaults to the name of the calling member, so a property named Timeout reads
        /// the key Timeout inside its scope.
        /// </summary>
        protected static string ReadValue([CallerMemberName]  string key = null)
        {
            return ReadFullyQualifiedValue(GetFullyQualifiedKey(key));
        }
        protected static string[] ReadArray([CallerMemberName]  string key = null)
        {
            // An empty stored value is passed to the deserializer as null, not as an empty string.
            return Privobex.Serialization.Persistence.DeserializeToStringArray(AH.NullIf(ReadFullyQualifiedValue(GetFullyQualifiedKey(key)), string.Empty));
        }
        protected static void WriteArray(string[] value, [CallerMemberName]  string key = null)
        {
            WriteFullyQualifiedValue(GetFullyQualifiedKey(key), Privobex.Serialization.Persistence.SerializeStringArray(value));
        }
        protected static void WriteValue(string value, [CallerMemberName]  string key = null)
        {
            WriteFullyQualifiedValue(GetFullyQualifiedKey(key), value);
        }

        protected static bool? ReadBoolean([CallerMemberName]  string key = null)
        {
            var val = ReadFullyQualifiedValue(GetFullyQualifiedKey(key));
            if (string.IsNullOrWhiteSpace(val))
            {
                return null;
            }
            
            // bool.TryParse accepts "true" or "false" in any case. Any other text falls back to
            // YNIndicator parsing, and a null result there gives null.
            if (bool.TryParse(val.Trim(), out bool parsedValue))
            {
                return parsedValue;
            }

            var ynVal = YNIndicator.TryParse(val.Trim());
            if (ynVal == null)
            {
                return null;
            }
            return (bool)ynVal.GetValueOrDefault();
        }
        /// <summary>
        /// A bool is stored as "True" or "False", which ReadBoolean parses back.
        /// </summary>
        protected static void WriteValue(bool? value, [CallerMemberName]  string key = null)
        {
            DefaultWriteValue(GetFullyQualifiedKey(key), value);
        }

        protected static DateTime? ReadDateTime([CallerMemberName]  string key = null)
        {
            var val = ReadFullyQualifiedValue(GetFullyQualifiedKey(key));
            if (string.IsNullOrWhiteSpace(val))
            {
                return null;
            }

            // Text without an offset is taken as UTC. Text with an offset such as "+02:00" is
            // converted to UTC.
            if (DateTime.TryParse(val.Trim(), null, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var parsedValue))
            {
                return parsedValue;
            }
            return null;
        }
        protected static void WriteValue(DateTime? value, [CallerMemberName]  string key = null)
        {
            // The round-trip "o" format keeps fractional seconds and the offset or kind, so
            // ReadDateTime can parse the text back. Null is stored as an empty string, which reads
            // back as null.
            WriteFullyQualifiedValue(GetFullyQualifiedKey(key), value == null ? string.Empty : value.Value.ToString("o"));
        }
        
        protected static int? ReadInt32([CallerMemberName]  string key = null)
        {
            var val = ReadFullyQualifiedValue(GetFullyQualifiedKey(key));
            if (string.IsNullOrWhiteSpace(val))
            {
                return null;
            }
            // Text that is out of range for Int32, such as "3000000000", fails to parse and yields
            // null.
            if (int.TryParse(val.Trim(), out int i))
            {
                return i;
            }

            return null;
        }
        protected static void WriteValue(int? value, [CallerMemberName]  string key = null)
        {
            DefaultWriteValue(GetFullyQualifiedKey(key), value);
        }

        protected static Version ReadVersion([CallerMemberName]  string key = null)
        {
            var val = ReadFullyQualifiedValue(GetFullyQualifiedKey(key));
            if (string.IsNullOrWhiteSpace(val))
            {
                return null;
            }

            // On failure, Version.TryParse sets version to null, so malformed text returns null.
            Version.TryParse(val, out var version);

            return version;
        }

        protected static void WriteValue(Version value, [CallerMemberName]  string key = null)
        {
            DefaultWriteValue(GetFullyQualifiedKey(key), value);
        }

        /// <summary>
        /// Null is written as an empty string, which every typed reader maps back to null.
        /// </summary>
        private static void DefaultWriteValue<TValue>(string scopedKey, TValue value)
        {
            WriteFullyQualifiedValue(scopedKey, value == null ? string.Empty : value.ToString());
        }

        private static string GetFullyQualifiedKey(string key)
        {
            // With scope "Outer.Inner", the key "Foo" becomes "Outer.Inner.Foo". The root scope
            // leaves the key unchanged.
            return string.IsNullOrEmpty(rootScope.Value) ? key : rootScope.Value + "." + key;
        }

        private static string ReadFullyQualifiedValue(string scopedKey)
        {
            return InternalConfig.Cache.Value.GetValueOrDefault(scopedKey);
        }

        private static void WriteFullyQualifiedValue(string scopedKey, string value)
        {
            DB.Configuration_SetValue(scopedKey, value);
            BuildMasterConfig.InvalidateCache();
        }
        #endregion
        #region Internals
        /// <summary>
        /// Each closed generic type has its own static field, so the scope is built once per
        /// TConfig. PublicationOnly may run BuildScope on several threads at once, but only one
        /// result is kept.
        /// </summary>
        private static readonly Lazy<string> rootScope = new Lazy<string>(BuildScope, System.Threading.LazyThreadSafetyMode.PublicationOnly);

        private static string BuildScope()
        {
            if (typeof(TConfig) == typeof(BuildMasterConfig))
            {
                // this is the root scope, so no scope prefix is used
                return string.Empty;
            }

            if (!typeof(TConfig).IsNested)
            {
                return typeof(TConfig).Name;
            }

            // For TConfig C nested in B, which is nested in BuildMasterConfig, the loop collects C
            // and then B, and stops at BuildMasterConfig, so its name is left out. Reversing gives
            // "B.C".
            var typeTree = new List<string>();

            var baseType = typeof(TConfig);
            while (baseType != null && baseType != typeof(BuildMasterConfig))
            {
                typeTree.Add(baseType.Name);
                baseType = baseType.IsNested ? baseType.DeclaringType : null;
            }

            typeTree.Reverse();
            return string.Join(".", typeTree);
        }
        #endregion
    }

    internal static class InternalConfig
    {
        private static Dictionary<string, string> ReadConfigValues()
        {
            // Keys are compared ignoring case. ToDictionary throws if two rows differ only in
            // case.
            return DB.Configuration_GetValues().ToDictionary(v => v.Key_Name, v => v.Value_Text, StringComparer.OrdinalIgnoreCase);
        }

        public static readonly LazyCached<Dictionary<string, string>> Cache = new LazyCached<Dictionary<string, string>>(ReadConfigValues, TimeSpan.FromMinutes(2));
    }
}
