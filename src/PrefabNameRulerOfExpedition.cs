using UnityEngine;
using UnityEngine.UI;


using Msg;




using Config;



/// <summary>
/// Two-part loop list layout with one upper grid row and one hero grid row. SetLineNums sets both
/// counts to 1 on every call before recalculating the total.
/// </summary>
public class PrefabNameRulerOfExpedition : LoopScrollPrefabNameRuleProvider
{
    public const int KPartNums = 2;

    void Awake()
    {
        mPartNums = new int[KPartNums];
        mPartPrefabName = new string[KPartNums];
        mPartPrefabName[0] = "Prefabs/Main/expeditionUpGrid";
        mPartPrefabName[1] = "Prefabs/Main/heroGrid";
        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
    }

    public override void SetLineNums()
    {
        mPartNums[0] = 1;
        mPartNums[1] = 1;

        RecalTotalCount();
    }
}
