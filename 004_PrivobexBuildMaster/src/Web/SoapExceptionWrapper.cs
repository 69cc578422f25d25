/*
 * Converts exceptions into SOAP faults and back. WrapException logs the exception and builds a
 * SoapException whose detail element holds the type name, message, stack trace and a Base64
 * serialization. UnwrapException reads the first three back into an UnwrappableException. Both
 * return the exception they were given when anything fails.
 */
using System;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml;
using Privobex.Diagnostics;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Web
{
    public static class SoapExceptionWrapper
    {
        /// <summary>
        /// Creates the child in the same document and in the SOAP detail namespace, appends it,
        /// then returns it.
        /// </summary>
        private static XmlElement addEl(XmlElement parentElement, string name, string innerText)
        {
            XmlElement item = parentElement.OwnerDocument.CreateElement(name, SoapException.DetailElementName.Namespace);
            item.InnerText = innerText;
            parentElement.AppendChild(item);
            return item;
        }

        public static Exception WrapException(Exception ex)
        {
            if (ex == null)
                throw new ArgumentNullException("arg");

            try
            {
                Logger.Error("Exception received: " + ex);

                string exceptionB64 = null;
                // A serialization failure is ignored, so ExceptionB64 is written with a null
                // value.
                try
                {
                    exceptionB64 = Persistence.SerializeToBase64String(ex);
                }
                catch
                {
                }

                XmlDocument detail = new XmlDocument();
                XmlElement root = detail.CreateElement(SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
                detail.AppendChild(root);

                // These element names must match the paths that UnwrapException queries.
                addEl(root, "ExeptionType", ex.GetType().FullName);
                addEl(root, "ExceptionMessage", ex.Message);
                addEl(root, "ExceptionTrace", ex.StackTrace);
                addEl(root, "ExceptionB64", exceptionB64);

                // The actor is the current request URL, or empty outside an HTTP request.
                string actor = HttpContext.Current == null ? String.Empty : HttpContext.Current.Request.Url.AbsoluteUri;
                return new SoapException(ex.Message, SoapException.DetailElementName, actor, root);
            }
            catch
            {
                // Any failure while logging or building the fault returns the original exception
                // unwrapped.
                return ex;
            }
        }

        public static Exception UnwrapException(Exception ex)
        {
            var soap = ex as SoapException;
            if (soap == null)
                return ex;

            try
            {
                // Matches faults whose code is DetailElementName, as WrapException creates them;
                // any other SOAP exception is returned unchanged.
                if (soap.Code.Name == "detail")
                {
                    // A missing node throws here; the error is logged at debug level and the SOAP
                    // exception is returned.
                    var exceptionType = soap.Detail.SelectSingleNode("ExeptionType/text()").Value;
                    var exceptionMessage = soap.Detail.SelectSingleNode("ExceptionMessage/text()").Value;
                    var exceptionTrace = soap.Detail.SelectSingleNode("ExceptionTrace/text()").Value;

                    // The type name is passed as the source, so Source on the result reports the
                    // original exception type.
                    return new UnwrappableException(exceptionMessage, exceptionTrace, exceptionType);
                }
            }
            catch (Exception ex2)
            {
                Logger.Debug(string.Format("Unable to process exception: {0}", ex2));
            }

            return ex;
        }
    }
}
