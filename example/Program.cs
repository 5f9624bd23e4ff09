namespace AxXceedFtpExample
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using AxXceedFtpLib;

    /// <summary>
    /// Hosts the control as a form that drops it would, connects with the address, port, user and
    /// password given as arguments, lists the current folder, disconnects and prints each event.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Does the host's part that COM and AxHost do on Windows: creates the component, puts it in
        /// AxHost's instance field, attaches the control's interfaces and advises the event sink.
        /// </summary>
        public static AxXceedFtp Host()
        {
            XceedFtpLib.XceedFtp component = new XceedFtpLib.XceedFtp();
            AxXceedFtp control = new AxXceedFtp();
            typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, component);
            typeof(AxXceedFtp).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, null);
            component.Advise(new AxXceedFtpEventMulticaster(control));
            return control;
        }

        public static void Main(string[] args)
        {
            AxXceedFtp ftp = Host();
            ftp.LoggingCommandLine += (sender, e) => Console.WriteLine(("LoggingCommandLine: " + e.sLine));
            ftp.PasswordRequired += (sender, e) => Console.WriteLine("PasswordRequired");
            ftp.ParsingListLine += (sender, e) => Console.WriteLine(("ParsingListLine: " + e.sLine));
            ftp.ListingFolderItem += (sender, e) => Console.WriteLine(("ListingFolderItem: " + e.sName + (e.bIsFolder ? "/" : (" " + e.lFileSize + " bytes"))));
            ftp.Disconnected += (sender, e) => Console.WriteLine("Disconnected");
            ftp.ServerAddress = args[0];
            ftp.ServerPort = short.Parse(args[1]);
            ftp.UserName = args[2];
            ftp.Password = args[3];
            ftp.Connect();
            Console.WriteLine(("Current folder: " + ftp.CurrentFolder));
            ftp.ListFolderContents("");
            ftp.Disconnect();
        }
    }
}
