/*
 * Emails a file as an attachment. Recipients, subject and body come from the Email object that
 * ReadEmailtypeXMl builds from EmailSource, and the sender and SMTP host come from app settings.
 * The To, CC and BCC lists are split on semicolons; each address is added and also appended to a
 * log file beside the executable, and if that step throws, the addresses are added again without
 * logging. The message is sent only when the SMTP server setting is not blank, and the message,
 * attachment and client are disposed in finally.
 */
using System;
using System.Net.Mail;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using PELTANIX.ZALSALOR.Scheduler.Types;

namespace PELTANIX.ZALSALOR.Scheduler.Data
{
    class SendEmailData
    {
        CommonData CommnData = new CommonData();
        public void SendMail(string EmailSource,string aFilePath)
        {
            try
            {

                MailMessage mail;
                string server = string.Empty;
                SmtpClient SmtpServer = null;
                Attachment data = null;
                bool error = false;

                Email email = new Email();
                email = email.ReadEmailtypeXMl(EmailSource);

                mail = new MailMessage();
                // An empty To list skips this block; a trailing ';' yields an empty entry, which
                // MailAddressCollection.Add rejects with an exception.
                if (email.EmailTo != "")
                {
                    string[] emails = email.EmailTo.Split(';');

                    try
                    {
                        StreamWriter debugfilestream;
                        debugfilestream = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\debugto.txt", true);
                        for (int i = 0; i < emails.Length; i++)
                        {
                            mail.To.Add(emails[i]);
                            // Each address is appended to debugto.txt next to the executable; the
                            // file is opened in append mode, so entries build up across sends.
                            debugfilestream.WriteLine(emails[i]);
                        }
                        debugfilestream.Close();
                    }
                    catch
                    {
                        // Any failure here, whether in opening the log or in adding an address,
                        // sends control to the retry below.
                        error = true;
                    }
                    try
                    {
                        if (error == true)
                        {

                            // An address that failed above throws again here and ends the send.
                            for (int i = 0; i < emails.Length; i++)
                            {
                                mail.To.Add(emails[i]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                }
                
                // MailFrom must be present in app settings; a missing key makes ToString throw
                // before anything is sent.
                mail.From = new MailAddress(ConfigurationManager.AppSettings["MailFrom"].ToString());

                if (email.EmailCC != string.Empty)
                {
                    string[] emails = email.EmailCC.ToString().Split(';');
                    try
                    {
                        StreamWriter debugfilestream;
                        // Reset so that a failure in the To block does not trigger a CC retry.
                        error = false;
                        debugfilestream = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\debugcc.txt", true);
                        for (int i = 0; i < emails.Length; i++)
                        {
                            mail.CC.Add(emails[i]);
                            debugfilestream.WriteLine(emails[i]);
                        }
                        debugfilestream.Close();
                    }
                    catch
                    {
                        error = true;
                    }
                    try
                    {
                        if (error == true)
                        {

                            for (int i = 0; i < emails.Length; i++)
                            {
                                mail.CC.Add(emails[i]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                if (email.EmailBCC != string.Empty)
                {
                    string[] emails = email.EmailBCC.ToString().Split(';');
                    try
                    {
                        StreamWriter debugfilestream;
                        // Reset for the same reason before the BCC list.
                        error = false;
                        debugfilestream = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\debugbcc.txt", true);
                        for (int i = 0; i < emails.Length; i++)
                        {
                            mail.Bcc.Add(emails[i]);
                            debugfilestream.WriteLine(emails[i]);
                        }
                        debugfilestream.Close();
                    }
                    catch
                    {
                        error = true;
                    }
                    try
                    {
                        if (error == true)
                        {

                            for (int i = 0; i < emails.Length; i++)
                            {
                                mail.Bcc.Add(emails[i]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
              
                mail.Subject = email.EmailSubject;
                mail.Body = email.EmailBody;
                mail.IsBodyHtml = true;

                // SMTPServer must be present too; only a blank value for it is tolerated.
                server = ConfigurationManager.AppSettings["SMTPServer"].ToString();
                
                // The attachment is opened from aFilePath, so that file must exist.
                data = new Attachment(aFilePath);
                 
                mail.Attachments.Add(data);

                try
                {
                    // A blank SMTPServer setting skips sending without an error; the message is
                    // still built and then disposed.
                    if (server.Trim() != string.Empty)
                    {
                        SmtpServer = new SmtpClient(server);
                        // Send blocks until the server accepts the message or throws; the finally
                        // block runs in either case.
                        SmtpServer.Send(mail);
                    }
                }
                finally
                {
                    // Attachments are cleared before the message is disposed, and the attachment
                    // is disposed separately, which releases its hold on the file.
                    mail.Attachments.Clear();
                    mail.Dispose();
                    data.Dispose();
                    if (SmtpServer != null)
                    {
                        SmtpServer.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
