using System;
using System.IO;
using System.Net;
using System.Xml;
using PELTANIX.ZALSALOR.Scheduler.Types;

namespace PELTANIX.ZALSALOR.Scheduler.Data
{
    /// <summary>
    /// Sends a step's output file to its FTP destination. The step's Source names the server, one element per
    /// setting: &lt;FTP&gt;&lt;FTPServer&gt;host&lt;/FTPServer&gt;&lt;Port&gt;21&lt;/Port&gt;&lt;UserName&gt;..&lt;/UserName&gt;
    /// &lt;Password&gt;..&lt;/Password&gt;&lt;FolderPath&gt;in/reports&lt;/FolderPath&gt;&lt;/FTP&gt;. FTPServer may be given as
    /// Host, and as an ftp:// address; Port defaults to 21 and FolderPath to the login folder.
    /// </summary>
    public class FTPData
    {
        public FTPData()
        {
        }

        /// <summary>
        /// Uploads the file, under its own name, into the destination's folder.
        /// </summary>
        public void SendToFTP(string aFileName, JobStepsType aStepDetails)
        {
            XmlDocument destination = DestinationXml.Load(aStepDetails.Source);

            string server = DestinationXml.Value(destination, "FTPServer");
            if (server.Length == 0)
                server = DestinationXml.Value(destination, "Host");
            if (server.Length == 0)
                throw new ArgumentException("The step's FTP destination names no FTPServer.");

            FTPFile ftpFile = new FTPFile();
            ftpFile.Name = Path.GetFileName(aFileName);

            UriBuilder address = server.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase) ? new UriBuilder(server) : new UriBuilder("ftp", server);
            string port = DestinationXml.Value(destination, "Port");
            if (port.Length > 0)
                address.Port = Convert.ToInt32(port);
            string folder = DestinationXml.Value(destination, "FolderPath").Replace("\\", "/").Trim('/');
            address.Path = (folder.Length > 0 ? folder + "/" : string.Empty) + ftpFile.Name;

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(address.Uri);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.UseBinary = true;
            request.UsePassive = true;
            request.KeepAlive = false;
            string userName = DestinationXml.Value(destination, "UserName");
            if (userName.Length > 0)
                request.Credentials = new NetworkCredential(userName, DestinationXml.Value(destination, "Password"));

            byte[] content = File.ReadAllBytes(aFileName);
            request.ContentLength = content.Length;
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(content, 0, content.Length);
            }
            // A refused login or upload throws a WebException here.
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
            }
        }
    }
}
