// Stand-in for the MailBee.NET SMTP component, which no package registry here serves. It holds only
// the types and members that jalbeRix's Mail class uses and hands the SMTP work to MailKit. It keeps
// the licence key it is given and has no licence logic. Like a plain mail client, it accepts the
// server's certificate without checking it.
using System;
using System.Collections.Generic;
using System.Threading;
using MailKit;
using MailKit.Security;
using MimeKit;

namespace MailBee
{
    public static class Global
    {
        public static string LicenseKey { get; set; }
    }

    public class MailBeeException : Exception
    {
        public MailBeeException(string message, Exception inner) : base(message, inner) { }
    }

    public class MailBeeConnectionException : MailBeeException
    {
        public MailBeeConnectionException(string message, Exception inner) : base(message, inner) { }
    }

    public class ConnectedEventArgs : EventArgs { }

    public delegate void ConnectedEventHandler(object sender, ConnectedEventArgs e);

    [Flags]
    public enum AuthenticationMethods
    {
        SaslLogin = 1,
        SaslPlain = 2
    }
}

namespace MailBee.Security
{
    public enum SslStartupMode
    {
        None,
        UseStartTls
    }
}

namespace MailBee.Mime
{
    public class EmailAddress
    {
        public string AsString { get; set; } = "";
    }

    public class MailMessage
    {
        public string BodyPlainText { get; set; } = "";

        // The paths of the files to attach.
        public List<string> Attachments { get; } = new List<string>();
    }
}

namespace MailBee.SmtpMail
{
    using MailBee.Mime;
    using MailBee.Security;

    public class SmtpServer
    {
        internal string Name, AccountName, Password;
        internal AuthenticationMethods AuthMethods;

        public int Port { get; set; } = 25;

        public SslStartupMode SslMode { get; set; }
    }

    public class SmtpServerCollection : List<SmtpServer>
    {
        public SmtpServer Add(string serverName, string accountName, string password, AuthenticationMethods authMethods)
        {
            var server = new SmtpServer { Name = serverName, AccountName = accountName, Password = password, AuthMethods = authMethods };
            Add(server);
            return server;
        }
    }

    public class SmtpMessageSenderSubmittedEventArgs : EventArgs
    {
        public string SenderEmail { get; internal set; }
    }

    public class SmtpMessageRecipientSubmittedEventArgs : EventArgs
    {
        public string RecipientEmail { get; internal set; }
    }

    public class SmtpMessageDataChunkSentEventArgs : EventArgs
    {
        public int DataTotalLength { get; internal set; }
        public int TotalBytesSent { get; internal set; }
    }

    public delegate void SmtpMessageSenderSubmittedEventHandler(object sender, SmtpMessageSenderSubmittedEventArgs e);
    public delegate void SmtpMessageRecipientSubmittedEventHandler(object sender, SmtpMessageRecipientSubmittedEventArgs e);
    public delegate void SmtpMessageDataChunkSentEventHandler(object sender, SmtpMessageDataChunkSentEventArgs e);

    public class Smtp
    {
        public EmailAddress From { get; } = new EmailAddress();
        public EmailAddress To { get; } = new EmailAddress();
        public string Subject { get; set; } = "";
        public MailMessage Message { get; } = new MailMessage();
        public SmtpServerCollection SmtpServers { get; } = new SmtpServerCollection();

        public event ConnectedEventHandler Connected;
        public event SmtpMessageSenderSubmittedEventHandler MessageSenderSubmitted;
        public event SmtpMessageRecipientSubmittedEventHandler MessageRecipientSubmitted;
        public event SmtpMessageDataChunkSentEventHandler MessageDataChunkSent;

        /// <summary>
        /// Sends the message through the first added server; a failure throws MailBeeException,
        /// or MailBeeConnectionException when the server cannot be reached.
        /// </summary>
        public bool Send()
        {
            SmtpServer server = SmtpServers[0];
            var message = new MimeMessage();
            message.From.Add(MailboxAddress.Parse(From.AsString));
            message.To.AddRange(InternetAddressList.Parse(To.AsString));
            message.Subject = Subject;
            var body = new BodyBuilder { TextBody = Message.BodyPlainText };
            foreach (string file in Message.Attachments)
                body.Attachments.Add(file);
            message.Body = body.ToMessageBody();

            using (var client = new Client(this))
            {
                client.ServerCertificateValidationCallback = (s, certificate, chain, errors) => true;
                client.Connected += (s, e) => Connected?.Invoke(this, new ConnectedEventArgs());
                try
                {
                    client.Connect(server.Name, server.Port, server.SslMode == SslStartupMode.UseStartTls ? SecureSocketOptions.StartTls : SecureSocketOptions.None);
                }
                catch (Exception e)
                {
                    throw new MailBeeConnectionException(e.Message, e);
                }
                try
                {
                    client.AuthenticationMechanisms.RemoveWhere(m => !(m == "LOGIN" && server.AuthMethods.HasFlag(AuthenticationMethods.SaslLogin) ||
                        m == "PLAIN" && server.AuthMethods.HasFlag(AuthenticationMethods.SaslPlain)));
                    client.Authenticate(server.AccountName, server.Password);
                    client.Send(message, CancellationToken.None, client);
                    client.Disconnect(true);
                }
                catch (Exception e)
                {
                    throw new MailBeeException(e.Message, e);
                }
            }
            return true;
        }

        // MailKit's client, reporting each step of the send as this component's events.
        private class Client : MailKit.Net.Smtp.SmtpClient, ITransferProgress
        {
            private readonly Smtp owner;

            public Client(Smtp owner) { this.owner = owner; }

            protected override void OnSenderAccepted(MimeMessage message, MailboxAddress mailbox, MailKit.Net.Smtp.SmtpResponse response)
            {
                base.OnSenderAccepted(message, mailbox, response);
                owner.MessageSenderSubmitted?.Invoke(owner, new SmtpMessageSenderSubmittedEventArgs { SenderEmail = mailbox.Address });
            }

            protected override void OnRecipientAccepted(MimeMessage message, MailboxAddress mailbox, MailKit.Net.Smtp.SmtpResponse response)
            {
                base.OnRecipientAccepted(message, mailbox, response);
                owner.MessageRecipientSubmitted?.Invoke(owner, new SmtpMessageRecipientSubmittedEventArgs { RecipientEmail = mailbox.Address });
            }

            public void Report(long bytesTransferred, long totalSize)
            {
                owner.MessageDataChunkSent?.Invoke(owner, new SmtpMessageDataChunkSentEventArgs { DataTotalLength = (int)totalSize, TotalBytesSent = (int)bytesTransferred });
            }

            public void Report(long bytesTransferred) { }
        }
    }
}
