/*
 * Sends mail by two routes and reads an SMS credit balance. sendMB_Email uses one static
 * MailBee.NET Smtp object. InitializeMailBee creates that object once, and its four progress
 * handlers are attached once under the mailbeeInitialized guard. The caller's bar and label are
 * copied into cPB and cLABEL so those static handlers can update them during a send.
 * sendSMTP_Email instead builds a new System.Net.Mail message and client on every call. Both read
 * server, sender, port and login from static fields filled from frmMain.jData, and getSMS_Credits
 * posts to the configured credits URL and parses its reply.
 */
using System;
using System.Windows.Forms;
using System.Net;
using cysaRen;
using System.Text;
using System.IO;

namespace jalbeRix
{
    class Mail  // primitive class to handle emails
    {
        string[,] sEMSM = new string[3,6];

        // MailBee.NET instance
        private static MailBee.SmtpMail.Smtp mailer = null;
        /// <summary>
        /// This flag is set only after the handlers are attached, so they are attached once however
        /// many sends follow. A failed initialization leaves it false, and the next send tries
        /// again.
        /// </summary>
        private static bool mailbeeInitialized = false;

        /// <summary>
        /// These fields are static because the static event handlers have no other way to reach the
        /// caller's controls. sendMB_Email replaces both with the controls it is given before each
        /// send.
        /// </summary>
        public static ProgressBar cPB = new ProgressBar();   // to fix local variable 'PB' cannot be referenced in this context
        public static Label cLABEL = new Label();   // to fix local variable 'lProgress' cannot be referenced in this context
        // **************************************************************************
        static string eHostServer = frmMain.jData[11];
        /// <summary>
        /// These initializers run once, the first time Mail is used, so frmMain.jData must already
        /// be filled by then. Later edits to jData are not seen here.
        /// </summary>
        static string eFrom = frmMain.jData[10];
        /// <summary>
        /// Gen.StrInt turns the stored port text into the number that both senders use.
        /// </summary>
        static int ePort = Gen.StrInt(frmMain.jData[14]);
        static string eUN = frmMain.jData[12];
        static string ePWD = frmMain.jData[13];
        // **************************************************************************
        // INITIALIZE MAILBEE.NET COMPONENT WITH YOUR LICENSE KEY
        static bool InitializeMailBee(string mbKey)
        {
            // The Smtp object is created once, and later calls return true without touching the
            // key. If setting the key throws, mailer stays null, so a later call retries.
            if (null == mailer)
            {
                try
                {
                    MailBee.Global.LicenseKey = mbKey;    

                    mailer = new MailBee.SmtpMail.Smtp();


                }
                catch (MailBee.MailBeeException exc)
                {
                    MessageBox.Show(exc.Message,"Error");
                    return false;
                }
            }
            return true;
        }
        // **************************************************************************
        // HANDLE MAILBEE EVENTS
        private static void OnConnected(object sender, MailBee.ConnectedEventArgs e)
        {
            // The fixed values 10, 20 and 30 mark the SMTP stages before any data is sent.
            // DoEvents lets the label and bar repaint while Send runs synchronously on the
            // caller's thread.
            cLABEL.Text = "The server accepted the connection.";
            cPB.Value = 10;
            Application.DoEvents();
        }
        private static void OnSenderOK(object sender, MailBee.SmtpMail.SmtpMessageSenderSubmittedEventArgs e)
        {
            cLABEL.Text = e.SenderEmail + " accepted as sender.";
            cPB.Value = 20;
            Application.DoEvents();
        }
        private static void OnRecipientOK(object sender, MailBee.SmtpMail.SmtpMessageRecipientSubmittedEventArgs e)
        {
            cLABEL.Text = e.RecipientEmail + " accepted as recipient";
            cPB.Value = 30;
            Application.DoEvents();
        }
        private static void OnDataChunkSent(object sender, MailBee.SmtpMail.SmtpMessageDataChunkSentEventArgs e)
        {
            // Maximum is set before Value because a ProgressBar throws when Value exceeds Maximum.
            // Both come from byte counts, so 4000 of 16000 bytes puts the bar at a quarter.
            cPB.Maximum = e.DataTotalLength;
            cPB.Value = e.TotalBytesSent;
            cLABEL.Text = "Sending message " + e.TotalBytesSent + " of " + e.DataTotalLength + " bytes";
            Application.DoEvents();
        }
        // **************************************************************************
        // send mail method
        public static bool sendMB_Email(string eTo, string eSubject, string eBody, string eAttachment, bool eShowSettings, ProgressBar PB, Label lProgress)
        {
            // Initialize MailBee.NET
            if (!mailbeeInitialized)
            {
                // Initialize MailBee.NET
                if (InitializeMailBee(Gen.mystats[9]))
                {
                    // Add event handlers
                    mailer.Connected += new MailBee.ConnectedEventHandler(OnConnected);
                    mailer.MessageSenderSubmitted += new MailBee.SmtpMail.SmtpMessageSenderSubmittedEventHandler(OnSenderOK);
                    mailer.MessageRecipientSubmitted += new MailBee.SmtpMail.SmtpMessageRecipientSubmittedEventHandler(OnRecipientOK);
                    mailer.MessageDataChunkSent += new MailBee.SmtpMail.SmtpMessageDataChunkSentEventHandler(OnDataChunkSent);
                    // Reached only when InitializeMailBee returned true, so mailer is known to be
                    // non-null for the rest of this method.
                    mailbeeInitialized = true;     // now initialized
                }
                else
                {
                    MessageBox.Show("Cannot initialize the mailbee component");
                    return false;
                }
            }
            if(eShowSettings)
            {
                MessageBox.Show("MailBee initialized and valid" + System.Environment.NewLine +
                "PB=" + PB.Name + System.Environment.NewLine +
                "Progress label=" + lProgress.Name + System.Environment.NewLine +
                "From=" + eFrom + System.Environment.NewLine +
                "To=" + eTo + System.Environment.NewLine +
                "Server=" + eHostServer + System.Environment.NewLine +
                "Port=" + ePort + System.Environment.NewLine +
                "User="+eUN + System.Environment.NewLine +
                "Password="+ePWD + System.Environment.NewLine +
                "Attachment=" + eAttachment + System.Environment.NewLine +
                "Subject=" + eSubject + System.Environment.NewLine +
                "Body=" + eBody + System.Environment.NewLine, "Email Detail");
            }

            // global labels
            cPB = PB;
            // This must happen before Send so the handlers draw on this caller's controls and not
            // on those of an earlier caller.
            cLABEL = lProgress;
            try
            {
                // Compose a message
                mailer.From.AsString = eFrom;
                // Sender, recipient, subject and body are overwritten on the shared mailer at
                // every call, and To takes the whole eTo string as given.
                mailer.To.AsString = eTo;
                mailer.Subject = eSubject;
                mailer.Message.BodyPlainText = eBody;

                // SMTP server
                // The connection authenticates with SASL LOGIN or PLAIN and switches to TLS with
                // STARTTLS on the configured port.
                MailBee.SmtpMail.SmtpServer server = mailer.SmtpServers.Add(eHostServer, eUN, ePWD, MailBee.AuthenticationMethods.SaslLogin | MailBee.AuthenticationMethods.SaslPlain);
                server.Port = ePort;
                server.SslMode = MailBee.Security.SslStartupMode.UseStartTls;

                // attachment (the mailer is kept between sends, so an earlier send's files are dropped)
                mailer.Message.Attachments.Clear();
                if (eAttachment != "")
                {
                    // Paths are separated by carriage returns, and stripping line feeds makes CR
                    // LF lists work. For example, "a.txt" CR LF "b.txt" splits into "a.txt" and LF
                    // "b.txt", which becomes "b.txt". Paths that fail Gen.FileExists are skipped
                    // without notice.
                    foreach (string someFile in eAttachment.Split('\r'))
                    {
                        string f = someFile.Replace("\n", "");
                        if (Gen.FileExists(f))
                        {
                            mailer.Message.Attachments.Add(f);
                        }
                    }
                }

                // Send message
                if (mailer.Send())
                {

                    // By this point OnDataChunkSent has set Maximum to the message length, so this
                    // fills the bar.
                    PB.Value = PB.Maximum;
                    return true;
                }
            }
            catch (MailBee.MailBeeException exc)
            {
                // Show error message to the user
                MessageBox.Show(exc.Message,"Error");
                // Additional hints for connection failure
                if (exc is MailBee.MailBeeConnectionException)
                {
                    MessageBox.Show("Typical reason is blocked SMTP port. The port may be blocked by\r\n" +
                        "firewall, antispam or antivirus software installed on your system or your ISP's network.");
                }
                // Any MailBee error ends the send with false after the messages above have been
                // shown.
                return false;
            }

            // A Send that returns false without throwing ends here, with no message to the user.
            return false;
        }
        // **************************************************************************
        // **************************************************************************
        public static bool sendSMTP_Email(string eTo, string  eSubject, string eBody, string eAttachment, bool eShowSettings)
        {
            // This stays true unless Send throws. The message and client are built outside the
            // try, so an exception there reaches the caller, for example when MailAddress or
            // To.Add rejects eFrom or eTo.
            bool success=true;   // default
            System.Net.Mail.MailMessage m = new System.Net.Mail.MailMessage();
            m.From = new System.Net.Mail.MailAddress(eFrom);
            m.To.Add(eTo);
            m.Subject = eSubject;
            string strBody = eBody;
            if (eAttachment != "")   // process filelist
            {
                foreach (string someFile in eAttachment.Split('\r'))
                {
                    string f = someFile.Replace("\n", "");
                    if (Gen.FileExists(f))
                    {
                        m.Attachments.Add(new System.Net.Mail.Attachment(f));
                    }
                }
            }
            // Body is set before the settings preview reuses strBody, so the preview text never
            // goes into the message.
            m.Body = strBody;
            System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient();
            client.Host = eHostServer;
            client.Port = ePort;
            client.Credentials = new NetworkCredential(eUN , ePWD );
            // EnableSsl makes the client ask the server for TLS on the configured port before it
            // sends credentials.
            client.EnableSsl = true;
            client.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            client.Timeout = 300000;    // 5 minutes

            if(eShowSettings)
            {
                strBody = "Server=" + client.Host + Environment.NewLine +
                "Account = " + eUN + Environment.NewLine +
                "Port = " + client.Port + Environment.NewLine +
                "Password = " + ePWD + Environment.NewLine +
                "from = " + m.From + Environment.NewLine +
                "to = " + m.To + Environment.NewLine +
                "Subject = " + m.Subject + Environment.NewLine +
                "Body = " + m.Body;
                MessageBox.Show(strBody);
            }
            try
            {
                client.Send(m);

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Mail Error");
                success = false;
            }
            // Disposing the message also disposes its attachments, which releases the attached
            // files.
            m.Dispose();
            client.Dispose();
            return success;
        }
        // **************************************************************************
        public static int getSMS_Credits()
        {
            string myUN = frmMain.jData[2];
            string myPWD = frmMain.jData[3];
            Application.DoEvents();
            // The user name and password from jData entries 2 and 3 are sent as query parameters
            // along with Type=credits.
            string url = Properties.Settings.Default.SMSCreditsURL + "?Type=credits&username=" + myUN + "&password=" + myPWD;
            // execute the request
            String responseContent = null;
            HttpWebResponse response = null;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            try
            {
                // The request is a POST with an empty body. Zero bytes are written, so the request
                // stream is opened and closed before GetResponse.
                byte[] payload = Encoding.ASCII.GetBytes("");
                request.Method = "POST";
                using (Stream writeStream = request.GetRequestStream())
                {
                    writeStream.Write(payload, 0, payload.Length);
                    writeStream.Close();
                }
                // GetResponse throws WebException for error status codes. Both catches rethrow a
                // plain Exception that keeps only the message.
                response = (HttpWebResponse)request.GetResponse();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    using (Stream responseStream = response.GetResponseStream())
                    {
                        using (StreamReader streamReader = new StreamReader(responseStream))
                        {
                            responseContent = streamReader.ReadToEnd();
                        }
                    }
                }
                response.Close();
            }
            catch (WebException webEx)
            {
                throw new Exception(webEx.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
            // end execute
            return Gen.StrInt(Gen.GetXMLField(responseContent,"<credits>"));
        }
    }
}
