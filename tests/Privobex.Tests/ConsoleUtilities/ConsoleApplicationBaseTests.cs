using System;
using System.IO;
using Privobex.ConsoleUtilities;
using Xunit;

namespace Privobex.Tests.ConsoleUtilities
{
    [Collection("Console")]
    public class ConsoleApplicationBaseTests
    {
        [Theory]
        [InlineData("SHOW", "42")]
        [InlineData("show /VALUE=a=b", "a=b")]
        public void RunExecutesTheNamedActionWithTheGivenOrDefaultArgument(string commandLine, string expected)
        {
            var program = new TestProgram();
            string output;

            Assert.Equal(7, Run(program, commandLine, out output));
            Assert.Equal(expected, program.Seen);
            Assert.StartsWith("Test 1.0", output);
        }

        [Theory]
        [InlineData("")]
        [InlineData("NOPE")]
        [InlineData("SHOW value=1")]
        [InlineData("SHOW /other=1")]
        public void MissingOrUnknownActionOrArgumentWritesUsageAndReturnsOne(string commandLine)
        {
            var program = new TestProgram();
            string output;

            Assert.Equal(1, Run(program, commandLine, out output));
            Assert.Null(program.Seen);
            Assert.StartsWith("Test 1.0", output);
            Assert.Contains("SHOW       Shows the value.", output);
            Assert.Contains("/value     A value (default: 42)", output);
        }

        private static int Run(ConsoleApplicationBase program, string commandLine, out string output)
        {
            var writer = new StringWriter();
            var originalOut = Console.Out;
            var originalError = Console.Error;
            Console.SetOut(writer);
            Console.SetError(writer);
            try
            {
                return program.Run(commandLine.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            }
            finally
            {
                Console.SetOut(originalOut);
                Console.SetError(originalError);
                output = writer.ToString();
            }
        }

        private sealed class TestProgram : ConsoleApplicationBase
        {
            public string Seen;

            protected override ConsoleAction[] GetActions()
            {
                return new[] { new ConsoleAction("SHOW", "Shows the value.", () => { this.Seen = this.Args("value").GetValue(); return 7; }) };
            }

            protected override ConsoleArgument[] GetArguments()
            {
                return new ConsoleArgument[] { new ConsoleArgument<int>("value", "A value", 42) };
            }

            protected override void WriteHeader()
            {
                Console.WriteLine("Test 1.0");
            }
        }
    }
}
