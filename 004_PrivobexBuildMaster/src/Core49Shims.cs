/*
 * Declares two marker attributes and a static bridge that loads the BuildMaster49.Shims assembly
 * by name on first use. The bridge creates a ShimFactory from that assembly and forwards
 * formatting, command-line and text-creation calls to it. Every Core49Shims method finds its
 * target at run time through dynamic dispatch, so a missing assembly, type or matching method
 * shows up only when a call is made.
 */
using System;
using System.Threading.Tasks;
using Privobex.Agents;
using Privobex.BuildMaster.Extensibility;
using Privobex.BuildMaster.Extensibility.Agents;
using Privobex.BuildMaster.Extensibility.Operations;

namespace Privobex.BuildMaster
{
    /// <summary>
    /// May be applied several times to one class and is inherited by subclasses; each instance
    /// holds one tag string.
    /// </summary>
    [Undisclosed]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class TagAttribute : Attribute
    {
        public TagAttribute(string tag)
        {
            this.Tag = tag;
        }

        public string Tag { get; }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute()
        {
        }

        public Type CustomSerializer { get; set; }
        public Type CustomVariableReplacer { get; set; }
        public bool Encrypted { get; set; }
    }

    internal static class Core49Shims
    {
        /// <summary>
        /// Lazy in its default thread-safety mode builds the factory once, on first access; if
        /// CreateShimFactory throws, that exception is cached and rethrown on each later access.
        /// </summary>
        private static readonly Lazy<dynamic> ShimFactory = new Lazy<dynamic>(CreateShimFactory);

        public static string FormatValue(Type type, object value)
        {
            return ShimFactory.Value.FormatValue(type, value);
        }

        public static Task<int> ExecuteCommandLineAsync(IOperationExecutionContext context, RemoteProcessStartInfo startInfo, Action<string> logOutput, Action<string> logError)
        {
            return ShimFactory.Value.ExecuteCommandLineAsync(context, startInfo, logOutput, logError);
        }

        public static Task<int> ExecuteCommandLineAsync(IRemoteOperationExecutionContext context, RemoteProcessStartInfo startInfo, Action<string> logOutput, Action<string> logError)
        {
            return ShimFactory.Value.ExecuteCommandLineAsync(context, startInfo, logOutput, logError);
        }

        public static object CreateStandardText(string text)
        {
            return ShimFactory.Value.CreateStandardText(text);
        }

        private static dynamic CreateShimFactory()
        {
            var asm = System.Reflection.Assembly.Load("BuildMaster49.Shims");
            var factoryType = asm.GetType("Privobex.BuildMaster.Shims.ShimFactory", true);
            return Activator.CreateInstance(factoryType);
        }
    }
}
