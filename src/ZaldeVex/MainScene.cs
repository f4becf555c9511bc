/*
 * Scene object for the main menu. OnCreate sets the canvas to its main state and plays the menu
 * music. On the first entry in the process only, it also loads the main function screens and
 * builds the menu. After the entry transition, the loading bar left by the login UI is filled to
 * 100% and hidden after 0.2 seconds, and then DoEnterFinish runs. Leaving the scene cancels all
 * vp_Timer callbacks and empties the object pool.
 */
using System.Collections.Generic;
using ZaldeVex;
using UnityEngine;
namespace ZaldeVex
{
    public class MainScene : BaseScene

    {
        List<GameObject> mListGameobject = new List<GameObject>();

        public override SceneType Type()
        {
            return SceneType.EScene_Main;
        }


        public override string Name()
        {
            return "MainScene";
        }

        public override void OnCreate()
        {
            base.OnCreate();
            XCanvas.Instance.SetState(TCanvasState.Main);
            #region 资源分区加载，调试释放上个场景资源
            if (Main.sStartSceneName != Name())
            {
                GameObject _uiCanvas = GameObject.Find("TestCanvas");
                if (_uiCanvas != null)
                {
                    UnityEngine.Object.Destroy(_uiCanvas);
                }
            }

            XSoundConst.PlayMusic("MainBg");
            #endregion

            if (mIsFirst)
            {
                CreateFunctionInterface();
                XMenu.sXMenu.CreateUI();
            }
        }

        void DoEnterFinish()
        {
            base.OnEnterTransitionDidFinish();
            MonoSingleton<XRole>.instance.InitIAP();
            // mIsFirst is static and cleared here, so later MainScene instances skip rebuilding
            // the interface in OnCreate.
            mIsFirst = false;
        }
        public override void OnEnterTransitionDidFinish()
        {
            GameObject _tipsObj = GameObject.Find("LoginSceneUI");
            if (_tipsObj != null)
            {
                LoginMediator _loginSpri = _tipsObj.GetComponent<LoginMediator>();
                _loginSpri.mFillAmount.fillAmount = 1;
                _loginSpri.mFillText.text = string.Format("{0}%", 100);
                // vp_Timer.CancelAll in OnExitTransitionDidStart also drops this callback if the
                // scene starts leaving within the 0.2 seconds.
                vp_Timer.In(0.2f, () =>
                {
                    _loginSpri.gameObject.SetActive(false);
                    DoEnterFinish();
                });
            }
            else
            {
                DoEnterFinish();
            }

            int _renameTimes = MonoSingleton<XRole>.instance.RoleInfo.RenameTimes;
            // Checked on every entry and needs RoleInfo to be set. A role with RenameTimes of 0 or
            // less at level 3 or higher gets the rename form.
            if (_renameTimes <= 0 && MonoSingleton<XRole>.instance.RoleInfo.Level >= 3)
            {
                SUIFW.UIManager.GetInstance().ShowUIForms("ReNameUIForm");
            }
        }

        public override void OnExitTransitionDidStart()
        {
            vp_Timer.CancelAll();
            GameObjPool.instance.ClearQue();

        }


        #region 场景结束释放资源调用
        /// <summary>
        /// 场景结束释放资源.
        /// </summary>
        public override void OnDestory()
        {
            vp_Timer.CancelAll();
            GameObjPool.instance.ClearQue();
        }
        #endregion

        #region 函数
        /// <summary>
        /// 创建功能界面.
        /// </summary>
        public void CreateFunctionInterface()
        {
            MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/mainBg", XCanvas.Instance.m__NorMain);
            // Loads function0 through function4 in order, so XMenu receives the five screens at
            // indexes 0 to 4.
            for (int i = 0; i < 5; i++)
            {
                mListGameobject.Add(MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/function" + i, XCanvas.Instance.m__NorMain));
            }
            GameObject _bgup = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/bgUp", XCanvas.Instance.m__FixedMain);
            // The top and bottom bars go under the fixed layer, and their anchored positions are
            // reset to zero.
            _bgup.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;

            GameObject _bgDown = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/bgDown", XCanvas.Instance.m__FixedMain);
            _bgDown.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;
            XMenu.sXMenu.mListGameobject = mListGameobject;
        }

        public static bool mIsFirst = true;
        #endregion
    }
}
