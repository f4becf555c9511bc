/*
 * Keeps one TCP connection to the game server alive across scenes and routes incoming messages to
 * handlers in OpFuncs, keyed by message type. IE_Connect creates the client and waits for its
 * connect result, Update pumps it each frame, and OnDisconnectDo tears it down and sends the
 * player back to relogin or the login scene. Requests go through IE_DoRequest, which installs a
 * one-shot handler for the reply type, sends, and waits. IE_VersionCheck, IE_UpdateTable and
 * IE_DeviceLogin build on it, while a ping coroutine measures round-trip time in the background.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class MainClient : ZaldeVex.MonoSingleton<MainClient>
{
    TCPClientEx mClient;

    public System.Action OnDisconnected;

    [HideInInspector]
    public int Ping = 0;

    /// <summary>
    /// Maps a message type to its handler; a null or missing entry means nothing is waiting, and
    /// such messages are only logged.
    /// </summary>
    public Dictionary<Msg.MsgType, System.Action<byte[]>> OpFuncs = new Dictionary<Msg.MsgType, System.Action<byte[]>>();

    public bool Connected
    {
        get
        {
            if (mClient == null) return false;
            return mClient.Connected;
        }
    }

    #region Connect

    public void Disconnect()
    {
        if(mClient!=null)
        {
            mClient.Disconnect();
            // Dropping the reference makes Connected false and stops Update from pumping the old
            // client.
            mClient = null;
        }
    }

    public IEnumerator IE_Connect(string ip, System.Int16 port)
    {
        if (mClient != null)
        {
            Debug.LogError("MainClient has had mClient");
        }

        var hasResult = false;
        mClient = new TCPClientEx();
        try
        {
            // Resolves the host and connects to the first address returned; a resolution failure
            // throws and is handled by the catch below.
            var ipAddress = System.Net.Dns.GetHostAddresses(ip);
            XDebug.Log(ipAddress[0]);

            // Setting hasResult lets the waiting loop at the end finish, and a failed connect runs
            // the same teardown as a dropped connection.
            mClient.OnResult = (success) =>
            {
                if (!success)
                {
                    OnDisconnectDo();
                }
                hasResult = true;
            };


            mClient.OnDisconnected = OnDisconnectDo;
            mClient.OnMsgReceived = OnMsgReceiveDo;

            mClient.BeginConnect(ipAddress[0], port);
        }
        catch
        {
            OnDisconnectDo();
            hasResult = true;
        }

        // Callers that yield on this coroutine resume only once the connect outcome is known.
        while (hasResult == false)
            yield return null;

    }

    private void OnDisconnectDo()
    {

        // mClient is cleared first so Connected reads false inside the callbacks below.
        mClient = null;
        LockScreen.instance.Clear();
        XDebug.Log("与服务器断开连接");
        if (OnDisconnected != null)
        {
            OnDisconnected();
        }

        XDebug.Log("Disconnect and goto loginScene");

        // A player who has logged in before is logged in again in place; otherwise the
        // login-or-main scene flow starts over.
        if (XRole.instance.mHasEverLogined)
        {
            XRole.instance.Relogin(XRole.TLoginFrom.ELoginFrom_CurPos);
        }
        else
        {
            ZaldeVex.LoginScene.GotoLoginOrMain();
        }
    }
    #endregion

    private void OnMsgReceiveDo(byte[] bmsg)
    {
        // Only the type is read here, and the whole buffer is passed on, so each handler unpacks
        // its own body.
        var t = Packer.UnpackMsgType(bmsg);

        if (OpFuncs.ContainsKey(t) && OpFuncs[t] != null)
        {
            OpFuncs[t].Invoke(bmsg);
        }
        else
        {
            XDebug.Log("无法处理操作码  " + t);
        }
    }

    void Awake()
    {
        XDebug.Log("MainClient Awake");
        // The object is kept across scene loads so the connection and the ping loop outlive the
        // login scene.
        DontDestroyOnLoad(this.gameObject);

        StartCoroutine(IE_LoopPing());

    }

    private void OnDestroy()
    {
        XDebug.Log("MainClient OnDestroy");
    }

    void Update()
    {
        if (mClient != null)
        {
            // Received messages and disconnects reach this class through the callbacks set in
            // IE_Connect while the client is advanced here.
            mClient.Update(Time.deltaTime);
        }


        if (Connected == false)
        {
            return;
        }



    }

    System.Collections.IEnumerator IE_LoopPing()
    {

        // Send and receive times are both counted in milliseconds from this fixed moment, so their
        // difference is the round trip.
        var st = new System.DateTime(2017, 1, 1);
        // This handler stays registered for the whole loop, and the reply carries back SendTime. A
        // ping sent at 5000 ms and answered at 5080 ms gives Ping = 80.
        OpFuncs[Msg.MsgType.ThePong] = (bmsg) =>
        {
            var msg = new Msg.Pong();
            Packer.UnpackMsg(bmsg, msg);

            Ping = (int)(System.DateTime.Now.Subtract(st).TotalMilliseconds - msg.SendTime); ;
        };

        while (true)
        {
            yield return new WaitForSeconds(2f);

            var ping = new Msg.Ping();
            ping.SendTime = (long)System.DateTime.Now.Subtract(st).TotalMilliseconds;
            var bkl = Packer.PackMsg(ping, Msg.MsgType.ThePing);

            // A ping is built every 2 seconds but sent only while a client is connected.
            if (Connected == false || mClient == null) continue;
            SendBMsg(bkl);

        }
    }

    public IEnumerator IE_DoRequest(Msg.MsgType t, System.Action sendAct, System.Action<byte[]> receiveAct, bool withLock = true)
    {
        if (Connected == false)
        {
            XDebug.LogError("Try DoRequest when disconnected");
            yield break;
        }



        // Only one handler can wait per reply type, so an existing one is dropped and replaced
        // below, and the earlier request no longer gets its reply.
        if (OpFuncs.ContainsKey(t) && OpFuncs[t] != null)
        {
            XDebug.LogErrorFormat("Repeat Request {0}", t);
            OpFuncs[t] = null;
        }


        if (withLock)
        {
            LockScreen.instance.Lock(1f);
        }


        bool ok = false;

        System.Action<byte[]> act = (bmsg) =>
        {
            receiveAct(bmsg);
            ok = true;
        };


        // The handler is installed before sending so that a fast reply is not missed.
        OpFuncs[t] = act;
        sendAct();
        // Yields once per frame until a reply of type t is dispatched; this loop has no time
        // limit.
        while (ok == false)
            yield return null;
        // Clearing the entry makes later messages of this type be logged instead of running
        // receiveAct again.
        OpFuncs[t] = null;

        if (withLock)
        {
            LockScreen.instance.UnLock();
        }
    }

    public void SendBMsg(byte[] bmsg)
    {
        if (mClient != null)
        {
            mClient.Send(bmsg);
        }
    }

    public IEnumerator IE_VersionCheck(System.Action<Msg.VersionCheckA> cb)
    {
        yield return IE_DoRequest(Msg.MsgType.TheVersionCheckA,
            () =>
            {

                var system = -1;
                // Android reports 0, and every other platform reports 1.
                system = Application.platform == RuntimePlatform.Android ? 0 : 1;
                var v = new Msg.VersionCheckR()
                {
                    Main = 0,
                    Minor = 1,
                    Build = 84,
                    Platform = system
                };
                var bkl = Packer.PackMsg(v, Msg.MsgType.TheVersionCheckR);
                SendBMsg(bkl);
            },
            (bmsg) =>
            {
                var back = new Msg.VersionCheckA();
                Packer.UnpackMsg(bmsg, back);

                cb(back);

            });
    }

    /// <summary>
    /// 返回文件名和是否已更新，或者出错
    /// </summary>
    public IEnumerator IE_UpdateTable(string name, System.Action<Msg.TableA> cb)
    {
        var finished = false;
        var needSave = false;


        // offset tells the server where to resume, and cacheData collects the chunks in order.
        System.Int32 offset = 0;
        System.Collections.Generic.List<byte> cacheData = new List<byte>();
        //尝试10次的循环，直到数据拿全为止， 10次后驳回
        for (int i = 0; i < 10; i++)
        {

            // Each pass requests the bytes from offset onward. At most 10 passes run, so a table
            // that is still incomplete after 10 chunks is not saved.
            yield return IE_DoRequest(Msg.MsgType.TheTableA,
                () =>
                {
                    Msg.TableR r = new Msg.TableR()
                    {
                        TableName = name,
                        OldVersion = (System.Int32)CfgMgr.GetTableVersion(name),
                        Offset = offset
                    };
                    var bkl = Packer.PackMsg(r, Msg.MsgType.TheTableR);
                    SendBMsg(bkl);
                },
                (bmsg) =>
                {
                    Msg.TableA back = new Msg.TableA();
                    Packer.UnpackMsg(bmsg, back);

                    //必须保证请求和响应在一一对应，不然可能覆盖其他的数据
                    if (back.Rlt == Msg.TableA.Types.Rlt.HasLatest)
                    {
                        XDebug.Log(back.TableName + " 是最新的");
                        finished = true;
                    }
                    else if (back.Rlt == Msg.TableA.Types.Rlt.NeedUpdate)
                    {
                        cacheData.AddRange(back.ByteData.ToByteArray());

                        // With Total 250 sent in chunks of 100, 100 and 50, offset moves to 100,
                        // 200 and then 250, and the third reply marks the table for saving.
                        offset += back.ByteData.Length;
                        if (offset >= back.Total)
                        {
                            finished = true;
                            needSave = true;
                        }
                    }
                    else if (back.Rlt == Msg.TableA.Types.Rlt.NoThisTable)
                    {
                        XDebug.LogError("没有指定表：" + back.TableName);
                        finished = true;
                    }

                    // cb receives every reply, including each partial chunk, not just the final
                    // one.
                    if (cb != null)
                    {
                        cb(back);
                    }

                });

            if (finished)
            {
                break;
            }
        }

        if (finished && needSave)
        {
            // The assembled bytes are written and the table reloaded so the new data takes effect;
            // HasLatest and NoThisTable replies skip this step.
            CfgMgr.SaveTable(name, cacheData.ToArray());
            CfgMgr.ReloadTable(name);
            XDebug.LogWarningFormat("Updated Tabel {0} {1}", name, offset);
        }



    }


    public IEnumerator IE_DeviceLogin(string dvId, string region, string channelType, string channelToken)
    {

        yield return IE_DoRequest(Msg.MsgType.TheDeviceLoginA,
            () =>
            {
                var system = -1;
                system = Application.platform == RuntimePlatform.Android ? 0 : 1;
                // The login request carries the same version numbers as IE_VersionCheck.
                var v = new Msg.VersionCheckR()
                {
                    Main = 0,
                    Minor = 1,
                    Build = 84,
                    Platform = system
                };
                Msg.DeviceLoginR r = new Msg.DeviceLoginR()
                {
                    DeviceId = dvId,
                    Region = region,
                    Version = v,
                    ChannelType = channelType,
                    ChannelToken = channelToken
                };
                var bkl = Packer.PackMsg(r, Msg.MsgType.TheDeviceLoginR);
                SendBMsg(bkl);
            },
            (bmsg) =>
            {
                Msg.DeviceLoginA back = new Msg.DeviceLoginA();
                Packer.UnpackMsg(bmsg, back);
                // A non-zero Err shows the server's message as a tip; a successful reply is not
                // used further here.
                if (back.Err != 0)
                {
                    AnimationEffect.ShowTips(back.ErrStr, null);
                }

            });
    }

}
