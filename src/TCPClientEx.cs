using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// The game's TCP connection. Frames are [uint32 BE length of the rest][int32 BE MsgType][body];
/// Packer builds and reads them, this class only cuts the stream into whole frames. A reader thread
/// queues the frames; Update, called from the main thread, delivers them and the connection events,
/// so every callback runs on the main thread.
/// </summary>
public class TCPClientEx
{
    /// <summary>
    /// Raised once per BeginConnect: true when connected, false on error or timeout.
    /// </summary>
    public Action<bool> OnResult;
    /// <summary>
    /// Raised when the server closes the connection or it fails; not after Disconnect().
    /// </summary>
    public Action OnDisconnected;
    /// <summary>
    /// One whole frame, length prefix included.
    /// </summary>
    public Action<byte[]> OnMsgReceived;

    const int KMaxFrameLength = 16 * 1024 * 1024;
    const float KConnectTimeout = 10f;

    TcpClient mTcp;
    NetworkStream mStream;
    readonly ConcurrentQueue<byte[]> mFrames = new ConcurrentQueue<byte[]>();
    readonly object mSendLock = new object();

    // 0 pending, 1 connected, 2 failed; set by the connect callback, reported by Update.
    volatile int mConnectState;
    bool mResultReported;
    // The connect timeout runs on the clock, as the network does, not on game time.
    DateTime mConnectStart;
    volatile bool mLost;
    volatile bool mClosed;

    public bool Connected
    {
        get { return mConnectState == 1 && !mLost && !mClosed; }
    }

    public void BeginConnect(IPAddress address, short port)
    {
        mConnectState = 0;
        mResultReported = false;
        mConnectStart = DateTime.UtcNow;
        try
        {
            mTcp = new TcpClient(address.AddressFamily) { NoDelay = true };
            mTcp.BeginConnect(address, port & 0xFFFF, OnConnect, mTcp);
        }
        catch (Exception e)
        {
            XDebug.LogWarning("TCPClientEx connect: " + e.Message);
            mConnectState = 2;
        }
    }

    void OnConnect(IAsyncResult ar)
    {
        var tcp = (TcpClient)ar.AsyncState;
        try
        {
            tcp.EndConnect(ar);
            if (mClosed || mConnectState != 0)
            {
                tcp.Close();
                return;
            }
            mStream = tcp.GetStream();
            var reader = new Thread(ReadLoop) { IsBackground = true, Name = "TCPClientEx" };
            reader.Start(mStream);
            mConnectState = 1;
        }
        catch (Exception)
        {
            mConnectState = 2;
        }
    }

    void ReadLoop(object state)
    {
        var stream = (NetworkStream)state;
        try
        {
            var head = new byte[4];
            while (!mClosed)
            {
                if (!ReadFull(stream, head, 0, 4)) break;
                uint rest = System.Buffers.Binary.BinaryPrimitives.ReadUInt32BigEndian(head);
                // The rest holds at least the 4-byte message type.
                if (rest < 4 || rest > KMaxFrameLength) break;
                var frame = new byte[4 + rest];
                Buffer.BlockCopy(head, 0, frame, 0, 4);
                if (!ReadFull(stream, frame, 4, (int)rest)) break;
                mFrames.Enqueue(frame);
            }
        }
        catch (Exception)
        {
        }
        mLost = true;
    }

    static bool ReadFull(NetworkStream stream, byte[] buf, int offset, int count)
    {
        while (count > 0)
        {
            int n = stream.Read(buf, offset, count);
            if (n <= 0) return false;
            offset += n;
            count -= n;
        }
        return true;
    }

    /// <summary>
    /// Writes a frame as it is.
    /// </summary>
    public void Send(byte[] frame)
    {
        if (!Connected || frame == null) return;
        try
        {
            lock (mSendLock)
            {
                mStream.Write(frame, 0, frame.Length);
            }
        }
        catch (Exception e)
        {
            XDebug.LogWarning("TCPClientEx send: " + e.Message);
            mLost = true;
        }
    }

    /// <summary>
    /// Main-thread pump: the connect result, then the frames received, then the loss of the
    /// connection once the frames before it are delivered.
    /// </summary>
    public void Update(float deltaTime)
    {
        if (mClosed) return;
        if (!mResultReported)
        {
            if (mConnectState == 0)
            {
                if ((DateTime.UtcNow - mConnectStart).TotalSeconds < KConnectTimeout) return;
                mConnectState = 2;
            }
            mResultReported = true;
            bool ok = mConnectState == 1;
            if (!ok) Close();
            OnResult?.Invoke(ok);
            if (!ok) return;
        }

        byte[] frame;
        while (!mClosed && mFrames.TryDequeue(out frame))
        {
            try
            {
                OnMsgReceived?.Invoke(frame);
            }
            catch (Exception e)
            {
                // One bad message must not stop the others.
                XDebug.LogError("TCPClientEx message handler: " + e);
            }
        }

        if (mLost && !mClosed && mFrames.IsEmpty)
        {
            Close();
            OnDisconnected?.Invoke();
        }
    }

    /// <summary>
    /// Closes the connection quietly: no OnDisconnected, no OnResult.
    /// </summary>
    public void Disconnect()
    {
        Close();
    }

    void Close()
    {
        mClosed = true;
        try
        {
            if (mStream != null) mStream.Close();
            if (mTcp != null) mTcp.Close();
        }
        catch (Exception)
        {
        }
    }
}
