#pragma warning disable 1591

namespace AxXceedFtpLib
{
    using System;

    /// <summary>
    /// Sink advised to the component's DXceedFtpEvents connection point. Each member wraps its
    /// parameters in the matching args object and raises the event on the parent control; a
    /// parameter the component reads back is copied from the args after the handlers ran.
    /// </summary>
    public class AxXceedFtpEventMulticaster : XceedFtpLib.DXceedFtpEvents
    {
        /// <summary>
        /// The control every callback is forwarded to. It is assigned only in the constructor and
        /// serves both as the object whose RaiseOn method is called and as the sender that handlers
        /// receive.
        /// </summary>
        private AxXceedFtp parent;
        
        /// <summary>
        /// parent must not be null, because every callback member dereferences it without a check.
        /// </summary>
        public AxXceedFtpEventMulticaster(AxXceedFtp parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// The arguments are copied into the args object, and nothing is read back afterwards. A
        /// handler that changes e.lFilesProcessed or e.eResult therefore changes nothing the
        /// component sees; the same holds for every callback here without a ref parameter.
        /// </summary>
        public virtual void ProcessCompleted(int lFilesProcessed, int lBytesProcessed, XceedFtpLib.EXFError eResult)
        {
            DXceedFtpEvents_ProcessCompletedEvent raisedEvent = new DXceedFtpEvents_ProcessCompletedEvent(lFilesProcessed, lBytesProcessed, eResult);
            this.parent.RaiseOnProcessCompleted(this.parent, raisedEvent);
        }
        
        public virtual void ScanningFolder(string sFolder)
        {
            DXceedFtpEvents_ScanningFolderEvent raisedEvent = new DXceedFtpEvents_ScanningFolderEvent(sFolder);
            this.parent.RaiseOnScanningFolder(this.parent, raisedEvent);
        }
        
        /// <summary>
        /// The example program reads only sName, bIsFolder and lFileSize from these args. It prints
        /// lines such as "ListingFolderItem: docs/" for a folder and "ListingFolderItem: a.txt 120
        /// bytes" for a file.
        /// </summary>
        public virtual void ListingFolderItem(string sName, System.DateTime dtDate, int lFileSize, bool bIsFolder)
        {
            DXceedFtpEvents_ListingFolderItemEvent raisedEvent = new DXceedFtpEvents_ListingFolderItemEvent(sName, dtDate, lFileSize, bIsFolder);
            this.parent.RaiseOnListingFolderItem(this.parent, raisedEvent);
        }
        
        public virtual void FileTransferStatus(string sLocalFilename, string sRemoteFilename, int lFileSize, int lBytesTransferred)
        {
            DXceedFtpEvents_FileTransferStatusEvent raisedEvent = new DXceedFtpEvents_FileTransferStatusEvent(sLocalFilename, sRemoteFilename, lFileSize, lBytesTransferred);
            this.parent.RaiseOnFileTransferStatus(this.parent, raisedEvent);
        }
        
        public virtual void FileMatched(string sFilename, int lFileSize)
        {
            DXceedFtpEvents_FileMatchedEvent raisedEvent = new DXceedFtpEvents_FileMatchedEvent(sFilename, lFileSize);
            this.parent.RaiseOnFileMatched(this.parent, raisedEvent);
        }
        
        public virtual void ParsingListLine(string sLine)
        {
            DXceedFtpEvents_ParsingListLineEvent raisedEvent = new DXceedFtpEvents_ParsingListLineEvent(sLine);
            this.parent.RaiseOnParsingListLine(this.parent, raisedEvent);
        }
        
        public virtual void ReceivingFile(string sRemoteFilename, string sLocalFilename, int lFileSize)
        {
            DXceedFtpEvents_ReceivingFileEvent raisedEvent = new DXceedFtpEvents_ReceivingFileEvent(sRemoteFilename, sLocalFilename, lFileSize);
            this.parent.RaiseOnReceivingFile(this.parent, raisedEvent);
        }
        
        /// <summary>
        /// vaData stays typed as object and is forwarded as given. This sink neither inspects nor
        /// converts it, so a handler must cast it to whatever runtime type the component supplied.
        /// </summary>
        public virtual void ReceivingMemoryFileData(string sRemoteFilename, object vaData, bool bEndOfData)
        {
            DXceedFtpEvents_ReceivingMemoryFileDataEvent raisedEvent = new DXceedFtpEvents_ReceivingMemoryFileDataEvent(sRemoteFilename, vaData, bEndOfData);
            this.parent.RaiseOnReceivingMemoryFileData(this.parent, raisedEvent);
        }
        
        public virtual void LoggingCommandLine(string sLine)
        {
            DXceedFtpEvents_LoggingCommandLineEvent raisedEvent = new DXceedFtpEvents_LoggingCommandLineEvent(sLine);
            this.parent.RaiseOnLoggingCommandLine(this.parent, raisedEvent);
        }
        
        public virtual void SendingFile(string sLocalFilename, string sRemoteFilename, int lFileSize)
        {
            DXceedFtpEvents_SendingFileEvent raisedEvent = new DXceedFtpEvents_SendingFileEvent(sLocalFilename, sRemoteFilename, lFileSize);
            this.parent.RaiseOnSendingFile(this.parent, raisedEvent);
        }
        
        public virtual void SkippingFile(string sFilename, string sReason)
        {
            DXceedFtpEvents_SkippingFileEvent raisedEvent = new DXceedFtpEvents_SkippingFileEvent(sFilename, sReason);
            this.parent.RaiseOnSkippingFile(this.parent, raisedEvent);
        }
        
        /// <summary>
        /// bSkip goes in as the component's value and comes back as whatever raisedEvent.bSkip
        /// holds once all handlers have run. For example, if the component passes false and a
        /// handler sets e.bSkip = true, the component receives true. If no handler is attached, or
        /// none touches the field, the incoming value is returned unchanged.
        /// </summary>
        public virtual void ReplacingFile(string sLocalFilename, string sRemoteFilename, ref bool bSkip)
        {
            DXceedFtpEvents_ReplacingFileEvent raisedEvent = new DXceedFtpEvents_ReplacingFileEvent(sLocalFilename, sRemoteFilename, bSkip);
            this.parent.RaiseOnReplacingFile(this.parent, raisedEvent);
            // The write-back must come after the raise call. Copying earlier would hand the
            // component its own value again and lose the handler's answer.
            bSkip = raisedEvent.bSkip;
        }
        
        /// <summary>
        /// A handler supplies the password by assigning e.sPassword, which then replaces the ref
        /// argument. The example program's handler only prints a line, so there sPassword goes back
        /// exactly as it came in.
        /// </summary>
        public virtual void PasswordRequired(ref string sPassword)
        {
            DXceedFtpEvents_PasswordRequiredEvent raisedEvent = new DXceedFtpEvents_PasswordRequiredEvent(sPassword);
            this.parent.RaiseOnPasswordRequired(this.parent, raisedEvent);
            sPassword = raisedEvent.sPassword;
        }
        
        /// <summary>
        /// Works like PasswordRequired: e.sAccount, as left by the handlers, becomes the
        /// component's account string.
        /// </summary>
        public virtual void AccountRequired(ref string sAccount)
        {
            DXceedFtpEvents_AccountRequiredEvent raisedEvent = new DXceedFtpEvents_AccountRequiredEvent(sAccount);
            this.parent.RaiseOnAccountRequired(this.parent, raisedEvent);
            sAccount = raisedEvent.sAccount;
        }
        
        /// <summary>
        /// This callback has no parameters and no args class, so handlers receive the shared
        /// EventArgs.Empty instance rather than a new object.
        /// </summary>
        public virtual void Disconnected()
        {
            this.parent.RaiseOnDisconnected(this.parent, System.EventArgs.Empty);
        }
    }

    
    /// <summary>
    /// Every delegate below follows the same shape: sender is the AxXceedFtp parent and e is the
    /// args object the multicaster built for that one callback.
    /// </summary>
    public delegate void DXceedFtpEvents_ProcessCompletedEventHandler(object sender, DXceedFtpEvents_ProcessCompletedEvent e);
    
    /// <summary>
    /// The args classes derive from nothing and expose public mutable fields instead of properties.
    /// Writing a field matters only for the three ref callbacks, whose values the multicaster
    /// copies back.
    /// </summary>
    public class DXceedFtpEvents_ProcessCompletedEvent
    {
        public int lFilesProcessed;
        public int lBytesProcessed;
        public XceedFtpLib.EXFError eResult;
        
        public DXceedFtpEvents_ProcessCompletedEvent(int lFilesProcessed, int lBytesProcessed, XceedFtpLib.EXFError eResult)
        {
            this.lFilesProcessed = lFilesProcessed;
            this.lBytesProcessed = lBytesProcessed;
            this.eResult = eResult;
        }
    }
    
    public delegate void DXceedFtpEvents_ScanningFolderEventHandler(object sender, DXceedFtpEvents_ScanningFolderEvent e);
    
    public class DXceedFtpEvents_ScanningFolderEvent
    {
        public string sFolder;
        
        public DXceedFtpEvents_ScanningFolderEvent(string sFolder)
        {
            this.sFolder = sFolder;
        }
    }
    
    public delegate void DXceedFtpEvents_ListingFolderItemEventHandler(object sender, DXceedFtpEvents_ListingFolderItemEvent e);
    
    public class DXceedFtpEvents_ListingFolderItemEvent
    {
        public string sName;
        public System.DateTime dtDate;
        public int lFileSize;
        public bool bIsFolder;
        
        public DXceedFtpEvents_ListingFolderItemEvent(string sName, System.DateTime dtDate, int lFileSize, bool bIsFolder)
        {
            this.sName = sName;
            this.dtDate = dtDate;
            this.lFileSize = lFileSize;
            this.bIsFolder = bIsFolder;
        }
    }
    
    public delegate void DXceedFtpEvents_FileTransferStatusEventHandler(object sender, DXceedFtpEvents_FileTransferStatusEvent e);
    
    public class DXceedFtpEvents_FileTransferStatusEvent
    {
        public string sLocalFilename;
        public string sRemoteFilename;
        public int lFileSize;
        public int lBytesTransferred;
        
        public DXceedFtpEvents_FileTransferStatusEvent(string sLocalFilename, string sRemoteFilename, int lFileSize, int lBytesTransferred)
        {
            this.sLocalFilename = sLocalFilename;
            this.sRemoteFilename = sRemoteFilename;
            this.lFileSize = lFileSize;
            this.lBytesTransferred = lBytesTransferred;
        }
    }
    
    public delegate void DXceedFtpEvents_FileMatchedEventHandler(object sender, DXceedFtpEvents_FileMatchedEvent e);
    
    public class DXceedFtpEvents_FileMatchedEvent
    {
        public string sFilename;
        public int lFileSize;
        
        public DXceedFtpEvents_FileMatchedEvent(string sFilename, int lFileSize)
        {
            this.sFilename = sFilename;
            this.lFileSize = lFileSize;
        }
    }
    
    public delegate void DXceedFtpEvents_ParsingListLineEventHandler(object sender, DXceedFtpEvents_ParsingListLineEvent e);
    
    public class DXceedFtpEvents_ParsingListLineEvent
    {
        public string sLine;
        
        public DXceedFtpEvents_ParsingListLineEvent(string sLine)
        {
            this.sLine = sLine;
        }
    }
    
    public delegate void DXceedFtpEvents_ReceivingFileEventHandler(object sender, DXceedFtpEvents_ReceivingFileEvent e);
    
    public class DXceedFtpEvents_ReceivingFileEvent
    {
        public string sRemoteFilename;
        public string sLocalFilename;
        public int lFileSize;
        
        public DXceedFtpEvents_ReceivingFileEvent(string sRemoteFilename, string sLocalFilename, int lFileSize)
        {
            this.sRemoteFilename = sRemoteFilename;
            this.sLocalFilename = sLocalFilename;
            this.lFileSize = lFileSize;
        }
    }
    
    public delegate void DXceedFtpEvents_ReceivingMemoryFileDataEventHandler(object sender, DXceedFtpEvents_ReceivingMemoryFileDataEvent e);
    
    public class DXceedFtpEvents_ReceivingMemoryFileDataEvent
    {
        public string sRemoteFilename;
        /// <summary>
        /// Carried as object without conversion, exactly as received from the component.
        /// </summary>
        public object vaData;
        public bool bEndOfData;
        
        public DXceedFtpEvents_ReceivingMemoryFileDataEvent(string sRemoteFilename, object vaData, bool bEndOfData)
        {
            this.sRemoteFilename = sRemoteFilename;
            this.vaData = vaData;
            this.bEndOfData = bEndOfData;
        }
    }
    
    public delegate void DXceedFtpEvents_LoggingCommandLineEventHandler(object sender, DXceedFtpEvents_LoggingCommandLineEvent e);
    
    public class DXceedFtpEvents_LoggingCommandLineEvent
    {
        public string sLine;
        
        public DXceedFtpEvents_LoggingCommandLineEvent(string sLine)
        {
            this.sLine = sLine;
        }
    }
    
    public delegate void DXceedFtpEvents_SendingFileEventHandler(object sender, DXceedFtpEvents_SendingFileEvent e);
    
    public class DXceedFtpEvents_SendingFileEvent
    {
        public string sLocalFilename;
        public string sRemoteFilename;
        public int lFileSize;
        
        public DXceedFtpEvents_SendingFileEvent(string sLocalFilename, string sRemoteFilename, int lFileSize)
        {
            this.sLocalFilename = sLocalFilename;
            this.sRemoteFilename = sRemoteFilename;
            this.lFileSize = lFileSize;
        }
    }
    
    public delegate void DXceedFtpEvents_SkippingFileEventHandler(object sender, DXceedFtpEvents_SkippingFileEvent e);
    
    public class DXceedFtpEvents_SkippingFileEvent
    {
        public string sFilename;
        public string sReason;
        
        public DXceedFtpEvents_SkippingFileEvent(string sFilename, string sReason)
        {
            this.sFilename = sFilename;
            this.sReason = sReason;
        }
    }
    
    public delegate void DXceedFtpEvents_ReplacingFileEventHandler(object sender, DXceedFtpEvents_ReplacingFileEvent e);
    
    public class DXceedFtpEvents_ReplacingFileEvent
    {
        public string sLocalFilename;
        public string sRemoteFilename;
        /// <summary>
        /// Read back into the component's ref bSkip after the handlers run. Setting it to true is
        /// how a handler answers the ReplacingFile callback.
        /// </summary>
        public bool bSkip;
        
        public DXceedFtpEvents_ReplacingFileEvent(string sLocalFilename, string sRemoteFilename, bool bSkip)
        {
            this.sLocalFilename = sLocalFilename;
            this.sRemoteFilename = sRemoteFilename;
            this.bSkip = bSkip;
        }
    }
    
    public delegate void DXceedFtpEvents_PasswordRequiredEventHandler(object sender, DXceedFtpEvents_PasswordRequiredEvent e);
    
    public class DXceedFtpEvents_PasswordRequiredEvent
    {
        /// <summary>
        /// Read back into the component's ref sPassword after the handlers run.
        /// </summary>
        public string sPassword;
        
        public DXceedFtpEvents_PasswordRequiredEvent(string sPassword)
        {
            this.sPassword = sPassword;
        }
    }
    
    public delegate void DXceedFtpEvents_AccountRequiredEventHandler(object sender, DXceedFtpEvents_AccountRequiredEvent e);
    
    public class DXceedFtpEvents_AccountRequiredEvent
    {
        /// <summary>
        /// Read back into the component's ref sAccount after the handlers run.
        /// </summary>
        public string sAccount;
        
        public DXceedFtpEvents_AccountRequiredEvent(string sAccount)
        {
            this.sAccount = sAccount;
        }
    }
}

#pragma warning restore 1591
