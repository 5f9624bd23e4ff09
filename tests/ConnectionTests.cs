/*
 * Checks connecting and disconnecting a control from Server.Control. The control must raise
 * component events with itself as the sender. A password supplied by the PasswordRequired handler
 * must be used to log in. A refused login must throw LoginRefused and leave the control not
 * connected.
 */
namespace AxXceedFtpLib.Tests
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using XceedFtpLib;
    using Xunit;

    public class ConnectionTests
    {
        [Fact]
        public void ComponentEventsReachTheControlsHandlers()
        {
            AxXceedFtp ftp = Server.Control();
            List<object> senders = new List<object>();
            List<string> lines = new List<string>();
            ftp.LoggingCommandLine += (sender, e) => { senders.Add(sender); lines.Add(e.sLine); };
            ftp.Connect();
            ftp.Disconnect();
            // The first logged line is the server's 220 greeting, which comes before any command
            // is sent.
            Assert.StartsWith("220", lines[0]);
            Assert.All(senders, sender => Assert.Same(ftp, sender));
        }

        [Fact]
        public void ConnectsWithThePasswordTheHandlerGivesAndDisconnects()
        {
            AxXceedFtp ftp = Server.Control();
            // An empty password makes the control raise PasswordRequired, and the handler fills
            // its ref argument.
            ftp.Password = "";
            int disconnected = 0;
            ftp.PasswordRequired += (sender, e) => e.sPassword = Server.Password;
            ftp.Disconnected += (sender, e) => disconnected++;
            ftp.Connect();
            Assert.Equal(EXFState.Connected, ftp.CurrentState);
            ftp.Disconnect();
            Assert.Equal(EXFState.NotConnected, ftp.CurrentState);
            Assert.Equal(1, disconnected);
        }

        [Fact]
        public void RefusedLoginThrowsLoginRefused()
        {
            AxXceedFtp ftp = Server.Control();
            ftp.Password = (Server.Password + "-wrong");
            COMException error = Assert.Throws<COMException>(() => ftp.Connect());
            Assert.Equal((int)EXFError.LoginRefused, error.ErrorCode);
            Assert.Equal(EXFState.NotConnected, ftp.CurrentState);
        }
    }
}
