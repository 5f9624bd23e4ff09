namespace AxXceedFtpLib.Tests
{
    using System;
    using System.IO;
    using AxXceedFtpExample;

    /// <summary>
    /// The FTP server the tests use, named by the FTP_ADDRESS, FTP_PORT, FTP_USER and FTP_PASSWORD
    /// environment variables.
    /// </summary>
    public static class Server
    {
        public static readonly string Address = Environment.GetEnvironmentVariable("FTP_ADDRESS");
        public static readonly short Port = short.Parse(Environment.GetEnvironmentVariable("FTP_PORT"));
        public static readonly string User = Environment.GetEnvironmentVariable("FTP_USER");
        public static readonly string Password = Environment.GetEnvironmentVariable("FTP_PASSWORD");

        /// <summary>
        /// A hosted control, set up for the server but not connected.
        /// </summary>
        public static AxXceedFtp Control()
        {
            AxXceedFtp ftp = Program.Host();
            ftp.ServerAddress = Address;
            ftp.ServerPort = Port;
            ftp.UserName = User;
            ftp.Password = Password;
            return ftp;
        }

        /// <summary>
        /// A connected control whose current folder is a new empty folder on the server.
        /// </summary>
        public static AxXceedFtp Connected()
        {
            AxXceedFtp ftp = Control();
            ftp.Connect();
            string folder = ("test-" + Guid.NewGuid().ToString("N"));
            ftp.CreateFolder(folder);
            ftp.ChangeCurrentFolder(folder);
            return ftp;
        }

        /// <summary>
        /// Puts a file with the given bytes in the control's current folder on the server.
        /// </summary>
        public static void Put(AxXceedFtp ftp, string name, byte[] bytes)
        {
            string local = Path.GetTempFileName();
            File.WriteAllBytes(local, bytes);
            ftp.SendFile(local, 0, name, false);
            File.Delete(local);
        }
    }
}
