namespace CeaseFireLibrary
{
    /// <summary>
    /// An HTML mail to send with EmailManager
    /// </summary>
    public class Email
    {
        /// <summary>
        /// Mail with its body and subject
        /// </summary>
        public Email(string body, string subject)
        {
            Body = body;
            Subject = subject;
        }

        /// <summary>
        /// HTML body
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// Subject
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Address to send it to
        /// </summary>
        public string To { get; set; }
    }
}
