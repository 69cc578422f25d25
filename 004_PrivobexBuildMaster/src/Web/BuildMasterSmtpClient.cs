using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using Privobex.BuildMaster;

namespace Privobex.BuildMaster.Web
{
    /// <summary>
    /// BuildMaster SMTP client.
    /// </summary>
    public sealed class BuildMasterSmtpClient : SmtpClient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildMasterSmtpClient"/> class.
        /// </summary>
        public BuildMasterSmtpClient()
            : this(BuildMasterConfig.Smtp.Host, BuildMasterConfig.Smtp.Port, BuildMasterConfig.Smtp.UserName, BuildMasterConfig.Smtp.Password, BuildMasterConfig.Smtp.SslEnabled)
        {
            // Runs after the chained constructor, so these two settings apply only to config-built
            // clients; Timeout is in milliseconds, here 15 seconds.
            this.DeliveryMethod = SmtpDeliveryMethod.Network;
            this.Timeout = 15000;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildMasterSmtpClient"/> class.
        /// </summary>
        /// <param name="host">Fully qualified DNS name of an SMTP server.</param>
        /// <param name="port">Port used for SMTP transactions.</param>
        /// <param name="username">SMTP account username.</param>
        /// <param name="password">SMTP account password.</param>
        /// <param name="enableSSL">True to indicate SSL is required to access the host.</param>
        public BuildMasterSmtpClient(string host, int port, string username, string password, bool enableSSL)
        {
            this.Host = host;
            this.Port = port;
            this.EnableSsl = enableSSL;
            // With no user name no credentials are set and default credentials stay off, so the
            // connection is unauthenticated.
            this.UseDefaultCredentials = false;
            if (!string.IsNullOrEmpty(username))
                this.Credentials = new NetworkCredential(username, password);
        }

        /// <summary>
        /// Creates a new instance of MailMessage preconfigured from BuildMaster settings.
        /// </summary>
        /// <param name="toEmailAddress">SMTP email to address.</param>
        /// <returns>Pre-initialized MailMessage instance.</returns>
        public static MailMessage CreateMailMessage(string toEmailAddress)
        {
            return CreateMailMessage(new[] { toEmailAddress });
        }
        /// <summary>
        /// Creates a new instance of MailMessage preconfigured from BuildMaster settings.
        /// </summary>
        /// <param name="toEmailAddresses">SMTP email to addresses.</param>
        /// <returns>Pre-initialized MailMessage instance.</returns>
        public static MailMessage CreateMailMessage(IEnumerable<string> toEmailAddresses)
        {
            // The caller owns the returned message and must dispose it.
            MailMessage message = new MailMessage();
            // MailAddress throws if the configured sender or any recipient is not a valid address.
            message.From = new MailAddress(BuildMasterConfig.Smtp.FromAddress);

            // An empty sequence yields a message with no recipients.
            foreach (string toAddress in toEmailAddresses)
                message.To.Add(new MailAddress(toAddress));

            return message;
        }
    }
}
