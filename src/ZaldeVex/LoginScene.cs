/*
 * Scene object for login. OnCreate starts analytics and Firebase, loads the main canvas prefab
 * once per process and sets the canvas to its loading state. It then finds or loads the
 * LoginSceneUI under the fixed state node and keeps its LoginMediator in a static field. After the
 * entry transition, that mediator's Login runs, so OnCreate must have run first. The static
 * GotoLoginOrMain picks the next scene from the connection and role state.
 */
using System;
using System.Net.Sockets;
using Msg;
using UnityEngine;
using Config;

namespace ZaldeVex
{
    public class LoginScene : BaseScene
    {
        /// <summary>
        ///登陆场景UI的入口脚本. 
        /// </summary>
        private static LoginMediator sLoginMediator = null;
        private static Transform sMainCanvas = null;

        public string IP_MAIN
        {
            // Reads the GAME_SERVER_HOST environment variable and falls back to a built-in host
            // name when it is unset or empty.
            get { var host = Environment.GetEnvironmentVariable("GAME_SERVER_HOST"); return string.IsNullOrEmpty(host) ? "login.game-server.example" : host; }
        }

        //动态URL类型
        public int DynamicPort
        {
            get
            {
                return 25120;
            }
        }
        public int Port = 25120;
        public string _UDID = string.Empty;
        public string RES_IP = string.Empty;


        public override SceneType Type()
        {
            return SceneType.EScene_Login;
        }


        public override string Name()
        {
            return "LoginScene";
        }

        public override void OnCreate()
        {
            SetBgUp();
            GameAnalyticsSDK.GameAnalytics.Initialize();
            FirebaseUtil.Instance.Init();

            XDebug.Log("LoginScene::OnCreate");
            // Port is reset from DynamicPort on each creation, which discards any value set on the
            // field before.
            Port = DynamicPort;

            // sMainCanvas is static, so only the first LoginScene created loads the canvas prefab.
            if (sMainCanvas == null)
            {
                sMainCanvas = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/Canvas").transform;
            }

            XCanvas.Instance.SetState(TCanvasState.Loading);

            Transform _fixedNode = XCanvas.Instance.GetFixedStateNode();
            Transform _loginUi = _fixedNode.Find("LoginSceneUI");
            // The UI is reused if it is already under the fixed node and loaded there only when
            // missing.
            if (_loginUi == null)
            {
                GameObject _prefab = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/LoginSceneUI", _fixedNode);
                _loginUi = _prefab.transform;
            }
            sLoginMediator = _loginUi.GetComponent<LoginMediator>();
            MonoSingleton<XRole>.instance.mNextFill = 0;
            sLoginMediator.gameObject.SetActive(true);
            base.OnCreate();
        }

        void SetBgUp()
        {
            GameObject _bgUp = GameObject.Find("bgUp");
            GameObject _popup = GameObject.Find("PopUp");
            if (_bgUp == null)
                return;
            Transform _UIRoot = XCanvas.Instance.m__FixedMain;
            if (_bgUp.transform.parent != _UIRoot)
            {
                _bgUp.transform.SetParent(_UIRoot);
            }
        }

        /// <summary>
        /// 登录或者进入大厅,打开正好
        /// </summary>
        public static void GotoLoginOrMain()
        {
            // Main or battle is chosen only with a live connection, a successful login and role
            // info; otherwise a fresh LoginScene is loaded. A role still in the newbie battle
            // first requests that battle and switches scenes only when the reply arrives.
            if (MonoSingleton<MainClient>.instance.Connected && MonoSingleton<XRole>.instance.mIsLoginSuccess && MonoSingleton<XRole>.instance.RoleInfo != null)
            {
                var role = MonoSingleton<XRole>.instance;
                if (role.IsNewbieBattle())
                {
                    role.ReqStartBattle(XGameConfig.Instance.KNewbieBattleID, 0, (Msg.StartBattleA cb) =>
                    {
                        MonoSingleton<XRole>.instance.mCurBattleID = XGameConfig.Instance.KNewbieBattleID;
                        Director.Instance.ReplaceScene(new BattleScene(), TransitionType.BlackFade);
                    });
                }
                else
                {
                    Director.Instance.ReplaceScene(new MainScene(), TransitionType.BlackFade);
                }
            }
            else
            {
                Director.Instance.ReplaceScene(new LoginScene(), TransitionType.BlackFade);
            }
        }
        public override void OnEnterTransitionDidFinish()
        {
            UnityEngine.Debug.Log("登陆场景加载完成");
            sLoginMediator.Login();

            base.OnEnterTransitionDidFinish();
            
        }

        #region 场景结束释放资源调用
        /// <summary>
        /// 场景结束释放资源.
        /// </summary>
        public override void OnDestory()
        {
            base.OnDestory();
        }
        #endregion
    }




}
