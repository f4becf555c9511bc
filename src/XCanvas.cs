/*
 * Keeps one persistent UI canvas whose layer roots each hold a child node per canvas state, and
 * switches which of those nodes is active as the game moves between loading, main and battle
 * states. Awake publishes the instance and enters the loading state. SetState hides the old
 * state's node under every root, shows the new one, and tunes the event system's drag threshold.
 * CreateFunctionInterface fills the main-state parents with bundle-loaded prefabs and hands the
 * function panels to XMenu.
 */
using UnityEngine;
using System.Collections.Generic;

using Config;
using Msg;

using System.Security.Cryptography;

using ZaldeVex;


public class XCanvas : MonoBehaviour {
	/// <summary>
	/// Indexed by the integer value of TCanvasState, so its order must follow that enum; these
	/// strings are the child node names searched for under each layer root.
	/// </summary>
	public static string[] KStateName = { "__none", "__loading", "__main", "__battle" };
	public Images mStartBattleMask;

	public static XCanvas Instance = null;

	TCanvasState mState;

	public Camera mUICamera;
	public Camera mUIFXCamera;
	public Canvas mCanvas;
	public UnityEngine.EventSystems.EventSystem mEventSystem;

	public GameObject[] mNodeRoot;

	

	public static string GetCanvasStateName(TCanvasState s) { return KStateName[(int)s]; }



	public Transform m__NorMain;
	public Transform m__FixedMain;
	private List<GameObject> mListGameobject = new List<GameObject>();

	void Awake() {
		Instance = this;
		DontDestroyOnLoad(gameObject);
		SetState(TCanvasState.Loading);
	}

	public TCanvasState CurState { get { return mState; } }


	public Transform GetNormalStateNode() { return mNodeRoot[(int)(TLayerType.Normal)].transform.Find(GetCanvasStateName(mState)); }
	public Transform GetFixedStateNode() { return mNodeRoot[(int)(TLayerType.Fixed)].transform.Find(GetCanvasStateName(mState)); }
	public Transform GetPopupStateNode() { return mNodeRoot[(int)(TLayerType.Popup)].transform.Find(GetCanvasStateName(mState)); }


	/// <summary>
	/// Returns early when the state is unchanged. In battle a drag starts after 1 pixel of
	/// movement, elsewhere after 15.
	/// </summary>
	public void SetState(TCanvasState newState) {
		if (mState == newState)
			return;

        if(newState == TCanvasState.Battle)
        {
            mEventSystem.pixelDragThreshold = 1;
        }
        else
        {
            mEventSystem.pixelDragThreshold = 15;
        }

		for (int i = 0; i < mNodeRoot.Length; i++) {
			Transform t = mNodeRoot[i].transform.Find(GetCanvasStateName(mState));
			if (t != null) {
				t.gameObject.SetActive(false);
			}

			t = mNodeRoot[i].transform.Find(GetCanvasStateName(newState));
			if (t != null) {
				t.gameObject.SetActive(true);
			}
        }
        // Assigned only after the loop, because the loop needs the old state to find the node to
        // hide.
        mState = newState;
	}


    public void CreateFunctionInterface()
    {
        //Load Map
        ZaldeVex.MonoSingleton<ZaldeVex.BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/mainBg", XCanvas.Instance.m__NorMain);
        //Load 功能UI
        for (int i = 0; i < 5; i++)
        {
            GameObject _function = ZaldeVex.MonoSingleton<ZaldeVex.BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/function" + i, XCanvas.Instance.m__NorMain);
            // Each call appends five panels, function0 to function4, to the list that is then
            // shared with XMenu.
            mListGameobject.Add(_function);
        }
        // 上下背景
        GameObject _bgUp = ZaldeVex.MonoSingleton<ZaldeVex.BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/bgUp", XCanvas.Instance.m__FixedMain);
        _bgUp.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;
        GameObject _bgDown = ZaldeVex.MonoSingleton<ZaldeVex.BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/bgDown", XCanvas.Instance.m__FixedMain);
        _bgDown.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;

        XMenu.sXMenu.mListGameobject = mListGameobject;
    }


}
