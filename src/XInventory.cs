/*
 * Inventory panel that rebuilds its vertical loop list only when the inventory data has been
 * flagged dirty.
 */
using UnityEngine;
using Config;
using Msg;
using UnityEngine.UI;
using SUIFW;
using ZaldeVex;

public class XInventory : MonoBehaviour 
{

	public static XInventory sXInventory;

	public LoopVerticalScrollRect mLVS;
	public GameObject mNoCardLoot;
	public GameObject mNoCardCatalysts;


	void Awake()
	{
		sXInventory = this;
	}

    /// <summary>
    /// 刷新界面信息
    /// </summary>
    public void RefreshInterfaceInfo()
    {
        // The flag is cleared before rebuilding, so later calls skip the work until the inventory
        // is marked dirty again; line counts are set before RefillCells.
        if (!DataDirty.InventoryDirty)
        {
            return;
        }
        DataDirty.InventoryDirty = false;
		mLVS.prefabSource.mPrefabNameRuleProvider.SetLineNums ();
		mLVS.RefillCells ();
    }
}
