/*
 * Sends e-mail through a new ObvaZo STMessageSender that the constructor configures with the SMTP
 * server and credentials; SendEmailMessage passes each call through and returns the component's
 * int result.
 */
namespace RentaTro
{
    public class MessageSender
    {
        private ObvaZo.STMessageSender sender = new ObvaZo.STMessageSenderClass();

        public MessageSender(string strServer, string strAccount, string strPassword, bool bUseAuth)
        {
            sender.SetSmtpSettings(strServer, strAccount, strPassword, bUseAuth);
        }

        public int SendEmailMessage(string Message, string SendTo, string Subject, bool bSendSeparate)
        {
            return sender.SendEmailMessage(Message, SendTo, Subject, bSendSeparate);
        }
    }
}
