/*
 * Fills a separator cell of the support list with a localized heading and a fixed count. It
 * chooses both from the part the cell's index falls in, looking the part up through the rule
 * provider of the enclosing loop scroll rect.
 */
using ZaldeVex;
using UnityEngine;
using UnityEngine.UI;

public class SupportDesItem : MonoBehaviour
{
    public Texts mDes;
    public Texts mNum;

    LoopVerticalScrollRect _ScrollRect;
    LoopVerticalScrollRect ScrollRect
    {
        get
        {
            if (_ScrollRect == null)
                _ScrollRect = transform.parent.parent.GetComponent<LoopVerticalScrollRect>();
            return _ScrollRect;
        }
    }
    void ScrollCellIndex(int index)
    {
        LoopScrollPrefabNameRuleProvider rule = ScrollRect.prefabSource.mPrefabNameRuleProvider;
        int p = rule.GetPartIndex(index);
        string des = "ADVENTURERS_GET";
        string defDes = "Adventurers get";
        uint count = 10;
        // Part 0 gives the friends heading with 20, part 2 the guild heading with 30, and any
        // other part, including the system separator at part 4, the adventurers heading with 10.
        switch (p)
        {
            case PrefabNameRulerOfSupport.ScrollSeperator1230:
                des = "FRIENDS_GET";
                defDes = "Friends get";
                count = 20;
                break;
            case PrefabNameRulerOfSupport.ScrollSeperator1231:
                des = "GUILD_MEMBERS_GET";
                defDes = "Guild members get";
                count = 30;
                break;
            default:
                des = "ADVENTURERS_GET";
                defDes = "Adventurers get";
                count = 10;
                break;
        }

        // Falls back to the English default text when the translator returns null or empty.
        des = Translator.Instance.GetText(des);
        if (string.IsNullOrEmpty(des))
            des = defDes;
        mDes.text = des;
        mNum.text = count.ToString();

    }
}
