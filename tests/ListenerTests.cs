/*
 * Tests drive a SocketTcpListenerCmdInterpreter over loopback with a real TcpClient. Each of its
 * four hooks adds a line of text to a blocking queue, so a test can assert the order of events and
 * wait for each one with a time limit. The listener is built with the endings ";" and "\r\n". Each
 * test instance gets its own port from TestEnv.FreePort, and Dispose disconnects the listener when
 * the test ends.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using telneno;
using Xunit;

public class ListenerTests : IDisposable
{
  private readonly SocketTcpListenerCmdInterpreter m_oListener = new SocketTcpListenerCmdInterpreter(new List<string> { ";", "\r\n" }, 64);
  private readonly BlockingCollection<string> m_cEvents = new BlockingCollection<string>();
  private readonly int m_nPort = TestEnv.FreePort();

  public ListenerTests()
  {
    // A command event becomes "data COMMAND|ENDING". For example, the command "A;" with ending ";"
    // gives "data A;|;", which shows that the reported command keeps its ending.
    m_oListener.DataReceivedEvent += (sCommand, sEnding) => m_cEvents.Add("data " + sCommand + "|" + sEnding);
    m_oListener.RemoteDisconnectionEvent += () => m_cEvents.Add("remote disconnection");
    m_oListener.IdleDisconnectionEvent += () => m_cEvents.Add("idle disconnection");
    m_oListener.NewConnectionEvent += oAddress => m_cEvents.Add("connection " + oAddress);
  }

  public void Dispose()
  {
    m_oListener.Disconnect();
  }

  private TcpClient Connect()
  {
    TcpClient oClient = new TcpClient();
    oClient.Connect(IPAddress.Loopback, m_nPort);
    // This takes the connection event from the queue first, so later Next calls see only the
    // events the test itself provokes.
    Assert.Equal("connection 127.0.0.1", Next());
    return oClient;
  }

  private static void Send(TcpClient oClient, string sText)
  {
    byte[] aData = Encoding.ASCII.GetBytes(sText);
    oClient.GetStream().Write(aData, 0, aData.Length);
  }

  private string Next(int nTimeoutMs = 3000)
  {
    string sEvent;
    // On timeout this returns null instead of throwing, which lets a test assert that no event
    // came at all, as Assert.Null(Next(500)) does.
    return m_cEvents.TryTake(out sEvent, nTimeoutMs) ? sEvent : null;
  }

  [Fact]
  public void CommandsAreSplitByTheEarliestEndingAcrossSends()
  {
    m_oListener.Listen(IPAddress.Loopback, m_nPort);
    using (TcpClient oClient = Connect())
    {
      // One send that holds two endings yields two commands, in order. Each command is cut at
      // whichever listed ending comes first in the buffered text.
      Send(oClient, "A;B\r\n");
      Assert.Equal("data A;|;", Next());
      Assert.Equal("data B\r\n|\r\n", Next());

      Send(oClient, "C\r");
      // The pause lets "C\r" arrive by itself. The "\r\n" ending is then split across two sends
      // and must still be found once "\n" comes.
      Thread.Sleep(100);
      Send(oClient, "\nD;");
      Assert.Equal("data C\r\n|\r\n", Next());
      Assert.Equal("data D;|;", Next());

      // An explicit Disconnect raises none of the hooks.
      m_oListener.Disconnect();
      Assert.Null(Next(500));
    }
  }

  [Fact]
  public void CommandBeginningSkipsNoiseAndOldFragmentsExpire()
  {
    // With "$" as the command beginning, neither "noise;" nor the "x" before "$GO;" is reported.
    // Only the text from "$" through the ending comes out.
    m_oListener.CommandBeginning = "$";
    m_oListener.CommandValidityTime = 200;
    m_oListener.Listen(IPAddress.Loopback, m_nPort);
    using (TcpClient oClient = Connect())
    {
      Send(oClient, "noise;x$GO;");
      Assert.Equal("data $GO;|;", Next());

      Send(oClient, "$OLD");
      // The 500 ms pause is longer than the 200 ms validity time set above. The test then expects
      // only "$NEW;" and, within the following 300 ms, no further event.
      Thread.Sleep(500);
      Send(oClient, "$NEW;");
      Assert.Equal("data $NEW;|;", Next());
      Assert.Null(Next(300));
    }
  }

  [Fact]
  public void IdleClientIsDisconnected()
  {
    m_oListener.IdleDisconnectionTime = 200;
    m_oListener.Listen(IPAddress.Loopback, m_nPort);
    using (TcpClient oClient = Connect())
    {
      // No data is sent, so after the 200 ms idle time the listener raises its idle hook. The
      // zero-byte read that follows shows that the client saw the socket close.
      Assert.Equal("idle disconnection", Next());
      oClient.ReceiveTimeout = 3000;
      Assert.Equal(0, oClient.GetStream().Read(new byte[1], 0, 1));
    }
  }

  [Fact]
  public void AutoListenServesTheNextClientAfterTheFirstLeaves()
  {
    m_oListener.AutoListenInterval = 100;
    m_oListener.Listen(IPAddress.Loopback, m_nPort);
    using (TcpClient oFirst = Connect())
    {
      Send(oFirst, "one;");
      Assert.Equal("data one;|;", Next());
    }

    // Leaving the using block closes the first client, which raises the remote hook. The 300 ms
    // sleep is several AutoListenInterval periods of 100 ms, so the listener can listen again
    // before the second client connects.
    Assert.Equal("remote disconnection", Next());
    Thread.Sleep(300);
    using (TcpClient oSecond = Connect())
    {
      Send(oSecond, "two;");
      Assert.Equal("data two;|;", Next());
    }
  }
}
