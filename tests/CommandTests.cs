/*
 * Checks raw commands, user changes, active-mode ASCII transfers, licensing and result
 * descriptions of the hosted control against the server that Server names. The first three tests
 * start from Server.Connected, so each works in its own new empty folder; the last uses an
 * unconnected control from Server.Control. A failure is checked as a COMException whose ErrorCode
 * equals the EXFError value cast to int.
 */
namespace AxXceedFtpLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using XceedFtpLib;
    using Xunit;

    public class CommandTests
    {
        [Fact]
        public void SendsARawCommandAndLogsItsLines()
        {
            AxXceedFtp ftp = Server.Connected();
            string log = Path.GetTempFileName();
            List<string> lines = new List<string>();
            ftp.LoggingCommandLine += (sender, e) => lines.Add(e.sLine);
            // The log file is set after the handler is attached and before the command, so the
            // event list and the file should both hold the same two lines: the command sent, then
            // the reply that SendCommand returns.
            ftp.CommandLogFilename = log;
            string reply = ftp.SendCommand("NOOP");
            // In FTP, 200 is the success code for NOOP, and a space after the code marks a
            // single-line reply.
            Assert.StartsWith("200 ", reply);
            Assert.Equal(new[] { "NOOP", reply }, lines);
            Assert.Equal(lines, File.ReadAllLines(log));
        }

        [Fact]
        public void ChangesUserOrThrowsWhenRefused()
        {
            AxXceedFtp ftp = Server.Connected();
            ftp.ChangeUser(Server.User, Server.Password);
            Assert.Equal(EXFState.Connected, ftp.CurrentState);
            // A wrong password on an open connection must surface as a COMException carrying
            // LoginRefused.
            COMException error = Assert.Throws<COMException>(() => ftp.ChangeUser(Server.User, (Server.Password + "-wrong")));
            Assert.Equal((int)EXFError.LoginRefused, error.ErrorCode);
        }

        [Fact]
        public void TransfersInActiveModeAsAscii()
        {
            AxXceedFtp ftp = Server.Connected();
            List<string> lines = new List<string>();
            ftp.LoggingCommandLine += (sender, e) => lines.Add(e.sLine);
            // A listing opens a data connection, which fills RemoteDataAddress; here the server is
            // expected at the loopback address.
            ftp.GetFolderContents("", EXFContentsFormat.Names);
            Assert.Equal("127.0.0.1", ftp.RemoteDataAddress);
            // Clearing drops the listing's lines, so the asserts below see only the commands of
            // the send and receive.
            lines.Clear();
            ftp.PassiveMode = false;
            ftp.RepresentationType = EXFRepresentationType.ASCII;
            // With AllocateStorage on, the send is preceded by ALLO with the file's size: the ten
            // characters of "one\r\ntwo\r\n" give ALLO 10.
            ftp.AllocateStorage = true;
            string local = Path.GetTempFileName();
            File.WriteAllText(local, "one\r\ntwo\r\n");
            ftp.SendFile(local, 0, "text.txt", false);
            ftp.ReceiveFile("text.txt", 0, local);
            Assert.Equal("one\r\ntwo\r\n", File.ReadAllText(local));
            Assert.Contains("TYPE A", lines);
            Assert.Contains("ALLO 10", lines);
            // PORT without any PASV shows that the data connections were opened in active mode,
            // and PassiveMode still reads false after both transfers.
            Assert.Contains(lines, line => line.StartsWith("PORT "));
            Assert.DoesNotContain(lines, line => line.StartsWith("PASV"));
            Assert.False(ftp.PassiveMode);
        }

        [Fact]
        public void RefusesEveryLicenceAndThrowsWhenUnattachedOrUnsupported()
        {
            AxXceedFtp ftp = Server.Control();
            Assert.False(ftp.License("ANY-KEY"));
            // Every EXFError value is passed through GetResultDescription, and the distinct
            // strings must number as many as the values, so no two codes share a description.
            Assert.Equal(Enum.GetValues(typeof(EXFError)).Length, Enum.GetValues(typeof(EXFError)).Cast<EXFError>().Select(ftp.GetResultDescription).Distinct().Count());
            ftp.FirewallType = EXFFirewallType.Site;
            COMException error = Assert.Throws<COMException>(() => ftp.Connect());
            Assert.Equal((int)EXFError.FirewallNotSupported, error.ErrorCode);
            // A control created directly, not through Program.Host, has no ActiveX instance, and
            // AxHost throws InvalidActiveXStateException when a method is called on it.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxXceedFtp().AboutBox());
        }
    }
}
