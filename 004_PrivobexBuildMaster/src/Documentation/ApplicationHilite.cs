using System;
using System.Web;
using System.Net;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Web;
using Privobex.BuildMaster.Web.Security;
using System.Linq;
using Privobex.BuildMaster.Documentation;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Generates rich-text that highlights an application by name/app id.
    /// </summary>
    public sealed class ApplicationHilite : IRichDescriptionNode
    {
        private readonly int applicationId;
        private readonly string applicationName;

        /// <summary>
        /// Constructs a new instance of the ApplicationHilite object.
        /// </summary>
        /// <param name="applicationId">The application to highlight, or use null for a generic all applications context.</param>
        /// <param name="applicationName">The application name if known.</param>
        public ApplicationHilite(int applicationId, string applicationName)
            : base()
        {
            // A positive id with a non-empty name is taken as given, with no lookup.
            if (applicationId > 0 && !string.IsNullOrEmpty(applicationName))
            {
                // the use has given us the application name and id, so don't bother looking it up.
                this.applicationId = applicationId;
                this.applicationName = applicationName;
            }
            else if (applicationId > 0)
            {
                // user gave us an id, but didn't pass the name, so let's try to look the name up
                this.applicationId = applicationId;
                // Lookup failures are swallowed, leaving the name null; rendering then writes an
                // empty string.
                try
                {
                    // Takes the first matching row's name, or null when no row comes back.
                    this.applicationName = StoredProcs.Applications_GetApplication(applicationId).Execute().Applications_Extended.Select(a => a.Application_Name).FirstOrDefault();
                }
                catch
                {
                }
            }
            else if (!string.IsNullOrEmpty(applicationName))
            {
                // user gave us an app name, but didn't pass an id, so let's see if we can look it up in out list
                // of active applications that the current user can actually see
                this.applicationName = applicationName;
                // On failure or no match the id stays 0, so the HTML output falls back to an
                // unlinked span.
                try
                {
                    // Names are matched ignoring case; if several match, the first row's id wins.
                    this.applicationId = StoredProcs.Applications_GetApplications(null, null)
                        .Execute().Where(a => string.Equals(a.Application_Name, applicationName, StringComparison.OrdinalIgnoreCase))
                        .Select(a => a.Application_Id).FirstOrDefault();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Constructs a new instance of the ApplicationHilite object.
        /// </summary>
        /// <param name="applicationId">The application to highlight.</param>
        public ApplicationHilite(int applicationId)
            : this(applicationId, null)
        {
        }
        /// <summary>
        /// Constructs a new instance of the ApplicationHilite object.
        /// </summary>
        /// <param name="applicationName">The application name for the hilite.</param>
        public ApplicationHilite(string applicationName)
            : this(0, applicationName)
        {
        }

        #region IRichDescriptionNode Members

        /// <summary>
        /// Writes the textual representation of the node to the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public void WritePlainText(System.IO.TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            // A null name writes nothing rather than throwing.
            writer.Write(this.applicationName ?? string.Empty);
        }

        /// <summary>
        /// Writes the HTML representation of the node to the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public void WriteHtml(System.IO.TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            // The link is written only for a known id the current user may view; otherwise the
            // name is shown without a link.
            if (this.applicationId > 0 && WebUserContext.CanPerformTask(SecuredTask.Applications_ViewOverview, null, this.applicationId, null, null))
            {
                writer.Write("<a href=\"/applications/{0}/\">", this.applicationId);
                // The name is HTML-encoded because it is written into markup; the id is an int and
                // needs no encoding.
                WebUtility.HtmlEncode(this.applicationName ?? string.Empty, writer);
                writer.Write("</a>");
            }
            else
            {
                writer.Write("<span class=\"hilite\">");
                WebUtility.HtmlEncode(this.applicationName ?? string.Empty, writer);
                writer.Write("</span>");
            }
        }

        #endregion
    }
}
