// Stand-in for the COM FTP component's type library (see README): the interfaces and enums that
// the AxXceedFtp control names, written from the control's calls. No COM type library exists here.
#pragma warning disable 1591

namespace XceedFtpLib
{
    using System;

    /// <summary>
    /// The component's members as the control calls them.
    /// </summary>
    public interface IXceedFtp
    {
        bool Abort { get; set; }
        string AccountName { get; set; }
        bool AllocateStorage { get; set; }
        bool BackgroundProcessing { get; set; }
        string CommandLogFilename { get; set; }
        string CurrentFolder { get; }
        EXFState CurrentState { get; }
        EXFEvents EventFilter { get; set; }
        EXFListParsingFlags ListParsingFlags { get; set; }
        string LocalDataAddress { get; set; }
        short LocalDataPort { get; set; }
        bool PassiveMode { get; set; }
        string Password { get; set; }
        string RemoteDataAddress { get; }
        short RemoteDataPort { get; }
        EXFRepresentationType RepresentationType { get; set; }
        bool SendTypeCommand { get; set; }
        string ServerAddress { get; set; }
        short ServerPort { get; set; }
        string UserName { get; set; }
        EXFFirewallType FirewallType { get; set; }
        string FirewallAddress { get; set; }
        short FirewallPort { get; set; }
        string FirewallUserName { get; set; }
        string FirewallPassword { get; set; }
        bool AutoRefreshCurrentFolder { get; set; }
        int KeepAliveInterval { get; set; }
        bool SendTelnetSignals { get; set; }
        void SendMemoryFileEx(string sRemoteFilename, bool bAppend, int lSize);
        string GetResultDescription(EXFError eResultCode);
        bool License(string sLicense);
        void SendMultipleFiles(string sLocalFileMask, string sRemoteFolder, bool bAppend, bool bProcessSubfolders);
        void SendMemoryFileData(ref object vaData, bool bEndOfData);
        void SendMemoryFile(string sRemoteFilename, bool bAppend, int lSize);
        void SendFile(string sLocalFilename, int lLocalOffset, string sRemoteFilename, bool bAppend);
        string SendCommand(string sCommand);
        void RenameFile(string sFilename, string sNewFilename);
        void RemoveFolder(string sFolder);
        void ReceiveMultipleFiles(string sRemoteFileMask, string sLocalFolder, bool bProcessSubfolders);
        void ReceiveMemoryFile(string sRemoteFilename, int lRemoteOffset, EXFReceiveMemoryOptions eReceiveMemOptions);
        void ReceiveFile(string sRemoteFilename, int lRemoteOffset, string sLocalFilename);
        void ListFolderContents(string sFolderMask);
        object GetFolderContents(string sFolderMask, EXFContentsFormat eFormat);
        void Disconnect();
        void DeleteFile(string sFilename);
        void CreateFolder(string sNewFolder);
        void Connect();
        void ChangeUser(string sUserName, string sPassword);
        void ChangeToParentFolder();
        void ChangeCurrentFolder(string sFolder);
        void AboutBox();
    }

    /// <summary>
    /// The component's outgoing events. A ref parameter is read back after the call.
    /// </summary>
    public interface DXceedFtpEvents
    {
        void ProcessCompleted(int lFilesProcessed, int lBytesProcessed, EXFError eResult);
        void ScanningFolder(string sFolder);
        void ListingFolderItem(string sName, DateTime dtDate, int lFileSize, bool bIsFolder);
        void FileTransferStatus(string sLocalFilename, string sRemoteFilename, int lFileSize, int lBytesTransferred);
        void FileMatched(string sFilename, int lFileSize);
        void ParsingListLine(string sLine);
        void ReceivingFile(string sRemoteFilename, string sLocalFilename, int lFileSize);
        void ReceivingMemoryFileData(string sRemoteFilename, object vaData, bool bEndOfData);
        void LoggingCommandLine(string sLine);
        void SendingFile(string sLocalFilename, string sRemoteFilename, int lFileSize);
        void SkippingFile(string sFilename, string sReason);
        void ReplacingFile(string sLocalFilename, string sRemoteFilename, ref bool bSkip);
        void PasswordRequired(ref string sPassword);
        void AccountRequired(ref string sAccount);
        void Disconnected();
    }

    public enum EXFState
    {
        NotConnected = 0,
        Connected = 1,
    }

    /// <summary>
    /// One bit per event; EventFilter fires only the events it names.
    /// </summary>
    [Flags]
    public enum EXFEvents
    {
        None = 0,
        ProcessCompleted = 0x1,
        ScanningFolder = 0x2,
        ListingFolderItem = 0x4,
        FileTransferStatus = 0x8,
        FileMatched = 0x10,
        ParsingListLine = 0x20,
        ReceivingFile = 0x40,
        ReceivingMemoryFileData = 0x80,
        LoggingCommandLine = 0x100,
        SendingFile = 0x200,
        SkippingFile = 0x400,
        ReplacingFile = 0x800,
        PasswordRequired = 0x1000,
        AccountRequired = 0x2000,
        Disconnected = 0x4000,
        All = 0x7FFF,
    }

    [Flags]
    public enum EXFListParsingFlags
    {
        None = 0,
        ListHiddenFiles = 1,
    }

    public enum EXFRepresentationType
    {
        ASCII = 0,
        Binary = 1,
    }

    public enum EXFFirewallType
    {
        None = 0,
        Socks4 = 1,
        Socks5 = 2,
        HttpConnect = 3,
        UserAtHost = 4,
        Site = 5,
    }

    public enum EXFError
    {
        Success = 0,
        NotConnected = 1,
        ConnectFailed = 2,
        LoginRefused = 3,
        FolderNotFound = 4,
        RemoteFileNotFound = 5,
        LocalFileNotFound = 6,
        Aborted = 7,
        NoMemoryTransfer = 8,
        CommandFailed = 9,
        FirewallNotSupported = 10,
    }

    public enum EXFReceiveMemoryOptions
    {
        Chunks = 0,
        WholeFile = 1,
    }

    public enum EXFContentsFormat
    {
        Names = 0,
        RawLines = 1,
        Table = 2,
    }
}
