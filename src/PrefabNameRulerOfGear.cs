/*
 * Counts the rows of the gear list, which holds a separator, relic card rows, a second separator
 * and then scroll card rows, with three cards to a row. It also switches the empty-state objects
 * on the gear screen: an empty section still gets one row while its "no cards" object is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabNameRulerOfGear : LoopScrollPrefabNameRuleProvider
{
    public const int KPartRelics = 1;
	public const int KPartScrolls = 3;
    public const int KPartNums = 4;

    void Awake()
    {
        mPartNums = new int[KPartNums];

        mPartPrefabName = new string[KPartNums] {
           "Prefabs/Main/ScrollSeperator123", "Prefabs/Main/ItemLine_Relics",
		    "Prefabs/Main/ScrollSeperator123","Prefabs/Main/ItemLine_Scrolls" };
		
        AutoCalGridHeights();
    }

    void OnEnable()
    {
        SetLineNums();
    }

    public override void SetLineNums()
    {
        mPartNums[0] = 1;
		mPartNums[2] = 1;

		var mReskinEloot = (XCards.sXCards.mListPackageRelicsCard.Count + 2) / 3;
		// Shows the relic count against a fixed cap of 300; 12 relics display as "(12/300)".
		XGear.sXGear.mRelicsNum.text= "("+ XCards.sXCards.mListPackageRelicsCard.Count + "/300)";
		if (mReskinEloot == 0)
		{
			mReskinEloot=1;
			XGear.sXGear.mNotCardRelics.SetActive(true);
		}
		else
		{
			XGear.sXGear.mNotCardRelics.SetActive(false);
		}
		mPartNums[1] = mReskinEloot;	
		
		var SinscrollCount =  (XCards.sXCards.mListPackageScrollsCard.Count + 2) / 3;
		if (SinscrollCount == 0)
		{
			SinscrollCount=1;
			XGear.sXGear.mNotCardScrolls.SetActive(true);
		}
		else
		{
			XGear.sXGear.mNotCardScrolls.SetActive(false);
		}

		mPartNums[3] = SinscrollCount;

        RecalTotalCount();
    }
}
