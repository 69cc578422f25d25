/*
 * Applies an XSLT template to an XML instance document, both passed as bytes, and returns the
 * output as a string. The static entry point creates a throwaway AppDomain and builds a proxy of
 * this class inside it. It runs the transform there and unloads the domain in finally. Whatever
 * the transform loads is therefore dropped with the domain, even when the transform throws.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using Privobex.IO;

namespace Privobex.BuildMaster.ConfigurationFiles
{
    internal sealed class XslCompiledTransformHelper : MarshalByRefObject
    {
        public static string Transform(byte[] template, byte[] instance)
        {
            // The GUID in "N" format gives each temporary domain a distinct name.
            var appDomain = AppDomain.CreateDomain("xslt" + Guid.NewGuid().ToString("N"));
            try
            {
                var helper = (XslCompiledTransformHelper)appDomain.CreateInstanceAndUnwrap(typeof(XslCompiledTransformHelper).Assembly.FullName, typeof(XslCompiledTransformHelper).FullName);
                return helper.TransformInternal(template, instance);
            }
            finally
            {
                AppDomain.Unload(appDomain);
            }
        }

        private string TransformInternal(byte[] template, byte[] instance)
        {
            var t = new XslCompiledTransform();
            // Both readers set XmlResolver to null, so external entities and DTD references are
            // not resolved.
            using (var templateStream = new SlimMemoryStream(template, false))
            using (var templateReader = new XmlTextReader(templateStream) { XmlResolver = null })
                t.Load(templateReader);

            var sb = new StringBuilder();
            // ConformanceLevel.Auto lets the writer accept output that is a fragment or plain text
            // rather than a single-rooted document.
            using (var writer = XmlWriter.Create(
                sb,
                new XmlWriterSettings
                {
                    ConformanceLevel = ConformanceLevel.Auto
                }
            ))
            using (var instanceStream = new SlimMemoryStream(instance, false))
            using (var instanceReader = new XmlTextReader(instanceStream) { XmlResolver = null })
                t.Transform(instanceReader, writer);

            return sb.ToString();
        }
    }
}
