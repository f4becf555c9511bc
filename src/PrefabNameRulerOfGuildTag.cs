/*
 * Lays out every sprite in the guild tag atlas as rows of four in a single-part list. The atlas's
 * sprite count is read once, in Awake.
 */
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;

public class PrefabNameRulerOfGuildTag : LoopScrollPrefabNameRuleProvider
{
    public const int KPartFormation = 0;
    public const int KPartScrollSeperator = 1;
    public const int KPartGuildItems = 2;
    public const int KPartNums = 1;
    private int mTagCounts;
    private const int mTagLineCount = 4;

    void Awake()
    {
        SpriteAtlas sp = Resources.Load<SpriteAtlas>("SpriteAtlas/GuildTag");
        mTagCounts = sp.spriteCount;
        mPartNums = new int[KPartNums];

        mPartPrefabName = new string[KPartNums] {
            "Prefabs/Main/SelectGuildTagItem" };
        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
    }

    public override void SetLineNums()
    {
        // This is ceiling division by four: 10 tags give (10+3)/4 = 3 rows, and the last row holds
        // 2 tags.
        int allCnt = (mTagCounts + mTagLineCount - 1) / mTagLineCount;
        mPartNums[0] = allCnt;

        RecalTotalCount();
    }

}
