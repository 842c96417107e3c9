/*
 * Sends and receives single serialized objects over TCP using event-based asynchronous calls. The
 * client side wraps one TcpClient. A send serializes the object with BinaryFormatter. If the
 * client is not connected, the send connects first and closes the connection after the write, so
 * each message fills one connection. The receiving side reads until the peer closes the stream,
 * then deserializes, with a binder limiting types to this assembly. A listener accepts connections
 * and hands each one back wrapped as a client object, and every completion is posted through an
 * AsyncOperation so the Completed events run on the synchronization context that was current when
 * the call started.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Communication
{
    /// <summary>
    /// Owns one TcpClient, which is swapped for a fresh unconnected one after each auto-connected
    /// send and each failed connect-and-send, since a closed TcpClient cannot connect again.
    /// </summary>
    public class ClientCommunicator
    {
        public string Host { get; set; }
        public int Port { get; set; }

        private TcpClient client;

        public ClientCommunicator(string host, int port)
        {
            Host = host;
            Port = port;
            client = new TcpClient();
        }

        /// <summary>
        /// Wraps a connection accepted by ListenerCommunicator. Host and Port stay unset, so the
        /// instance works on the given connection, and SendAsync writes on it directly while it is
        /// connected.
        /// </summary>
        public ClientCommunicator(TcpClient client)
        {
            this.client = client;
        }

        #region Connect and send (async)

        /// <summary>
        /// Starts the connect step of a send on an unconnected client. The data and the retries
        /// left travel in the AsyncOperation's user state. With retryCount 2, a connect that keeps
        /// failing is tried three times before SendCompleted reports the error.
        /// </summary>
        private void ConnectAndSend(object data, int retryCount = 0)
        {
            ConnectAndSendConnectedState cas = new ConnectAndSendConnectedState()
            {
                Client = this.client,
                Data = data,
                RetryCount = retryCount
            };
            AsyncOperation async = AsyncOperationManager.CreateOperation(cas);
            client.BeginConnect(
                Host,
                Port,
                OnConnectAndSendConnected,
                async);
        }

        private void OnConnectAndSendConnected(IAsyncResult result)
        {
            AsyncOperation async = result.AsyncState as AsyncOperation;
            ConnectAndSendConnectedState state = async.UserSuppliedState as ConnectAndSendConnectedState;

            Exception ex = null;
            try
            {
                // On success, Send writes with autoConnectDisconnect true, so the connection
                // closes after this one message and the receiver sees the end of the stream.
                // SendCompleted then comes from OnSent, not from here.
                state.Client.EndConnect(result);
                this.Send(state.Data, state.RetryCount, true);
            }
            catch (Exception exception)
            {
                ex = exception;
            }

            // The cleanup and retry run on the caller's context. On success the posted callback
            // does nothing but still ends the operation.
            async.PostOperationCompleted((arg) =>
            {
                if (ex != null)
                {
                    // The socket of a failed connect or send is not used again.
                    client.Close();
                    client = new TcpClient();
                    if (state.RetryCount > 0)
                    {
                        // The retry starts over from connecting on the new TcpClient, with one
                        // fewer retry left.
                        this.ConnectAndSend(state.Data, --state.RetryCount);
                    }
                    else if (SendCompleted != null)
                    {
                        SendCompleted(this, new AsyncCompletedEventArgs(ex, false, state.Data));
                    }
                }
            },
            null);
        }

        #endregion

        #region Connect (async)

        public void ConnectAsync()
        {
            // The client itself is the user state, and OnConnected ends the connect on that same
            // object.
            AsyncOperation async = AsyncOperationManager.CreateOperation(client);
            client.BeginConnect(
                Host,
                Port,
                OnConnected,
                async);

        }

        /// <summary>
        /// Runs on an I/O thread, and only the event raise is posted back. The error, or null on
        /// success, goes in AsyncCompletedEventArgs.Error, and Result is null.
        /// </summary>
        public void OnConnected(IAsyncResult result)
        {
            AsyncOperation async = result.AsyncState as AsyncOperation;
            TcpClient client = async.UserSuppliedState as TcpClient;

            Exception ex = null;
            try
            {
                client.EndConnect(result);
            }
            catch (Exception exception)
            {
                ex = exception;
            }

            async.PostOperationCompleted(
                (arg) =>
                {
                    if (ConnectCompleted != null)
                        ConnectCompleted(this, new AsyncCompletedEventArgs(ex, false, null));
                },
                null);
        }

        public event EventHandler<AsyncCompletedEventArgs> ConnectCompleted;

        #endregion

        #region Send (async)

        /// <summary>
        /// Serializes the whole object into memory first, so the full byte array goes out in one
        /// BeginWrite. Requires a connected client, since GetStream throws otherwise.
        /// </summary>
        private void Send(object data, int retryCount = 0, bool autoConnectDisconnect = false)
        {
            MemoryStream stream = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(stream, data);
            byte[] bytes = stream.ToArray();
            Stream source = client.GetStream();
            SendAsyncState state = new SendAsyncState()
            {
                Data = data,
                Stream = source,
                RetryCount = retryCount,
                AutoConnectDisconnect = autoConnectDisconnect
            };
            AsyncOperation async = AsyncOperationManager.CreateOperation(state);
            source.BeginWrite(bytes, 0, bytes.Length, OnSent, async);
        }

        /// <summary>
        /// Chooses the path by connection state. An unconnected client connects, sends and then
        /// closes; a connected one writes on the open connection and keeps it. retryCount is how
        /// many extra attempts follow a failure.
        /// </summary>
        public void SendAsync(object data, int retryCount = 0)
        {
            if (!client.Connected)
                ConnectAndSend(data, retryCount);
            else
                Send(data, retryCount);
        }

        private void OnSent(IAsyncResult result)
        {
            AsyncOperation async = result.AsyncState as AsyncOperation;
            SendAsyncState state = async.UserSuppliedState as SendAsyncState;
            
            Exception ex = null;
            try
            {
                state.Stream.EndWrite(result);
            }
            catch (Exception exception)
            {
                ex = exception;
            }
            finally
            {
                // Sits in finally so the auto-opened connection is closed on both success and
                // failure. Closing also ends the stream for the receiver, which reads until the
                // end of the stream.
                if (state.AutoConnectDisconnect)
                {
                    client.Close();
                    client = new TcpClient();
                }

                async.PostOperationCompleted(
                    (args) =>
                    {
                        // A failed write with retries left goes back through SendAsync. After an
                        // auto-connected send the new client is unconnected, so the retry
                        // reconnects. Example: with retryCount 1 and a failing write, there is one
                        // more full attempt, then SendCompleted fires with the error and the data
                        // as Result.
                        if (ex != null && state.RetryCount > 0)
                            this.SendAsync(state.Data, --state.RetryCount);
                        else if (SendCompleted != null)
                            SendCompleted(this, new AsyncCompletedEventArgs(ex, false, state.Data));
                    },
                    null);
            }
        }
        
        public event EventHandler<AsyncCompletedEventArgs> SendCompleted;

        #endregion

        #region Receive (async)

        /// <summary>
        /// Reads one whole message per call by appending 256-byte chunks to a MemoryStream until
        /// the peer closes, then deserializing the buffer. Since the connection has ended by then,
        /// a later message needs a new accepted connection.
        /// </summary>
        public void ReceiveAsync()
        {
            NetworkStream source = client.GetStream();
            MemoryStream destination = new MemoryStream();
            byte[] bytes = new byte[256];

            ReadAsyncState state = new ReadAsyncState()
            {
                SourceStream = source,
                DestinationStream = destination,
                Bytes = bytes,
            };

            AsyncOperation async = AsyncOperationManager.CreateOperation(state);
            source.BeginRead(bytes, 0, bytes.Length, OnReceived, async);
        }

        private void OnReceived(IAsyncResult result)
        {
            AsyncOperation async = result.AsyncState as AsyncOperation;
            ReadAsyncState state = async.UserSuppliedState as ReadAsyncState;
            object resultObj = null;
            Exception ex = null;

            try
            {
                int read = state.SourceStream.EndRead(result);

                // Only the socket messages of this library are read back.
                BinaryFormatter formatter = new BinaryFormatter { Binder = new MessageBinder() };
                // Writing a zero count adds nothing, so the final empty read needs no special case
                // before this write.
                state.DestinationStream.Write(state.Bytes, 0, read);

                // The sender closes the connection after each message, so it ends at the end of
                // the stream, not at a short read.
                if (read == 0)
                {
                    // Rewinds, because writing left the position at the end and Deserialize reads
                    // from the current position.
                    state.DestinationStream.Position = 0;
                    resultObj = formatter.Deserialize(state.DestinationStream);

                    async.PostOperationCompleted(
                        (args) =>
                        {
                            if (ReceiveCompleted != null)
                                ReceiveCompleted(this, new AsyncCompletedEventArgs(ex, false, resultObj));
                        },
                        null);
                }
                else
                {
                    // Reuses the same buffer and AsyncOperation, chaining reads until EndRead
                    // returns zero.
                    state.SourceStream.BeginRead(state.Bytes, 0, state.Bytes.Length, OnReceived, async);
                }
            }
            catch (Exception exception)
            {
                // A read error and a type rejected by MessageBinder both arrive here. Either one
                // reaches ReceiveCompleted as Error, with Result null.
                ex = exception;
                async.PostOperationCompleted(
                    (args) =>
                    {
                        if (ReceiveCompleted != null)
                            ReceiveCompleted(this, new AsyncCompletedEventArgs(ex, false, resultObj));
                    },
                    null);
            }
        }

        /// <summary>
        /// Closes the current client; unlike after a send, it is not replaced with a new one.
        /// </summary>
        public void Close()
        {
            client.Close();
        }

        public event EventHandler<AsyncCompletedEventArgs> ReceiveCompleted;

        #endregion
    }

    /// <summary>
    /// Carries the data and the retries left from ConnectAndSend to its callback.
    /// </summary>
    internal class ConnectAndSendConnectedState
    {
        #region Properties

        public TcpClient Client
        {
            get;
            set;
        }

        public object Data
        {
            get;
            set;
        }

        public int RetryCount
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// Holds one receive in progress: the network stream, the growing MemoryStream and the reused
    /// chunk buffer.
    /// </summary>
    public class ReadAsyncState
    {
        #region Properties

        public Stream SourceStream
        {
            get;
            set;
        }

        public Stream DestinationStream
        {
            get;
            set;
        }

        public byte[] Bytes
        {
            get;
            set;
        }

        #endregion
    }

    public class ListenerCommunicator
    {
        #region Fields

        private const int defaultPort = 4392;
        TcpListener server;

        #endregion

        #region Constructors

        public ListenerCommunicator()
            : this(ListenerCommunicator.defaultPort)
        {
        }

        public ListenerCommunicator(int port)
        {
            // Listens on all local IPv4 interfaces; nothing is bound until Start is called.
            server = new TcpListener(IPAddress.Any, port);
        }

        public void Start()
        {
            server.Start();
        }

        #endregion

        /// <summary>
        /// Accepts one connection per call, so call it again from AcceptCompleted to keep
        /// accepting. Start must have been called first.
        /// </summary>
        public void AcceptAsync()
        {
            AsyncOperation async = AsyncOperationManager.CreateOperation(server);
            server.BeginAcceptTcpClient(OnAccepted, async);
        }

        private void OnAccepted(IAsyncResult result)
        {
            AsyncOperation async = result.AsyncState as AsyncOperation;
            TcpListener listener = async.UserSuppliedState as TcpListener;

            Exception ex = null;
            ClientCommunicator clientCommunicator = null;
            try
            {
                // The accepted TcpClient is wrapped so the caller can use ReceiveAsync or
                // SendAsync on it, and it arrives as AcceptCompleted's Result.
                clientCommunicator = new ClientCommunicator(listener.EndAcceptTcpClient(result));
            }
            catch (Exception exception)
            {
                ex = exception;
            }
            async.PostOperationCompleted(
                (arg) =>
                {
                    if (AcceptCompleted != null)
                        AcceptCompleted(this, new AsyncCompletedEventArgs(ex, false, clientCommunicator));
                },
                null);
        }

        public event EventHandler<AsyncCompletedEventArgs> AcceptCompleted;
    }

    internal class MessageBinder : SerializationBinder
    {
        /// <summary>
        /// Ignores assemblyName and looks up the full type name only in this library's assembly.
        /// Any name not found there throws, which stops deserialization and surfaces in
        /// OnReceived's catch.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = typeof(MessageBinder).Assembly.GetType(typeName);
            if (type == null)
                throw new SerializationException("Not a message type: " + typeName);
            return type;
        }
    }

    /// <summary>
    /// Carries a pending write to OnSent. AutoConnectDisconnect is true only on the
    /// connect-and-send path, where it tells OnSent to close the connection afterwards.
    /// </summary>
    internal class SendAsyncState
    {
        #region Properties

        public object Data
        {
            get;
            set;
        }

        public Stream Stream
        {
            get;
            set;
        }

        public bool AutoConnectDisconnect
        {
            get;
            set;
        }

        public int RetryCount
        {
            get;
            set;
        }

        #endregion
    }
}
