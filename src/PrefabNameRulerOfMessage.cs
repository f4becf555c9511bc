/*
 * Gives the message list one row for each mail in the role's mail list, all using a single message
 * item prefab, and recounts the rows whenever the component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabNameRulerOfMessage : LoopScrollPrefabNameRuleProvider
{
    public const int KPartNums = 1;

    void Awake()
    {
        mPartNums = new int[KPartNums];

        mPartPrefabName = new string[KPartNums] {
            "Prefabs/Main/MessageItem" };
        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
    }

    public override void SetLineNums()
    {
        mPartNums[0] = ZaldeVex.MonoSingleton<XRole>.instance.mMails.Count;

        RecalTotalCount();
    }

}
