/*
 * Checks folder navigation, creation and removal, listing by mask in each EXFContentsFormat,
 * renames, deletes, and the result codes thrown for missing items. Each test starts in its own
 * empty folder from Server.Connected, so a listing sees only what that test created.
 * GetFolderContents returns an object, which is cast to string[] for Names and RawLines and to
 * object[,] for Table.
 */
namespace AxXceedFtpLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using XceedFtpLib;
    using Xunit;

    public class FolderTests
    {
        [Fact]
        public void ChangesCreatesAndRemovesFolders()
        {
            AxXceedFtp ftp = Server.Connected();
            string home = ftp.CurrentFolder;
            ftp.CreateFolder("sub");
            ftp.ChangeCurrentFolder("sub");
            // CurrentFolder holds the full path, so entering sub appends /sub to the home path.
            Assert.Equal((home + "/sub"), ftp.CurrentFolder);
            ftp.ChangeToParentFolder();
            Assert.Equal(home, ftp.CurrentFolder);
            // Turning AutoRefreshCurrentFolder off must not change what CurrentFolder reports
            // after entering and leaving sub.
            ftp.AutoRefreshCurrentFolder = false;
            ftp.ChangeCurrentFolder("sub");
            Assert.Equal((home + "/sub"), ftp.CurrentFolder);
            ftp.ChangeToParentFolder();
            Assert.Equal(new[] { "sub" }, (string[])ftp.GetFolderContents((home + "/*"), EXFContentsFormat.Names));
            ftp.RemoveFolder("sub");
            // An empty mask lists the current folder, which is empty again once sub is removed.
            Assert.Empty((string[])ftp.GetFolderContents("", EXFContentsFormat.Names));
        }

        [Fact]
        public void ListsTheItemsThatMatchTheMaskInEachFormat()
        {
            AxXceedFtp ftp = Server.Connected();
            Server.Put(ftp, "one.txt", new byte[3]);
            Server.Put(ftp, "two.dat", new byte[5]);
            Server.Put(ftp, ".hidden.txt", new byte[1]);
            ftp.CreateFolder("sub");
            List<string> lines = new List<string>();
            List<DXceedFtpEvents_ListingFolderItemEvent> items = new List<DXceedFtpEvents_ListingFolderItemEvent>();
            ftp.ParsingListLine += (sender, e) => lines.Add(e.sLine);
            ftp.ListingFolderItem += (sender, e) => items.Add(e);
            ftp.ListFolderContents("*.txt");
            // Three raw lines are parsed for *.txt, yet only one.txt becomes an item, so not every
            // parsed line yields a ListingFolderItem.
            Assert.Equal(3, lines.Count);
            Assert.Equal("one.txt", items.Single().sName);
            Assert.Equal(3, items.Single().lFileSize);
            Assert.False(items.Single().bIsFolder);
            // The date is parsed from the listing, and a file written just now is dated in the
            // current year.
            Assert.Equal(DateTime.Now.Year, items.Single().dtDate.Year);
            ftp.ListParsingFlags = EXFListParsingFlags.ListHiddenFiles;
            // With ListHiddenFiles set, the listing includes .hidden.txt. The names are sorted
            // ordinally because the listing order is not asserted; '.' sorts before letters.
            Assert.Equal(new[] { ".hidden.txt", "one.txt", "sub", "two.dat" }, ((string[])ftp.GetFolderContents("", EXFContentsFormat.Names)).OrderBy(name => name, StringComparer.Ordinal));
            // RawLines returns the server's unparsed lines, and the line for two.dat ends with its
            // name.
            Assert.EndsWith(" two.dat", ((string[])ftp.GetFolderContents("*.dat", EXFContentsFormat.RawLines)).Single());
            // A table row holds the name in column 0 and the folder flag in column 3; of the four
            // items, only sub matches s*.
            object[,] table = (object[,])ftp.GetFolderContents((ftp.CurrentFolder + "/s*"), EXFContentsFormat.Table);
            Assert.Equal(new object[] { "sub", true }, new[] { table[0, 0], table[0, 3] });
        }

        [Fact]
        public void RenamesAndDeletesFiles()
        {
            AxXceedFtp ftp = Server.Connected();
            Server.Put(ftp, "old.txt", new byte[2]);
            ftp.RenameFile("old.txt", "new.txt");
            // After the rename only new.txt is listed, so the old name is gone.
            Assert.Equal(new[] { "new.txt" }, (string[])ftp.GetFolderContents("", EXFContentsFormat.Names));
            ftp.DeleteFile("new.txt");
            Assert.Empty((string[])ftp.GetFolderContents("", EXFContentsFormat.Names));
        }

        [Fact]
        public void MissingFolderOrFileThrowsItsResultCode()
        {
            AxXceedFtp ftp = Server.Connected();
            COMException error = Assert.Throws<COMException>(() => ftp.ChangeCurrentFolder("missing"));
            Assert.Equal((int)EXFError.FolderNotFound, error.ErrorCode);
            // GetResultDescription gives text for a code on its own, with no failed call before
            // it.
            Assert.Contains("folder does not exist", ftp.GetResultDescription(EXFError.FolderNotFound));
            // A mask inside a missing folder also throws, but its code is not checked.
            Assert.Throws<COMException>(() => ftp.ListFolderContents("missing/*"));
            error = Assert.Throws<COMException>(() => ftp.DeleteFile("missing.txt"));
            Assert.Equal((int)EXFError.RemoteFileNotFound, error.ErrorCode);
            error = Assert.Throws<COMException>(() => ftp.RenameFile("missing.txt", "other.txt"));
            Assert.Equal((int)EXFError.RemoteFileNotFound, error.ErrorCode);
        }
    }
}
