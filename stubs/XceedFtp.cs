// Stand-in for the COM FTP component (see README): a plain .NET class that does the FTP work
// through the NuGet package FluentFTP and fires DXceedFtpEvents members on the sinks advised to it.
#pragma warning disable 1591

namespace XceedFtpLib
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using FluentFTP;
    using FluentFTP.Proxy.SyncProxy;

    public class XceedFtp : IXceedFtp
    {
        /// <summary>
        /// The meaning of each result code, as GetResultDescription and the thrown exceptions give it.
        /// </summary>
        private static readonly Dictionary<EXFError, string> descriptions = new Dictionary<EXFError, string>
        {
            { EXFError.Success, "The operation completed successfully." },
            { EXFError.NotConnected, "Not connected to an FTP server." },
            { EXFError.ConnectFailed, "Could not connect to the FTP server." },
            { EXFError.LoginRefused, "The FTP server refused the login." },
            { EXFError.FolderNotFound, "The folder does not exist or cannot be used." },
            { EXFError.RemoteFileNotFound, "The remote file does not exist or cannot be used." },
            { EXFError.LocalFileNotFound, "The local file or folder does not exist." },
            { EXFError.Aborted, "The operation was aborted." },
            { EXFError.NoMemoryTransfer, "No memory file transfer is in progress." },
            { EXFError.CommandFailed, "The FTP server refused the command." },
            { EXFError.FirewallNotSupported, "This firewall type is not supported." },
        };

        private readonly List<DXceedFtpEvents> sinks = new List<DXceedFtpEvents>();
        private FtpClient client;
        private string currentFolder;
        private int filesProcessed;
        private int bytesProcessed;
        private Stream memoryUpload;
        private string memoryFilename;
        private int memorySize;
        private bool memoryEndsAtSize;

        public bool Abort { get; set; }
        public string AccountName { get; set; } = "";
        public bool AllocateStorage { get; set; }
        public bool BackgroundProcessing { get; set; }
        public string CommandLogFilename { get; set; } = "";
        public EXFEvents EventFilter { get; set; } = EXFEvents.All;
        public EXFListParsingFlags ListParsingFlags { get; set; }
        public string LocalDataAddress { get; set; } = "";
        public short LocalDataPort { get; set; }
        public bool PassiveMode { get; set; } = true;
        public string Password { get; set; } = "";
        public string RemoteDataAddress { get; private set; } = "";
        public short RemoteDataPort { get; private set; }
        public EXFRepresentationType RepresentationType { get; set; } = EXFRepresentationType.Binary;
        public bool SendTypeCommand { get; set; } = true;
        public string ServerAddress { get; set; } = "";
        public short ServerPort { get; set; } = 21;
        public string UserName { get; set; } = "anonymous";
        public EXFFirewallType FirewallType { get; set; }
        public string FirewallAddress { get; set; } = "";
        public short FirewallPort { get; set; }
        public string FirewallUserName { get; set; } = "";
        public string FirewallPassword { get; set; } = "";
        public bool AutoRefreshCurrentFolder { get; set; } = true;
        public int KeepAliveInterval { get; set; }
        public bool SendTelnetSignals { get; set; }

        /// <summary>
        /// Connection point advise: the sink receives every event that EventFilter lets through.
        /// </summary>
        public void Advise(DXceedFtpEvents sink)
        {
            this.sinks.Add(sink);
        }

        public EXFState CurrentState
        {
            get { return (((this.client != null) && this.client.IsConnected) ? EXFState.Connected : EXFState.NotConnected); }
        }

        public string CurrentFolder
        {
            get
            {
                if ((this.currentFolder == null))
                {
                    this.currentFolder = this.WorkingFolder();
                }
                return this.currentFolder;
            }
        }

        /// <summary>
        /// The connected client with the current transfer settings applied.
        /// </summary>
        private FtpClient Client
        {
            get
            {
                if ((this.client == null))
                {
                    throw Error(EXFError.NotConnected, null);
                }
                this.client.Config.DataConnectionType = (this.PassiveMode ? FtpDataConnectionType.PASV : FtpDataConnectionType.PORT);
                this.client.Config.ActivePorts = ((this.LocalDataPort != 0) ? new int[] { (ushort)this.LocalDataPort } : null);
                this.client.Config.AddressResolver = ((this.LocalDataAddress.Length > 0) ? new Func<string>(() => this.LocalDataAddress) : null);
                this.client.Config.Noop = (this.KeepAliveInterval > 0);
                this.client.Config.NoopInterval = (this.KeepAliveInterval * 1000);
                if (!this.SendTypeCommand)
                {
                    // FluentFTP sends TYPE only when the type differs from the one it last set.
                    this.client.Status.CurrentDataType = this.DataType;
                }
                return this.client;
            }
        }

        private FtpDataType DataType
        {
            get { return ((this.RepresentationType == EXFRepresentationType.ASCII) ? FtpDataType.ASCII : FtpDataType.Binary); }
        }

        private static COMException Error(EXFError code, string detail)
        {
            return new COMException((descriptions[code] + ((detail != null) ? (" " + detail) : "")), (int)code);
        }

        private void Fire(EXFEvents kind, Action<DXceedFtpEvents> call)
        {
            if (((this.EventFilter & kind) != 0))
            {
                foreach (DXceedFtpEvents sink in this.sinks.ToArray())
                {
                    call(sink);
                }
            }
        }

        /// <summary>
        /// Runs a FluentFTP call and turns its failure into the given result code.
        /// </summary>
        private T Run<T>(EXFError code, Func<FtpClient, T> work)
        {
            FtpClient ready = this.Client;
            try
            {
                return work(ready);
            }
            catch (Exception ex) when (!(ex is COMException))
            {
                throw Error(code, ex.Message);
            }
        }

        /// <summary>
        /// Sends a command and throws the given result code when the server refuses it.
        /// </summary>
        private FtpReply Command(string command, EXFError code)
        {
            FtpReply reply = this.Client.Execute(command);
            if (!reply.Success)
            {
                throw Error(code, (reply.Code + " " + reply.Message));
            }
            return reply;
        }

        /// <summary>
        /// Feeds FluentFTP's trace of the control connection to LoggingCommandLine and the command log.
        /// </summary>
        private void Log(FtpTraceLevel level, string text)
        {
            Match line = Regex.Match(text, "^(?:Command|Response):\\s+(.*?)(?:\\s+\\[[^\\]]*\\])?$");
            if (!line.Success)
            {
                return;
            }
            string command = line.Groups[1].Value;
            Match pasv = Regex.Match(command, "^227 .*?(\\d+),(\\d+),(\\d+),(\\d+),(\\d+),(\\d+)");
            if (pasv.Success)
            {
                int[] n = Enumerable.Range(1, 6).Select(i => int.Parse(pasv.Groups[i].Value)).ToArray();
                this.RemoteDataAddress = string.Join(".", n.Take(4));
                this.RemoteDataPort = unchecked((short)((n[4] * 256) + n[5]));
            }
            this.Fire(EXFEvents.LoggingCommandLine, s => s.LoggingCommandLine(command));
            if (!string.IsNullOrEmpty(this.CommandLogFilename))
            {
                File.AppendAllText(this.CommandLogFilename, (command + Environment.NewLine));
            }
        }

        public void Connect()
        {
            string host = this.ServerAddress;
            int port = this.ServerPort;
            FtpProxyProfile proxy = new FtpProxyProfile { ProxyHost = this.FirewallAddress, ProxyPort = (ushort)this.FirewallPort, ProxyCredentials = new NetworkCredential(this.FirewallUserName, this.FirewallPassword), FtpHost = host, FtpPort = port };
            switch (this.FirewallType)
            {
                case EXFFirewallType.Socks4: this.client = new FtpClientSocks4Proxy(proxy); break;
                case EXFFirewallType.Socks5: this.client = new FtpClientSocks5Proxy(proxy); break;
                case EXFFirewallType.HttpConnect: this.client = new FtpClientHttp11Proxy(proxy); break;
                case EXFFirewallType.UserAtHost: this.client = new LoginClient(this, this.FirewallAddress, (ushort)this.FirewallPort); break;
                case EXFFirewallType.None: this.client = new LoginClient(this, host, port); break;
                default: throw Error(EXFError.FirewallNotSupported, this.FirewallType.ToString());
            }
            this.client.Credentials = new NetworkCredential(((this.FirewallType == EXFFirewallType.UserAtHost) ? (this.UserName + "@" + host) : this.UserName), this.Password);
            this.client.LegacyLogger = this.Log;
            this.client.Config.LogUserName = true;
            this.client.Config.LogHost = true;
            this.currentFolder = null;
            try
            {
                this.Client.Connect();
            }
            catch (Exception ex)
            {
                this.client.Dispose();
                this.client = null;
                throw ((ex is COMException) ? ex : Error(EXFError.ConnectFailed, ex.Message));
            }
            this.FolderChanged();
        }

        /// <summary>
        /// FtpClient whose login is done by the component, so that PasswordRequired and
        /// AccountRequired can be raised when the server asks.
        /// </summary>
        private class LoginClient : FtpClient
        {
            private readonly XceedFtp owner;

            public LoginClient(XceedFtp owner, string host, int port) : base(host, port, null, null)
            {
                this.owner = owner;
            }

            protected override void Authenticate(string userName, string password, string account)
            {
                this.owner.Login(userName, password);
                this.m_IsAuthenticated = true;
            }
        }

        private void Login(string user, string password)
        {
            FtpReply reply = this.client.Execute(("USER " + user));
            if ((reply.Code == "331"))
            {
                if (string.IsNullOrEmpty(password))
                {
                    this.Fire(EXFEvents.PasswordRequired, s => s.PasswordRequired(ref password));
                }
                reply = this.client.Execute(("PASS " + password));
            }
            if ((reply.Code == "332"))
            {
                string account = this.AccountName;
                if (string.IsNullOrEmpty(account))
                {
                    this.Fire(EXFEvents.AccountRequired, s => s.AccountRequired(ref account));
                }
                reply = this.client.Execute(("ACCT " + account));
            }
            if (!reply.Success)
            {
                throw Error(EXFError.LoginRefused, (reply.Code + " " + reply.Message));
            }
        }

        public void Disconnect()
        {
            this.Client.Disconnect();
            this.client.Dispose();
            this.client = null;
            this.Fire(EXFEvents.Disconnected, s => s.Disconnected());
        }

        /// <summary>
        /// Servers such as pure-ftpd refuse USER once logged in, so the new user logs in on a new
        /// connection.
        /// </summary>
        public void ChangeUser(string sUserName, string sPassword)
        {
            this.Client.Dispose();
            this.UserName = sUserName;
            this.Password = sPassword;
            this.Connect();
        }

        public string SendCommand(string sCommand)
        {
            FtpReply reply = this.Client.Execute(sCommand);
            return (reply.Code + " " + reply.Message);
        }

        public string GetResultDescription(EXFError eResultCode)
        {
            return descriptions[eResultCode];
        }

        /// <summary>
        /// No licence can be checked here, so every key is refused.
        /// </summary>
        public bool License(string sLicense)
        {
            return false;
        }

        public void AboutBox()
        {
            MessageBox.Show("Stand-in for the COM FTP component, built on FluentFTP.", "About");
        }

        /// <summary>
        /// Drops the working folder that FluentFTP keeps, which misses CWD and CDUP sent as commands.
        /// </summary>
        private void FolderChanged()
        {
            this.client.Status.LastWorkingDir = null;
            this.currentFolder = (this.AutoRefreshCurrentFolder ? this.WorkingFolder() : null);
        }

        private string WorkingFolder()
        {
            return Regex.Match(this.Command("PWD", EXFError.CommandFailed).Message, "\"(.*)\"").Groups[1].Value;
        }

        public void ChangeCurrentFolder(string sFolder)
        {
            this.Command(("CWD " + sFolder), EXFError.FolderNotFound);
            this.FolderChanged();
        }

        public void ChangeToParentFolder()
        {
            this.Command("CDUP", EXFError.FolderNotFound);
            this.FolderChanged();
        }

        public void CreateFolder(string sNewFolder)
        {
            this.Command(("MKD " + sNewFolder), EXFError.CommandFailed);
        }

        public void RemoveFolder(string sFolder)
        {
            this.Command(("RMD " + sFolder), EXFError.FolderNotFound);
        }

        public void RenameFile(string sFilename, string sNewFilename)
        {
            this.Command(("RNFR " + sFilename), EXFError.RemoteFileNotFound);
            this.Command(("RNTO " + sNewFilename), EXFError.CommandFailed);
        }

        public void DeleteFile(string sFilename)
        {
            this.Command(("DELE " + sFilename), EXFError.RemoteFileNotFound);
        }

        /// <summary>
        /// Splits a mask into its folder and a pattern for its last part. A last part without
        /// wildcards is taken as a folder, and every name in it matches.
        /// </summary>
        private static string SplitMask(string mask, char separator, out Regex pattern)
        {
            int slash = mask.LastIndexOf(separator);
            string last = mask.Substring((slash + 1));
            if ((last.IndexOfAny(new char[] { '*', '?' }) < 0))
            {
                pattern = new Regex(".");
                return mask;
            }
            pattern = new Regex(("^" + Regex.Escape(last).Replace("\\*", ".*").Replace("\\?", ".") + "$"));
            return mask.Substring(0, (slash + 1));
        }

        private static string Join(string folder, string name)
        {
            return ((folder.Length == 0) ? name : (folder.TrimEnd('/') + "/" + name));
        }

        private FtpListItem[] List(string folder)
        {
            FtpListOption options = (FtpListOption.ForceList | (((this.ListParsingFlags & EXFListParsingFlags.ListHiddenFiles) != 0) ? FtpListOption.AllFiles : 0));
            if (((folder.Length > 0) && !this.Client.DirectoryExists(folder)))
            {
                throw Error(EXFError.FolderNotFound, folder);
            }
            return this.Run(EXFError.FolderNotFound, client => client.GetListing(folder, options));
        }

        public void ListFolderContents(string sFolderMask)
        {
            Regex pattern;
            foreach (FtpListItem item in this.List(SplitMask(sFolderMask, '/', out pattern)))
            {
                this.Fire(EXFEvents.ParsingListLine, s => s.ParsingListLine(item.Input));
                if (pattern.IsMatch(item.Name))
                {
                    this.Fire(EXFEvents.ListingFolderItem, s => s.ListingFolderItem(item.Name, item.Modified, (int)item.Size, (item.Type == FtpObjectType.Directory)));
                }
            }
        }

        public object GetFolderContents(string sFolderMask, EXFContentsFormat eFormat)
        {
            Regex pattern;
            FtpListItem[] items = this.List(SplitMask(sFolderMask, '/', out pattern)).Where(item => pattern.IsMatch(item.Name)).ToArray();
            if ((eFormat == EXFContentsFormat.Names))
            {
                return items.Select(item => item.Name).ToArray();
            }
            if ((eFormat == EXFContentsFormat.RawLines))
            {
                return items.Select(item => item.Input).ToArray();
            }
            object[,] table = new object[items.Length, 4];
            for (int i = 0; (i < items.Length); i++)
            {
                table[i, 0] = items[i].Name;
                table[i, 1] = items[i].Modified;
                table[i, 2] = (int)items[i].Size;
                table[i, 3] = (items[i].Type == FtpObjectType.Directory);
            }
            return table;
        }

        /// <summary>
        /// Runs one transfer call, then fires ProcessCompleted with its totals and result.
        /// </summary>
        private void Process(Action work)
        {
            this.Abort = false;
            this.filesProcessed = 0;
            this.bytesProcessed = 0;
            EXFError result = EXFError.Success;
            try
            {
                work();
            }
            catch (COMException ex)
            {
                result = (EXFError)ex.ErrorCode;
                throw;
            }
            finally
            {
                this.Fire(EXFEvents.ProcessCompleted, s => s.ProcessCompleted(this.filesProcessed, this.bytesProcessed, result));
            }
        }

        /// <summary>
        /// Moves bytes from input to write, firing FileTransferStatus and stopping on Abort.
        /// </summary>
        private void Copy(Stream input, Action<byte[], int, int> write, string local, string remote, int size, int done)
        {
            byte[] buffer = new byte[32768];
            int read;
            while (((read = input.Read(buffer, 0, buffer.Length)) > 0))
            {
                write(buffer, 0, read);
                done += read;
                this.bytesProcessed += read;
                this.Fire(EXFEvents.FileTransferStatus, s => s.FileTransferStatus(local, remote, size, done));
                if (this.Abort)
                {
                    throw Error(EXFError.Aborted, remote);
                }
            }
        }

        private Stream OpenUpload(string remote, bool append, int size)
        {
            if (this.AllocateStorage)
            {
                this.Client.Execute(("ALLO " + size));
            }
            return this.Run(EXFError.CommandFailed, client => (append ? client.OpenAppend(remote, this.DataType, false) : client.OpenWrite(remote, this.DataType, false)));
        }

        private void Upload(string local, int offset, string remote, bool append)
        {
            if (!File.Exists(local))
            {
                throw Error(EXFError.LocalFileNotFound, local);
            }
            using (FileStream input = File.OpenRead(local))
            {
                int size = (int)input.Length;
                input.Position = offset;
                this.Fire(EXFEvents.SendingFile, s => s.SendingFile(local, remote, size));
                using (Stream output = this.OpenUpload(remote, append, size))
                {
                    this.Copy(input, output.Write, local, remote, size, offset);
                }
            }
            this.filesProcessed++;
        }

        private void Download(string remote, int offset, string local)
        {
            bool skip = false;
            if (File.Exists(local))
            {
                this.Fire(EXFEvents.ReplacingFile, s => s.ReplacingFile(local, remote, ref skip));
            }
            if (skip)
            {
                this.Fire(EXFEvents.SkippingFile, s => s.SkippingFile(remote, "The local file exists and was not replaced."));
                return;
            }
            int size;
            using (Stream input = this.OpenDownload(remote, offset, local, out size))
            using (FileStream output = new FileStream(local, FileMode.OpenOrCreate))
            {
                output.SetLength(offset);
                output.Position = offset;
                this.Copy(input, output.Write, local, remote, size, offset);
            }
            this.filesProcessed++;
        }

        /// <summary>
        /// Fires ReceivingFile with the remote file's size and opens it for reading from the offset.
        /// </summary>
        private Stream OpenDownload(string remote, int offset, string local, out int size)
        {
            int length = (int)this.Client.GetFileSize(remote, -1);
            if ((length < 0))
            {
                throw Error(EXFError.RemoteFileNotFound, remote);
            }
            this.Fire(EXFEvents.ReceivingFile, s => s.ReceivingFile(remote, local, length));
            size = length;
            return this.Run(EXFError.RemoteFileNotFound, client => client.OpenRead(remote, this.DataType, offset, false));
        }

        public void SendFile(string sLocalFilename, int lLocalOffset, string sRemoteFilename, bool bAppend)
        {
            this.Process(() => this.Upload(sLocalFilename, lLocalOffset, sRemoteFilename, bAppend));
        }

        public void ReceiveFile(string sRemoteFilename, int lRemoteOffset, string sLocalFilename)
        {
            this.Process(() => this.Download(sRemoteFilename, lRemoteOffset, sLocalFilename));
        }

        public void SendMultipleFiles(string sLocalFileMask, string sRemoteFolder, bool bAppend, bool bProcessSubfolders)
        {
            Regex pattern;
            string folder = SplitMask(sLocalFileMask, Path.DirectorySeparatorChar, out pattern);
            if (!Directory.Exists(folder))
            {
                throw Error(EXFError.LocalFileNotFound, folder);
            }
            this.Process(() => this.SendFolder(folder, pattern, sRemoteFolder, bAppend, bProcessSubfolders));
        }

        private void SendFolder(string folder, Regex pattern, string remote, bool append, bool subfolders)
        {
            this.Fire(EXFEvents.ScanningFolder, s => s.ScanningFolder(folder));
            this.Client.Execute(("MKD " + remote));
            foreach (string file in Directory.GetFiles(folder).OrderBy(name => name))
            {
                if (!pattern.IsMatch(Path.GetFileName(file)))
                {
                    this.Fire(EXFEvents.SkippingFile, s => s.SkippingFile(file, "The name does not match the mask."));
                    continue;
                }
                this.Fire(EXFEvents.FileMatched, s => s.FileMatched(file, (int)new FileInfo(file).Length));
                this.Upload(file, 0, Join(remote, Path.GetFileName(file)), append);
            }
            if (subfolders)
            {
                foreach (string sub in Directory.GetDirectories(folder).OrderBy(name => name))
                {
                    this.SendFolder(sub, pattern, Join(remote, Path.GetFileName(sub)), append, true);
                }
            }
        }

        public void ReceiveMultipleFiles(string sRemoteFileMask, string sLocalFolder, bool bProcessSubfolders)
        {
            Regex pattern;
            string folder = SplitMask(sRemoteFileMask, '/', out pattern);
            this.Process(() => this.ReceiveFolder(folder, pattern, sLocalFolder, bProcessSubfolders));
        }

        private void ReceiveFolder(string folder, Regex pattern, string local, bool subfolders)
        {
            this.Fire(EXFEvents.ScanningFolder, s => s.ScanningFolder(folder));
            FtpListItem[] items = this.List(folder).OrderBy(item => item.Name, StringComparer.Ordinal).ToArray();
            Directory.CreateDirectory(local);
            foreach (FtpListItem item in items.Where(item => (item.Type == FtpObjectType.File)))
            {
                if (!pattern.IsMatch(item.Name))
                {
                    this.Fire(EXFEvents.SkippingFile, s => s.SkippingFile(item.FullName, "The name does not match the mask."));
                    continue;
                }
                this.Fire(EXFEvents.FileMatched, s => s.FileMatched(item.FullName, (int)item.Size));
                this.Download(item.FullName, 0, Path.Combine(local, item.Name));
            }
            if (subfolders)
            {
                foreach (FtpListItem item in items.Where(item => (item.Type == FtpObjectType.Directory)))
                {
                    this.ReceiveFolder(item.FullName, pattern, Path.Combine(local, item.Name), true);
                }
            }
        }

        public void SendMemoryFile(string sRemoteFilename, bool bAppend, int lSize)
        {
            this.BeginMemoryUpload(sRemoteFilename, bAppend, lSize, false);
        }

        /// <summary>
        /// Like SendMemoryFile, but the file also ends once lSize bytes have been given.
        /// </summary>
        public void SendMemoryFileEx(string sRemoteFilename, bool bAppend, int lSize)
        {
            this.BeginMemoryUpload(sRemoteFilename, bAppend, lSize, true);
        }

        private void BeginMemoryUpload(string remote, bool append, int size, bool endsAtSize)
        {
            this.Abort = false;
            this.filesProcessed = 0;
            this.bytesProcessed = 0;
            this.Fire(EXFEvents.SendingFile, s => s.SendingFile("", remote, size));
            this.memoryUpload = this.OpenUpload(remote, append, size);
            this.memoryFilename = remote;
            this.memorySize = size;
            this.memoryEndsAtSize = endsAtSize;
        }

        public void SendMemoryFileData(ref object vaData, bool bEndOfData)
        {
            if ((this.memoryUpload == null))
            {
                throw Error(EXFError.NoMemoryTransfer, null);
            }
            byte[] data = (byte[])vaData;
            EXFError result = EXFError.Success;
            try
            {
                this.Copy(new MemoryStream(data), this.memoryUpload.Write, "", this.memoryFilename, this.memorySize, this.bytesProcessed);
            }
            catch (COMException ex)
            {
                result = (EXFError)ex.ErrorCode;
                throw;
            }
            finally
            {
                if (((result != EXFError.Success) || bEndOfData || (this.memoryEndsAtSize && (this.bytesProcessed >= this.memorySize))))
                {
                    this.memoryUpload.Dispose();
                    this.memoryUpload = null;
                    this.filesProcessed = ((result == EXFError.Success) ? 1 : 0);
                    this.Fire(EXFEvents.ProcessCompleted, s => s.ProcessCompleted(this.filesProcessed, this.bytesProcessed, result));
                }
            }
        }

        public void ReceiveMemoryFile(string sRemoteFilename, int lRemoteOffset, EXFReceiveMemoryOptions eReceiveMemOptions)
        {
            this.Process(() =>
            {
                MemoryStream whole = new MemoryStream();
                Action<byte[], int, int> write = whole.Write;
                if ((eReceiveMemOptions == EXFReceiveMemoryOptions.Chunks))
                {
                    write = (buffer, offset, count) => this.Fire(EXFEvents.ReceivingMemoryFileData, s => s.ReceivingMemoryFileData(sRemoteFilename, buffer.Take(count).ToArray(), false));
                }
                int size;
                using (Stream input = this.OpenDownload(sRemoteFilename, lRemoteOffset, "", out size))
                {
                    this.Copy(input, write, "", sRemoteFilename, size, lRemoteOffset);
                }
                this.filesProcessed++;
                this.Fire(EXFEvents.ReceivingMemoryFileData, s => s.ReceivingMemoryFileData(sRemoteFilename, whole.ToArray(), true));
            });
        }
    }
}
