using System;
using Privobex.Configuration.Sources;
using Privobex.Data;

namespace Privobex.Configuration
{
    /// <summary>
    /// Provides a base class for configuration files.
    /// </summary>
    public abstract class Config
    {
        /// <summary>
        /// The scope becomes the key prefix, so scope "Build" with key "Timeout" is stored under
        /// "Build.Timeout".
        /// </summary>
        protected Config(string scope)
        {
            this.Scope = scope;
        }

        /// <summary>
        /// Gets the scope used by configuration file, which equates to the prefix used by keys in the <see cref="AppSettingsConfigSource"/> implementation.
        /// </summary>
        public string Scope { get; private set; }

        /// <summary>
        /// Returns the config source.
        /// </summary>
        protected virtual IConfigSource GetConfigSource()
        {
            // A new source is created for every read and write. Overriding this redirects all
            // typed reads and writes at once.
            return new AppSettingsConfigSource();
        }

        /// <summary>
        /// Reads a value from the config source.
        /// </summary>
        /// <param name="key">Key used to identify the value in the source.</param>
        /// <returns>Config value.</returns>
        protected string ReadValue(string key)
        {
            return this.GetConfigSource().ReadConfigValue(Scope, key);
        }

        /// <summary>
        /// Writes a value to the config source.
        /// </summary>
        /// <param name="key">Key used to identify the value in the source.</param>
        /// <param name="value">Value to write to the source.</param>
        protected void WriteValue(string key, string value)
        {
            this.GetConfigSource().WriteConfigValue(this.Scope, key, value);
        }

        /// <summary>
        /// Reads a boolean value from the config source.
        /// </summary>
        /// <param name="key">Key used to identify the value in the source.</param>
        /// <returns>Config value.</returns>
        protected bool? ReadBoolean(string key)
        {
            var value = this.ReadValue(key);
            // Blank or whitespace-only text counts as not set, so this returns null rather than
            // false.
            if (string.IsNullOrWhiteSpace(value))
                return null;

            bool result;
            // bool.TryParse accepts "true" or "false" in any letter case. Any other text falls
            // through to YNIndicator.
            if (bool.TryParse(value.Trim(), out result))
                return result;
            var yni = YNIndicator.TryParse(value.Trim());
            // Text that neither parser accepts yields null instead of throwing.
            if (yni != null)
                return (bool)yni.Value;
            else
                return null;
        }

        /// <summary>
        /// Writes a value to the config source.
        /// </summary>
        /// <param name="key">Key used to identify the value in the source.</param>
        /// <param name="value">Value to write to the source.</param>
        protected void WriteValue(string key, bool? value)
        {
            this.DefaultWriteValue(key, value);
        }

        /// <summary>
        /// Reads a date time value from the config source.
        /// </summary>
        /// <param name="key">Key used to identify the value in the source.</param>
        /// <returns>Config value.</returns>
        protected DateTime? ReadDateTime(string key)
        {
            var value = this.ReadValue(key);
            if (string.IsNullOrWhiteSpace(value))
                return null;

            DateTime result;
            // The "o" round-trip text that WriteValue produces parses back here. Other forms are
            // read using the current culture's rules.
            if (DateTime.TryParse(value.Trim(), out result))
                return result;
            else
                return null;
        }

        /// <summary>
        /// Writes a value to the config source.
        /// </summary>
        /// <param name="key">Key used to identify the value in the source.</param>
        /// <param name="value">Value to write to the source.</param>
        /// <remarks>Values are written in ISO 8601 format, with the &quot;o&quot; format string.</remarks>
        protected void WriteValue(string key, DateTime? value)
        {
            // Null is written as an empty string, which every reader treats as not set, so writing
            // null and reading back gives null.
            this.WriteValue(key, value == null ? string.Empty : value.Value.ToString("o"));
        }

        /// <summary>
        /// Reads an integer value from the config source.
        /// </summary>
        /// <param name="key">Key used to identify the value in the source.</param>
        /// <returns>Config value.</returns>
        protected int? ReadInt32(string key)
        {
            var value = this.ReadValue(key);
            if (string.IsNullOrWhiteSpace(value))
                return null;

            int result;
            // Text outside the Int32 range, or text that is not a whole number such as "1.5",
            // gives null.
            if (int.TryParse(value.Trim(), out result))
                return result;
            else
                return null;
        }

        /// <summary>
        /// Writes a value to the config source.
        /// </summary>
        /// <param name="key">Key used to identify the value in the source.</param>
        /// <param name="value">Value to write to the source.</param>
        protected void WriteValue(string key, int? value)
        {
            this.DefaultWriteValue(key, value);
        }

        /// <summary>
        /// A null nullable compares equal to null and is written as an empty string. Otherwise
        /// ToString is used, so true becomes "True", which ReadBoolean parses back.
        /// </summary>
        private void DefaultWriteValue<TValue>(string key, TValue value)
        {
            this.WriteValue(key, value == null ? string.Empty : value.ToString());
        }
    }
}
