using System.Net.Mail;

namespace CeaseFireLibrary
{
    /// <summary>
    /// Sends mail through the SMTP server of Web.config's mail settings
    /// </summary>
    public static class EmailManager
    {
        /// <summary>
        /// Sends the mail as HTML, from the address of the mail settings
        /// </summary>
        public static void SendMail(Email email)
        {
            using (MailMessage message = new MailMessage())
            using (SmtpClient client = new SmtpClient())
            {
                message.To.Add(email.To);
                message.Subject = email.Subject;
                message.Body = email.Body;
                message.IsBodyHtml = true;
                client.Send(message);
            }
        }
    }
}
