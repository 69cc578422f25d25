using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Xml.Linq;

namespace Privobex.Configuration
{
    /// <summary>
    /// A product's shared configuration file: one element per setting under the root, e.g.
    /// &lt;ConnectionString&gt;, &lt;WebServerEnabled&gt;true&lt;/WebServerEnabled&gt;,
    /// &lt;WebServerUrls&gt; (separated by ';') and &lt;EncryptionKey&gt;.
    /// </summary>
    public sealed class PrivobexProductConfigurationFile
    {
        private PrivobexProductConfigurationFile(XElement root)
        {
            this.ConnectionString = (string)root.Element(nameof(ConnectionString));
            this.WebServerEnabled = (bool?)root.Element(nameof(WebServerEnabled)) ?? false;
            this.WebServerUrls = ((string)root.Element(nameof(WebServerUrls)))?
                .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(u => u.Trim())
                .ToList();

            var key = (string)root.Element(nameof(EncryptionKey));
            if (key != null)
            {
                var secureKey = new SecureString();
                foreach (var c in key)
                    secureKey.AppendChar(c);
                secureKey.MakeReadOnly();
                this.EncryptionKey = secureKey;
            }
        }

        public string ConnectionString { get; }
        public bool WebServerEnabled { get; }
        public IReadOnlyList<string> WebServerUrls { get; }
        public SecureString EncryptionKey { get; }

        /// <summary>
        /// Returns null when the file does not exist.
        /// </summary>
        public static PrivobexProductConfigurationFile Load(string path)
        {
            if (!File.Exists(path))
                return null;

            return new PrivobexProductConfigurationFile(XDocument.Load(path).Root);
        }
    }
}
