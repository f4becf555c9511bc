/*
 * Counts the rows of the inventory list, which holds a separator, loot rows, a second separator
 * and then catalyst rows, with three items to a row. When an item type has no items, its section
 * keeps one row and the matching "no card" object on the inventory screen is shown; otherwise that
 * object is hidden. The counts are rebuilt each time the component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabNameRulerOfInventory : LoopScrollPrefabNameRuleProvider
{
	public const int KPartLoot = 1;
	public const int KPartCatelyst = 3;
	public const int KPartNums = 4;

    void Awake()
    {
        mPartNums = new int[KPartNums];

        mPartPrefabName = new string[KPartNums] {
		    "Prefabs/Main/ScrollSeperator123","Prefabs/Main/ItemLine_Inventory_Loot",
		    
			"Prefabs/Main/ScrollSeperator123","Prefabs/Main/ItemLine_Inventory_Catelyst"  };
		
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
        var count = ZaldeVex.MonoSingleton<XRole>.instance.GetItemsByItemType(Msg.TItemType.Eloot);
        // For example, 4 loot items give (4+2)/3 = 2 rows.
        int allCnt1 = (count.Count + 2) / 3;
		if (count.Count == 0)
		{
			allCnt1=1;
			XInventory.sXInventory.mNoCardLoot.SetActive(true);
		}
		else
		{
			XInventory.sXInventory.mNoCardLoot.SetActive(false);
		}
        mPartNums[1] = allCnt1;

		var countCat = ZaldeVex.MonoSingleton<XRole>.instance.GetItemsByItemType(Msg.TItemType.Ecatalyst).Count;
		var allCntCat=(countCat + 2) / 3;
		if (countCat == 0)
		{
			allCntCat=1;
			XInventory.sXInventory.mNoCardCatalysts.SetActive(true);
		}
		else
		{
			XInventory.sXInventory.mNoCardCatalysts.SetActive(false);
		}
		mPartNums[3] = allCntCat;

        RecalTotalCount();
    }
}
