using System;
using System.Reflection;
using System.Text;
using Privobex.BuildMaster.Files;
using Xunit;

namespace Privobex.Tests.Extensibility
{
    public sealed class XslCompiledTransformHelperTests
    {
        private const string Template =
            "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
            "<xsl:output method='xml' omit-xml-declaration='yes'/>" +
            "<xsl:template match='/config'><settings><xsl:for-each select='add'><setting name='{@key}'><xsl:value-of select='@value'/></setting></xsl:for-each></settings></xsl:template>" +
            "</xsl:stylesheet>";

        [Fact]
        public void TransformsTheInstanceWithTheTemplate()
        {
            var result = Transform(Template, "<config><add key='a' value='1'/><add key='b' value='2'/></config>");

            Assert.Equal("<settings><setting name=\"a\">1</setting><setting name=\"b\">2</setting></settings>", result);
        }

        [Fact]
        public void InvalidTemplateFails()
        {
            var ex = Assert.Throws<TargetInvocationException>(() => Transform("<not-xsl/>", "<config/>"));

            Assert.NotNull(ex.InnerException);
        }

        /// <summary>
        /// The helper is internal to BuildMaster. Its static entry point runs this same method in a new
        /// application domain, which Mono sets up from the default domain: under the test host that is
        /// the host's folder, where BuildMaster.dll is not, so the transform is called here directly.
        /// </summary>
        private static string Transform(string template, string instance)
        {
            var type = typeof(TextDifference).Assembly.GetType("Privobex.BuildMaster.ConfigurationFiles.XslCompiledTransformHelper", true);
            var helper = Activator.CreateInstance(type);
            var transform = type.GetMethod("TransformInternal", BindingFlags.NonPublic | BindingFlags.Instance);
            return (string)transform.Invoke(helper, new object[] { Encoding.UTF8.GetBytes(template), Encoding.UTF8.GetBytes(instance) });
        }
    }
}
