/*
 * Checks file transfers to and from the server: sending from an offset and appending, receiving
 * with resume and the ReplacingFile prompt, multi-file transfers by mask through subfolders, and
 * failures, aborts and EventFilter. Bytes makes data that can be reproduced, and LocalFolder gives
 * each call its own new temporary folder, so local files never collide. The tests record events as
 * strings and compare whole sequences, so event order is part of what they check.
 */
namespace AxXceedFtpLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using XceedFtpLib;
    using Xunit;

    public class TransferTests
    {
        private static byte[] Bytes(int size)
        {
            byte[] bytes = new byte[size];
            // Seeding Random with the size makes a given size always yield the same bytes, so runs
            // can be repeated.
            new Random(size).NextBytes(bytes);
            return bytes;
        }

        private static string LocalFolder()
        {
            // A GUID in N format gives a new folder name under the temporary path on each call.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        }

        [Fact]
        public void SendsAFileFromItsOffsetAndAppends()
        {
            AxXceedFtp ftp = Server.Connected();
            string local = Path.Combine(LocalFolder(), "up.bin");
            byte[] sent = Bytes(100000);
            File.WriteAllBytes(local, sent);
            List<string> events = new List<string>();
            ftp.SendingFile += (sender, e) => events.Add(("SendingFile " + e.lFileSize));
            ftp.FileTransferStatus += (sender, e) => events.Add("FileTransferStatus");
            ftp.ProcessCompleted += (sender, e) => events.Add(("ProcessCompleted " + e.lFilesProcessed + " " + e.lBytesProcessed + " " + e.eResult));
            ftp.SendFile(local, 0, "up.bin", false);
            // Offset 60000 sends only the last 40000 of the 100000 bytes and appends them, so the
            // remote file grows to 140000 bytes: the whole data, then its tail.
            ftp.SendFile(local, 60000, "up.bin", true);
            Assert.Equal("SendingFile 100000", events.First());
            // SendingFile reports the full local size, 100000, even for the offset send, while
            // ProcessCompleted reports only the 40000 bytes moved. Those 40000 bytes give exactly
            // two FileTransferStatus events. Skip keeps the last five events, so the status events
            // of the first send are not counted.
            Assert.Equal(new[] { "ProcessCompleted 1 100000 Success", "SendingFile 100000", "FileTransferStatus", "FileTransferStatus", "ProcessCompleted 1 40000 Success" }, events.Skip((events.Count - 5)));
            ftp.ReceiveFile("up.bin", 0, (local + ".back"));
            Assert.Equal(sent.Concat(sent.Skip(60000)), File.ReadAllBytes((local + ".back")));
        }

        [Fact]
        public void ReceivesAFileResumesItAndAsksBeforeReplacing()
        {
            AxXceedFtp ftp = Server.Connected();
            byte[] sent = Bytes(70000);
            Server.Put(ftp, "down.bin", sent);
            string local = Path.Combine(LocalFolder(), "down.bin");
            List<string> events = new List<string>();
            bool skip = false;
            ftp.ReceivingFile += (sender, e) => events.Add(("ReceivingFile " + e.lFileSize));
            // The handler sets bSkip from the local flag, and the control reads it back after the
            // event to decide whether to replace the existing file.
            ftp.ReplacingFile += (sender, e) => { events.Add("ReplacingFile"); e.bSkip = skip; };
            ftp.SkippingFile += (sender, e) => events.Add("SkippingFile");
            ftp.ProcessCompleted += (sender, e) => events.Add(("ProcessCompleted " + e.lBytesProcessed));
            ftp.ReceiveFile("down.bin", 0, local);
            // The local file becomes the first 50000 bytes plus 10 stray zero bytes. Resuming at
            // 50000 writes the remaining 20000 bytes from that position, over the stray bytes, so
            // the file then equals the 70000 bytes sent.
            File.WriteAllBytes(local, sent.Take(50000).Concat(new byte[10]).ToArray());
            ftp.ReceiveFile("down.bin", 50000, local);
            Assert.Equal(sent, File.ReadAllBytes(local));
            skip = true;
            ftp.ReceiveFile("down.bin", 0, local);
            // The first receive finds no local file and raises no ReplacingFile. The resume raises
            // it and reports 20000 bytes processed. With skip set, the third receive raises
            // SkippingFile and completes with 0 bytes. ReceivingFile reports the remote size,
            // 70000, each time.
            Assert.Equal(new[] { "ReceivingFile 70000", "ProcessCompleted 70000", "ReplacingFile", "ReceivingFile 70000", "ProcessCompleted 20000", "ReplacingFile", "SkippingFile", "ProcessCompleted 0" }, events);
        }

        [Fact]
        public void SendsAndReceivesTheFilesThatMatchAMaskInSubfolders()
        {
            AxXceedFtp ftp = Server.Connected();
            string root = LocalFolder();
            Directory.CreateDirectory(Path.Combine(root, "sub"));
            File.WriteAllBytes(Path.Combine(root, "a.txt"), Bytes(10));
            File.WriteAllBytes(Path.Combine(root, "b.bin"), Bytes(20));
            File.WriteAllBytes(Path.Combine(root, "sub", "c.txt"), Bytes(40000));
            List<string> events = new List<string>();
            // Trailing '/' or local separators are trimmed, so both local and remote folder paths
            // reduce to their last name.
            ftp.ScanningFolder += (sender, e) => events.Add(("ScanningFolder " + Path.GetFileName(e.sFolder.TrimEnd('/', Path.DirectorySeparatorChar))));
            ftp.FileMatched += (sender, e) => events.Add(("FileMatched " + Path.GetFileName(e.sFilename) + " " + e.lFileSize));
            ftp.SkippingFile += (sender, e) => events.Add(("SkippingFile " + Path.GetFileName(e.sFilename)));
            ftp.SendingFile += (sender, e) => events.Add(("SendingFile " + e.sRemoteFilename));
            ftp.ReceivingFile += (sender, e) => events.Add(("ReceivingFile " + Path.GetFileName(e.sLocalFilename)));
            ftp.ProcessCompleted += (sender, e) => events.Add(("ProcessCompleted " + e.lFilesProcessed + " " + e.lBytesProcessed));
            // With subfolders on, the local mask *.txt sends a.txt and sub/c.txt into the remote
            // dest, keeping sub, and reports b.bin as skipped.
            ftp.SendMultipleFiles(Path.Combine(root, "*.txt"), "dest", false, true);
            string back = LocalFolder();
            ftp.ReceiveMultipleFiles("dest/*.txt", back, true);
            Assert.Equal(File.ReadAllBytes(Path.Combine(root, "a.txt")), File.ReadAllBytes(Path.Combine(back, "a.txt")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(root, "sub", "c.txt")), File.ReadAllBytes(Path.Combine(back, "sub", "c.txt")));
            Assert.False(File.Exists(Path.Combine(back, "b.bin")));
            // Each direction completes with 2 files and 10 + 40000 = 40010 bytes. The receive
            // raises no SkippingFile because dest holds only .txt files.
            Assert.Equal(new[]
            {
                ("ScanningFolder " + Path.GetFileName(root)), "FileMatched a.txt 10", "SendingFile dest/a.txt", "SkippingFile b.bin",
                "ScanningFolder sub", "FileMatched c.txt 40000", "SendingFile dest/sub/c.txt", "ProcessCompleted 2 40010",
                "ScanningFolder dest", "FileMatched a.txt 10", "ReceivingFile a.txt", "ScanningFolder sub", "FileMatched c.txt 40000", "ReceivingFile c.txt", "ProcessCompleted 2 40010",
            }, events);
        }

        [Fact]
        public void MissingFilesAbortAndEventFilterStopOrQuietTransfers()
        {
            AxXceedFtp ftp = Server.Connected();
            List<EXFError> results = new List<EXFError>();
            ftp.ProcessCompleted += (sender, e) => results.Add(e.eResult);
            COMException error = Assert.Throws<COMException>(() => ftp.SendFile(Path.Combine(LocalFolder(), "missing.bin"), 0, "x.bin", false));
            Assert.Equal((int)EXFError.LocalFileNotFound, error.ErrorCode);
            error = Assert.Throws<COMException>(() => ftp.ReceiveFile("missing.bin", 0, Path.Combine(LocalFolder(), "x.bin")));
            Assert.Equal((int)EXFError.RemoteFileNotFound, error.ErrorCode);
            string local = Path.Combine(LocalFolder(), "big.bin");
            File.WriteAllBytes(local, Bytes(200000));
            int statuses = 0;
            // The handler sets Abort during the first status event, so the send stops after one
            // status and throws Aborted.
            ftp.FileTransferStatus += (sender, e) => { statuses++; ftp.Abort = true; };
            error = Assert.Throws<COMException>(() => ftp.SendFile(local, 0, "big.bin", false));
            Assert.Equal((int)EXFError.Aborted, error.ErrorCode);
            Assert.Equal(1, statuses);
            // With EventFilter set to ProcessCompleted alone, the second send raises no
            // FileTransferStatus, so statuses stays 1, Abort is not set again and the send
            // succeeds.
            ftp.EventFilter = EXFEvents.ProcessCompleted;
            ftp.SendFile(local, 0, "big.bin", false);
            Assert.Equal(1, statuses);
            // ProcessCompleted fires for failed transfers too, with the same code as the thrown
            // error, so there is one result per transfer, in order.
            Assert.Equal(new[] { EXFError.LocalFileNotFound, EXFError.RemoteFileNotFound, EXFError.Aborted, EXFError.Success }, results.ToArray());
        }
    }
}
