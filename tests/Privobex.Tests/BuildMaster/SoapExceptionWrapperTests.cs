using System;
using System.IO;
using System.Web.Services.Protocols;
using Privobex.BuildMaster.Web;
using Xunit;

namespace Privobex.Tests.BuildMaster
{
    public sealed class SoapExceptionWrapperTests
    {
        [Fact]
        public void WrappedExceptionUnwrapsToItsTypeAndMessage()
        {
            var soap = Assert.IsType<SoapException>(SoapExceptionWrapper.WrapException(Thrown(new InvalidOperationException("Agent is offline."))));

            var unwrapped = Assert.IsType<UnwrappableException>(SoapExceptionWrapper.UnwrapException(soap));

            Assert.Equal("Agent is offline.", unwrapped.Message);
            Assert.Equal(typeof(InvalidOperationException).FullName, unwrapped.Source);
        }

        [Fact]
        public void UnreadableExceptionComesBackAsUnwrappable()
        {
            var soap = (SoapException)SoapExceptionWrapper.WrapException(Thrown(new InvalidOperationException("Agent is offline.")));
            soap.Detail.SelectSingleNode("ExceptionB64").InnerText = "bm90IGFuIGV4Y2VwdGlvbg==";

            var unwrapped = Assert.IsType<UnwrappableException>(SoapExceptionWrapper.UnwrapException(soap));

            Assert.Equal("Agent is offline.", unwrapped.Message);
            Assert.Equal(typeof(InvalidOperationException).FullName, unwrapped.Source);
        }

        [Fact]
        public void OtherExceptionsPassThrough()
        {
            var ex = new IOException("Disk full.");

            Assert.Same(ex, SoapExceptionWrapper.UnwrapException(ex));
        }

        private static Exception Thrown(Exception ex)
        {
            try
            {
                throw ex;
            }
            catch (Exception caught)
            {
                return caught;
            }
        }
    }
}
