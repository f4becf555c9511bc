/*
 * Fills this object with pooled GuildItem rows built from XRole.instance.mClanRecommendList.
 * ScrollCellIndex builds the rows only while none exist. The refresh button requests a new
 * recommendation list, and its callback returns the old rows to the pool before building new ones.
 * After each build the refresh control is moved to the end, and an "empty" object three parents up
 * is shown only when the list holds no clans.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Config;
using Msg;
using Google.Protobuf;

public class GuildItemPrent : MonoBehaviour
{
    List<GuildItem> mGuildItemArry = new List<GuildItem>();

    public GameObject mRefresh;

    public Button mRefreshBtn;

    void Awake()
    {
        mRefreshBtn.onClick.AddListener(delegate { 
            // RefreshGuilds must run before CreateGuilds, or the old rows would stay alongside the
            // new ones.
            XRole.instance.ReqClanRecommendList(-1,(a)=>{
                RefreshGuilds();
                CreateGuilds();
            });
        });

    }

    public void ScrollCellIndex(int index)
    {
        // Returns early once rows exist, so repeated scroll callbacks don't add a second copy of
        // the list.
        if (mGuildItemArry.Count > 0)
        {
            return;
        }
        CreateGuilds();
       
    }

    void CreateGuilds()
    {
        int count = XRole.instance.mClanRecommendList.ClanProfiles.Count;
        for (int i = 0; i < count; i++)
        {
            ClanProfile profile = XRole.instance.mClanRecommendList.ClanProfiles [i];
            GameObject item = GameObjPool.instance.Pool("Prefabs/Main/GuildItem", transform);
            GuildItem guildItem= item.GetComponent<GuildItem>();
            guildItem.InitItem(profile);
            mGuildItemArry.Add(guildItem);
            guildItem.transform.SetAsLastSibling();
        }
        // Each new row is moved last as it is created, and the refresh control goes last after
        // them, so it stays below every clan row.
        mRefresh.transform.SetAsLastSibling();
        gameObject.SetActive(false);
        gameObject.SetActive(true);
        GameObject empty = transform.parent.parent.parent.Find("empty").gameObject;
        if (count > 0)
        {
            empty.SetActive(false);
        }
        else
        {
            empty.SetActive(true);
        }
    }

    void RefreshGuilds()
    {
        mGuildItemArry.ForEach((p) => { 
            GameObjPool.instance.Push(p.gameObject);
        });
        mGuildItemArry.Clear();
    }

}
