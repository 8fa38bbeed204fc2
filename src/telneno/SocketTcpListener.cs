using System;
using System.Net;
using System.Net.Sockets;

namespace telneno
{
  //!SocketComponent::SocketTcpListener class
  /// <summary>
  /// Listens on a TCP port and serves one client at a time. Once a client is accepted, nothing
  /// more is accepted; after that client has left or failed, Listen must be called again.
  /// Disconnect closes everything without raising any of the hooks.
  /// </summary>
  public class SocketTcpListener
  {
    readonly private byte[] m_aReceiveBuffer;
    readonly private object m_oSocketLock;
    private Socket m_oListenSocket;
    private Socket m_oClientSocket;

    public SocketTcpListener(int nBufferSize)
    {
      m_aReceiveBuffer = new byte[nBufferSize];
      m_oSocketLock = new object();
    }

    /// <summary>
    /// Binds at once, and throws when it cannot; the client is accepted in the background.
    /// </summary>
    public virtual void Listen(IPAddress oAddress, int nPort)
    {
      Socket oSocket = new Socket(oAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
      lock (m_oSocketLock)
      {
        CloseSockets();
        try
        {
          // Lets the port be bound again while an earlier connection on it is in TIME_WAIT.
          oSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
          oSocket.Bind(new IPEndPoint(oAddress, nPort));
          oSocket.Listen(1);
        }
        catch
        {
          oSocket.Close();
          throw;
        }

        m_oListenSocket = oSocket;
      }

      oSocket.BeginAccept(AcceptCallback, oSocket);
    }

    public virtual void Disconnect()
    {
      lock (m_oSocketLock)
      {
        CloseSockets();
      }
    }

    protected virtual void OnReceiveData(byte[] aRecvData, int nRecvSize)
    {
    }

    protected virtual void OnNewConnection(IPAddress oClientAddress)
    {
    }

    protected virtual void OnRemoteDisconnection()
    {
    }

    protected virtual void OnConnectionFailure(SocketError eError)
    {
    }

    protected virtual void OnConnectionAttemptFailure()
    {
    }

    private void AcceptCallback(IAsyncResult oResult)
    {
      Socket oListenSocket = (Socket)oResult.AsyncState;
      Socket oClientSocket = null;
      try
      {
        oClientSocket = oListenSocket.EndAccept(oResult);
      }
      catch (Exception)
      {
      }

      lock (m_oSocketLock)
      {
        // A socket that Disconnect or a new Listen has closed is not ours any more: silence.
        if (oListenSocket != m_oListenSocket)
        {
          if (oClientSocket != null)
          {
            oClientSocket.Close();
          }

          return;
        }

        // One client at a time: listening stops until Listen is called again.
        m_oListenSocket.Close();
        m_oListenSocket = null;
        m_oClientSocket = oClientSocket;
      }

      if (oClientSocket == null)
      {
        OnConnectionAttemptFailure();
        return;
      }

      OnNewConnection(((IPEndPoint)oClientSocket.RemoteEndPoint).Address);
      BeginReceive(oClientSocket);
    }

    private void BeginReceive(Socket oClientSocket)
    {
      try
      {
        oClientSocket.BeginReceive(m_aReceiveBuffer, 0, m_aReceiveBuffer.Length, SocketFlags.None, ReceiveCallback, oClientSocket);
      }
      catch (SocketException x)
      {
        EndClient(oClientSocket, x.SocketErrorCode);
      }
      catch (ObjectDisposedException)
      {
        EndClient(oClientSocket, SocketError.OperationAborted);
      }
    }

    private void ReceiveCallback(IAsyncResult oResult)
    {
      Socket oClientSocket = (Socket)oResult.AsyncState;
      int nReceived;
      try
      {
        nReceived = oClientSocket.EndReceive(oResult);
      }
      catch (SocketException x)
      {
        EndClient(oClientSocket, x.SocketErrorCode);
        return;
      }
      catch (ObjectDisposedException)
      {
        EndClient(oClientSocket, SocketError.OperationAborted);
        return;
      }

      if (nReceived == 0)
      {
        EndClient(oClientSocket, SocketError.Success);
        return;
      }

      if (oClientSocket == m_oClientSocket)
      {
        OnReceiveData(m_aReceiveBuffer, nReceived);
        BeginReceive(oClientSocket);
      }
    }

    /// <summary>
    /// Closes the client and raises OnRemoteDisconnection (Success) or OnConnectionFailure,
    /// unless the client was already closed by Disconnect or Listen.
    /// </summary>
    private void EndClient(Socket oClientSocket, SocketError eError)
    {
      lock (m_oSocketLock)
      {
        if (oClientSocket != m_oClientSocket)
        {
          return;
        }

        CloseSockets();
      }

      if (eError == SocketError.Success)
      {
        OnRemoteDisconnection();
      }
      else
      {
        OnConnectionFailure(eError);
      }
    }

    private void CloseSockets()
    {
      if (m_oListenSocket != null)
      {
        m_oListenSocket.Close();
        m_oListenSocket = null;
      }

      if (m_oClientSocket != null)
      {
        try
        {
          m_oClientSocket.Shutdown(SocketShutdown.Both);
        }
        catch (SocketException)
        {
        }

        m_oClientSocket.Close();
        m_oClientSocket = null;
      }
    }
  }
}
