/*
 * First scene of the startup flow. OnCreate logs the storage paths and prepares the shared audio
 * controller, the settings and the login button hooks. It lowers quality settings on low-memory
 * devices and marks the scene to move on by itself. Half a second after the entry transition ends,
 * EnterNextScene runs. It shows the privacy statement if that has not been accepted; otherwise it
 * hands off to LoginScene.GotoLoginOrMain.
 */
using System;
using UnityEngine;


namespace ZaldeVex
{
    public class BoostScene : BaseScene
    {
        ///检查文件是否接受隐私条款存储Key
        public static string ISACCEPT = "ISACCEPT";

        //服务器地区区分枚举
        public enum TServerArea
        {
            //全球版--AppsFlyer
            EServerArea_Global,

            //中国发布版-友盟
            EServerArea_ChinaRelease,

            //中国开发版-调试才用
            EServerArea_ChinaDev,

            //测试版
            EServerArea_Test
        }
        //服务器地区区分
        public static TServerArea mServerArea;
        //静态加载LOGO音乐
        public static GameObject sAudioController = null;
        public bool mIsDirectGoToNext;
        public override SceneType Type()
        {
            return SceneType.EScene_Boost;
        }

        public override string Name()
        {

            return "BoostScene";
        }

        public void LoadInstanceOnReboot()
        {
            //加载实例需要的数据
            if (sAudioController == null)
            {
                sAudioController = UnityEngine.Object.Instantiate(Resources.Load("Boost/AudioController")) as GameObject;
                UnityEngine.Object.DontDestroyOnLoad(sAudioController);
            }
            if (sAudioController)
            {
                AudioController.StopMusic();
            }
            else
            {
                XDebug.LogError("sAudioController is null");
            }
            XSetting.Instance().Refresh();

            // Each login button is wired only when an object with that name exists in the loaded
            // scene.
            if (GameObject.Find("TouristsLogin") != null)
            {
                EventTriggerListener.Get(GameObject.Find("TouristsLogin").gameObject).onClick += delegate ()
                {
                    //游客登入
                    LoginScene.GotoLoginOrMain();
                };
            }
            if (GameObject.Find("WeChatLogin") != null)
            {
                EventTriggerListener.Get(GameObject.Find("WeChatLogin").gameObject).onClick += delegate ()
                {
                    //微信
                    Debug.Log("微信登录");
                    OnClickWeiXin();
                };
            }
            if (GameObject.Find("FacebookLogin") != null)
            {
                EventTriggerListener.Get(GameObject.Find("FacebookLogin").gameObject).onClick += delegate ()
                {
                    //facebook
                    Debug.Log("Facebook登录");
                    OnClickFacebook();
                };
            }
            TimingConst _timingConst = MonoSingleton<TimingConst>.instance;
        }

        public void OnClickWeiXin()
        {
        }
        public void OnClickFacebook()
        {
        }

        private void Login()
        {
        }

        public override void OnCreate()
        {
            XDebug.Log("PERSISTENT_PATH: " + Application.persistentDataPath);
            XDebug.Log("RESOURCE_PATH: " + ResourcePath.ReadWritePath);
            XDebug.Log("STREAMING_PATH: " + Application.streamingAssetsPath);

            // -----Logo---
            LoadInstanceOnReboot();
            base.OnCreate();
            // systemMemorySize is in megabytes. Under 512, the frame rate is capped at 30,
            // antialiasing drops to 2x and textures load at half resolution.
            if (SystemInfo.systemMemorySize < 512)
            {
                Application.targetFrameRate = 30;
                QualitySettings.antiAliasing = 2;
                QualitySettings.masterTextureLimit = 1;
            }
            GameObject _uiRootObj = GameObject.Find("UI Root");

            mIsDirectGoToNext = true;
            // The server area is set to the global setting on every boot.
            mServerArea = TServerArea.EServerArea_Global;
        }

        public override void OnEnterTransitionDidFinish()
        {
            base.OnEnterTransitionDidFinish();
            XDebug.Log("Boost场景加载完成");
            // The flag is read when the timer fires, so clearing mIsDirectGoToNext within the half
            // second stops the automatic move on.
            vp_Timer.In(0.5f, delegate ()
            {
                if (mIsDirectGoToNext)
                {
                    EnterNextScene();
                }
            });


        }

        public void EnterNextScene()
        {
            XDebug.Log("开始进入Login场景");
            int _isagree = PlayerPrefs.GetInt(ISACCEPT);
            // GetInt returns 0 for a key that was never written, so a first launch shows the
            // privacy statement under the Canvas object.
            if (_isagree == 0)
            {
                Transform parent = GameObject.Find("Canvas").transform;
                GameObject _childObj = UnityEngine.Object.Instantiate<GameObject>(UnityEngine.Resources.Load<GameObject>("Prefabs/UIForm/XPrivacyStatement"), parent);
            }
            else
            {
                LoginScene.GotoLoginOrMain();
            }

        }
        void OnUpdateResourceFinished(bool isComplate)
        {
        }

    }

}
