using System;
using System.Collections.Generic;

/// <summary>
/// Notifications between screens by id. The enums used as ids (NotificationMsg, XEventId,
/// AddEventHandlerName, EGameNotification, BattleUI.EBattleUI) share one id space with the raw
/// ids, so every key is kept as its int value.
/// </summary>
public class UINotificationCenter
{
    static UINotificationCenter sInstance;

    Dictionary<int, EventHandler> mHandlers = new Dictionary<int, EventHandler>();

    public static UINotificationCenter Instance()
    {
        if (sInstance == null)
        {
            sInstance = new UINotificationCenter();
        }
        return sInstance;
    }

    public void AddEventHandler(int id, EventHandler handler)
    {
        EventHandler handlers;
        mHandlers.TryGetValue(id, out handlers);
        mHandlers[id] = handlers + handler;
    }

    public void AddEventHandler(Enum id, EventHandler handler)
    {
        AddEventHandler(Convert.ToInt32(id), handler);
    }

    public void RemoveEventHandler(int id, EventHandler handler)
    {
        EventHandler handlers;
        if (mHandlers.TryGetValue(id, out handlers))
        {
            mHandlers[id] = handlers - handler;
        }
    }

    public void RemoveEventHandler(Enum id, EventHandler handler)
    {
        RemoveEventHandler(Convert.ToInt32(id), handler);
    }

    public void PostNotification(int id, object sender = null, EventArgs e = null)
    {
        EventHandler handlers;
        if (mHandlers.TryGetValue(id, out handlers) && handlers != null)
        {
            handlers(sender, e ?? EventArgs.Empty);
        }
    }

    public void PostNotification(Enum id, object sender = null, EventArgs e = null)
    {
        PostNotification(Convert.ToInt32(id), sender, e);
    }
}
