using System;
using System.IO;
using System.Net;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Web;
using Privobex.BuildMaster.Web.Security;
using Privobex.Security;

namespace Privobex.Documentation
{
    /// <summary>
    /// Writes a BuildMaster application name as a hyperlink.
    /// </summary>
    public sealed class ApplicationHilite : IRichDescriptionNode
    {
        private readonly int applicationId;
        private readonly string applicationName;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationHilite"/> class.
        /// </summary>
        /// <param name="applicationId">The Application_Id.</param>
        /// <param name="applicationName">The name of the application.</param>
        public ApplicationHilite(int applicationId, string applicationName)
        {
            // With both values given no lookup is made; with only one, the other is filled from
            // the cache, and a lookup that throws leaves it unset (0 or null).
            if (applicationId > 0 && !string.IsNullOrEmpty(applicationName))
            {
                // best case scenario, we have both pieces of info already
                this.applicationId = applicationId;
                this.applicationName = applicationName;
            }
            else if (applicationId > 0)
            {
                this.applicationId = applicationId;
                try
                {
                    // GetApplication returns null for an unknown id, so the member access throws
                    // and the empty catch leaves the name null.
                    this.applicationName = ApplicationCache.GetApplication(applicationId).Application_Name;
                }
                catch { }
            }
            else if (!string.IsNullOrEmpty(applicationName))
            {
                this.applicationName = applicationName;
                try
                {
                    // An unknown name leaves applicationId at 0, which makes WriteHtml fall back
                    // to the plain span.
                    this.applicationId = ApplicationCache.GetApplication(this.applicationName).Application_Id;
                }
                catch { }
            }
        }
        public ApplicationHilite(int applicationId) : this(applicationId, null) { }
        public ApplicationHilite(string applicationName) : this(0, applicationName) { }

        /// <summary>
        /// Writes plain-text content for the symbol or control.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public void WritePlainText(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException(nameof(writer));

            // A missing name writes nothing rather than failing.
            writer.Write(applicationName ?? string.Empty);
        }
        /// <summary>
        /// Writes HTML content for the symbol or control.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public void WriteHtml(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException(nameof(writer));

            // The link is only written when the id was resolved and the current web user may view
            // that application; otherwise the name is shown unlinked.
            if (applicationId > 0 && WebUserContext.CanPerformTask(BuildMasterSecuredTask.ViewApplications, applicationId: applicationId))
            {
                writer.Write($"<a href=\"/applications/{applicationId}/\">");
                // The name is HTML-encoded because it comes from user-editable data; the id is an
                // int so needs no encoding.
                WebUtility.HtmlEncode(applicationName ?? string.Empty, writer);
                writer.Write("</a>");
            }
            else
            {
                writer.Write("<span class=\"hilite\">");
                WebUtility.HtmlEncode(applicationName ?? string.Empty, writer);
                writer.Write("</span>");
            }
        }
    }
}
