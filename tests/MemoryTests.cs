/*
 * Checks memory transfers. SendMemoryFile and SendMemoryFileEx start an upload that
 * SendMemoryFileData then feeds, and ReceiveMemoryFile hands the download to
 * ReceivingMemoryFileData handlers. Received gathers the chunks and end flags of one download and
 * then detaches its handler, so a later download in the same test does not add to an earlier list.
 */
namespace AxXceedFtpLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using XceedFtpLib;
    using Xunit;

    public class MemoryTests
    {
        private static byte[] Received(AxXceedFtp ftp, string remote, int offset, EXFReceiveMemoryOptions options, List<bool> ends)
        {
            List<byte> data = new List<byte>();
            // vaData arrives as an object and is cast to byte[]; each chunk's bEndOfData is kept
            // so the caller can check where the end flag falls.
            DXceedFtpEvents_ReceivingMemoryFileDataEventHandler handler = (sender, e) => { data.AddRange((byte[])e.vaData); ends.Add(e.bEndOfData); };
            ftp.ReceivingMemoryFileData += handler;
            ftp.ReceiveMemoryFile(remote, offset, options);
            ftp.ReceivingMemoryFileData -= handler;
            return data.ToArray();
        }

        [Fact]
        public void SendsMemoryDataUntilTheEndOrTheGivenSize()
        {
            AxXceedFtp ftp = Server.Connected();
            List<string> completed = new List<string>();
            ftp.ProcessCompleted += (sender, e) => completed.Add((e.lFilesProcessed + " " + e.lBytesProcessed + " " + e.eResult));
            object first = new byte[] { 1, 2, 3 };
            object second = new byte[] { 4, 5 };
            // The first upload has size 5 and gets 3 bytes, then 2 bytes flagged as the end, so it
            // completes with 5 bytes. The appended Ex upload of size 3 completes after one 3-byte
            // chunk that is not flagged, so reaching the given size also ends a transfer.
            ftp.SendMemoryFile("memory.bin", false, 5);
            ftp.SendMemoryFileData(ref first, false);
            ftp.SendMemoryFileData(ref second, true);
            ftp.SendMemoryFileEx("memory.bin", true, 3);
            ftp.SendMemoryFileData(ref first, false);
            Assert.Equal(new[] { "1 5 Success", "1 3 Success" }, completed);
            // Appending gives the 5 bytes followed by 1, 2, 3 again, 8 bytes in all.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 1, 2, 3 }, Received(ftp, "memory.bin", 0, EXFReceiveMemoryOptions.WholeFile, new List<bool>()));
        }

        [Fact]
        public void ReceivesAFileInChunksOrWholeFromAnOffset()
        {
            AxXceedFtp ftp = Server.Connected();
            byte[] sent = new byte[100000];
            new Random(1).NextBytes(sent);
            Server.Put(ftp, "memory.bin", sent);
            List<bool> ends = new List<bool>();
            // From offset 1000, the 100000-byte file arrives as its last 99000 bytes.
            Assert.Equal(sent.Skip(1000), Received(ftp, "memory.bin", 1000, EXFReceiveMemoryOptions.Chunks, ends));
            Assert.True((ends.Count > 2));
            // SkipWhile leaves exactly one true, so only the last of the more than two chunks
            // carries bEndOfData.
            Assert.Equal(new[] { true }, ends.SkipWhile(end => !end));
            ends.Clear();
            Assert.Equal(sent, Received(ftp, "memory.bin", 0, EXFReceiveMemoryOptions.WholeFile, ends));
            // WholeFile mode delivers the file in a single call that is flagged as the end.
            Assert.Equal(new[] { true }, ends);
        }

        [Fact]
        public void MemoryDataOutsideAMemoryTransferThrows()
        {
            AxXceedFtp ftp = Server.Connected();
            object data = new byte[] { 1 };
            // Data sent before any memory upload has started throws NoMemoryTransfer.
            COMException error = Assert.Throws<COMException>(() => ftp.SendMemoryFileData(ref data, true));
            Assert.Equal((int)EXFError.NoMemoryTransfer, error.ErrorCode);
            ftp.SendMemoryFileEx("memory.bin", false, 1);
            ftp.SendMemoryFileData(ref data, false);
            // A size of 1 is used up by the first one-byte chunk, which ends that upload, so the
            // next call finds no memory transfer.
            error = Assert.Throws<COMException>(() => ftp.SendMemoryFileData(ref data, true));
            Assert.Equal((int)EXFError.NoMemoryTransfer, error.ErrorCode);
        }
    }
}
