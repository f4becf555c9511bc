/*
 * A popup that builds one ShopItem under mLayout for each shop config record when it wakes. It
 * closes from its close button or from a click on the shared UI mask. The mask handler is added on
 * enable and removed on disable. On disable it also moves bgUp to the end of its siblings when
 * bgUp sits under PopUp.
 */
using Config;
using ZaldeVex;
using UnityEngine;
using UnityEngine.UI;
using SUIFW;

public class ShoppingUIForm : BaseUIForm
{
	public Transform mLayout;
	public GameObject mCloseBtn;
	GameObject mBgUp;
	GameObject mPopUp;
	void Awake()
	{
		CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;


		EventTriggerListener.Get(mCloseBtn).onClick += delegate 
		{
			CloseUIForm();
		};


		var tableInfo = CfgMgr.GetTable<shop>().Records;
		for (int i = 0; i < tableInfo.Count; i++)
		{
			var item = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/ShopItem", mLayout, null);
			var shopItem = item.GetComponent<ShopItem>();
			shopItem.InitItem(tableInfo[i]);
	
		}
	}
	void OnEnable()
	{
		AnimationEffect.AnimationOpenPanelOne(transform);
		EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick += CloseUIForm;
	}
	void OnDisable()
	{
		// Looks up bgUp and PopUp by name once, then reuses the cached objects on later disables.
		if (mBgUp == null)
		{
			mBgUp = GameObject.Find("bgUp");
			mPopUp = GameObject.Find("PopUp");
		}
		if (mBgUp.transform.parent == mPopUp.transform)
		{
			mBgUp.transform.SetAsLastSibling();
		}
		// Removing the handler that OnEnable added keeps repeated shows from stacking extra close
		// handlers on the mask.
		EventTriggerListener.Get(UIMaskMgr.GetInstance().GetUIMask()).onClick -= CloseUIForm;
	}
}
