namespace Privobex.Configuration.Sources
{
    /// <summary>
    /// Provides an interface for storing configuration values.
    /// </summary>
    public interface IConfigSource
    {
        /// <summary>
        /// Reads a value from the config source.
        /// </summary>
        /// <param name="scope">Prefix used to scope keys, which varies between Privobex systems and components.</param>
        /// <param name="key">Key used to identify the value in the source.</param>
        /// <returns>Read value or null.</returns>
        string ReadConfigValue(string scope, string key);

        /// <summary>
        /// Writes a value to the config source.
        /// </summary>
        /// <param name="scope">Prefix used to scope keys, which varies between Privobex systems and components.</param>
        /// <param name="key">Key used to identify the value in the source.</param>
        /// <param name="value">Value to write to the config source.</param>
        void WriteConfigValue(string scope, string key, string value);
    }
}
