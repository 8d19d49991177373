using System;
using System.Security;

namespace Common
{
    /// <summary>
    /// Plain unauthenticated send with no attachments. Exceptions from SmtpClient reach the caller.
    /// </summary>
    internal class SMTP
    {

        /// <summary>
        /// Sends an e-mail through the given mail server
        /// </summary>
        /// <param name="From"></param>
        /// <param name="Recipient"></param>
        /// <param name="Subject"></param>
        /// <param name="Body"></param>
        /// <param name="MailServer"></param>
        internal static void SMTPSendEmail(String From, String Recipient, String Subject, String Body, String MailServer)
        {
            SMTPSendEmail(From, Recipient, Subject, Body, MailServer, null, null);
        }


        /// <summary>
        /// Recipient, RecipientCC and RecipientBCC may each hold several addresses separated by
        /// commas, because MailAddressCollection.Add parses lists.
        /// </summary>
        internal static void SMTPSendEmail(String From, String Recipient, String Subject, String Body, String MailServer, String RecipientCC, String RecipientBCC)
        {

            System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
            msg.From = new System.Net.Mail.MailAddress(From);
            msg.To.Add(Recipient);

            // The non-short-circuit & still works because comparing null with "" does not throw.
            if (RecipientCC != null & RecipientCC != "")
            {
                msg.CC.Add(RecipientCC);
            }

            if (RecipientBCC != null & RecipientBCC != "")
            {
                msg.Bcc.Add(RecipientBCC);
            }

            msg.Subject = Subject;
            msg.Body = Body;
            
            //default to localhost
            if (MailServer == null | MailServer == "")
            {
                MailServer = "localhost";
            }

            // Send blocks until the message is delivered or an exception is thrown. The client and
            // the message are disposed either way.
            using (msg)
            using (System.Net.Mail.SmtpClient sc = new System.Net.Mail.SmtpClient(MailServer))
            {
                sc.Send(msg);
            }

        }

    }
}
