/*
 * A singleton under the UI canvas that draws a dotted trail between consecutive campaign markers
 * in mListTra. CampaignAniByIndex finds where the line from marker index-1 to marker index meets
 * marker index's rectangle, then schedules one timer per mPart entry. Each timer spawns a
 * CustomPoint prefab near that line with a small random offset. With speedUp, all dots are
 * scheduled without delay and created in their speed-up mode.
 */
using System;
using System.Collections.Generic;
using ZaldeVex;
using UnityEngine;
using UnityEngine.UI;

public class XCampaignAni : MonoSingleton<XCampaignAni>
{
    public List<CustomItem> mListTra = new List<CustomItem>();
    private Sprite mPassStar;
    private Sprite mNoPassStar;
    int index;
    /// <summary>
    /// One entry per dot, so its length sets how many dots are spawned; each value is passed to
    /// XMath.LinearLerp2 between the previous marker and the intersection point.
    /// </summary>
    float[] mPart = new float[] { 0.33f, 0.66f, 0.98f };
    float width = 0;
    float hight = 0;


    void Start()
    {
        mPassStar = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "custom_Pass");
    }

    public override void Init()
    {
        base.Init();
        transform.SetParent(XCanvas.Instance.mCanvas.transform); // 将新物体的父类设置为UICanvas
        // After reparenting, a zero local position puts the object at the canvas origin.
        transform.localPosition = Vector2.zero;
    }

    public void CampaignAniByIndex(int index, bool speedUp, bool isPass)
    {
        Vector2 intersectionPointRight;
        float TimeIn = 0.7f;
        float TimeTerm = 0.7f;
        // Marker 0 has no previous marker, and out-of-range indexes have none to read, so nothing
        // is drawn for either.
        if (index >= mListTra.Count || index == 0) {
            return;
        }
        if (speedUp) {
            TimeIn = 0f;
            TimeTerm = 0f;
        }
        // Size is read once from the first marker and reused for every call, so all markers are
        // treated as that size.
        if (width == 0) {
            var oneCustomItem = mListTra[0].GetComponent<RectTransform>();
            width = oneCustomItem.rect.width;
            hight = oneCustomItem.rect.height;
        }
        Vector2 curPosition = mListTra[index].transform.localPosition;
        Vector2 nextPosition = mListTra[index-1].transform.localPosition;
        XMath.LineIntersectsWithRect(curPosition, nextPosition, new Vector2(curPosition.x-width/2, curPosition.y+hight/2),
    new Vector2(curPosition.x+width/2, curPosition.y- hight/2), out intersectionPointRight);
        Vector2 unitV2 = (curPosition - nextPosition).normalized;
        for (int i = 0; i < mPart.Length; i++) {
            int j = i;
            // The delay is TimeIn + j*TimeTerm: 0.7s, 1.4s and 2.1s normally, or 0 for all three
            // with speedUp.
            vp_Timer.In(j * TimeTerm+TimeIn, delegate ()
            {
                Vector2 tmpPoint = XMath.LinearLerp2(nextPosition, intersectionPointRight, mPart[j]);
                GameObject customPoint = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Main/CustomPoint") as GameObject, mListTra[index].transform.parent);
                CustomPoint oneCustomPoint = customPoint.GetComponent<CustomPoint>();
                oneCustomPoint.InitPoint(speedUp);
                Vector2 wave = new Vector2();
                // The integer Random.Range excludes its upper bound. The first dot shifts -10 to 9
                // units along the line; the second also shifts -8 to 7 across it; the third moves
                // 0 to 19 units back toward the previous marker.
                if (j == 0) {
                    wave = unitV2 * UnityEngine.Random.Range(-10, 10);
                } else if (j == 1) {
                    wave = unitV2 * UnityEngine.Random.Range(-10, 10);
                    Vector2 vLine = new Vector2(-unitV2.y / unitV2.x, 1).normalized;
                    wave += vLine * UnityEngine.Random.Range(-8, 8);
                } else if (j == 2) {
                    wave = -unitV2 * UnityEngine.Random.Range(0, 20);
                }
                tmpPoint += wave;
                customPoint.transform.localPosition = tmpPoint;
            });
        }
    }
}
