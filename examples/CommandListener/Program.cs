using System;
using System.Collections.Generic;
using System.Net;

using telneno;

namespace CommandListener
{
  /// <summary>
  /// Listens on the port given on the command line and prints each command it receives with its
  /// ending (";" or CR LF). A client that leaves is followed by the next one.
  /// </summary>
  public static class Program
  {
    public static void Main(string[] args)
    {
      int nPort = args.Length > 0 ? int.Parse(args[0]) : 5000;
      SocketTcpListenerCmdInterpreter oListener = new SocketTcpListenerCmdInterpreter(new List<string> { ";", "\r\n" }, 1024);
      oListener.AutoListenInterval = 500;
      oListener.NewConnectionEvent += oAddress => Console.WriteLine("client {0} connected", oAddress);
      oListener.RemoteDisconnectionEvent += () => Console.WriteLine("client left");
      oListener.DataReceivedEvent += (sCommand, sEnding) =>
        Console.WriteLine("command {0} ending {1}", sCommand.Substring(0, sCommand.Length - sEnding.Length), sEnding == ";" ? "\";\"" : "CR LF");

      oListener.Listen(IPAddress.Loopback, nPort);
      Console.WriteLine("listening on 127.0.0.1:{0}; Enter stops", nPort);
      Console.ReadLine();
      oListener.Disconnect();
    }
  }
}
