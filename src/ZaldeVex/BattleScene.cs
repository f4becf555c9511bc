/*
 * Scene object for battles, run by the Director through its lifecycle overrides. OnCreate moves
 * the top bar under the fixed UI root, starts the battle music and shows the opaque start mask. It
 * also closes the support form and catalyst synthesis and switches the canvas state. After the
 * entry transition, the battle prefab is loaded under the fixed state node and a FightManager and
 * a CameraManager are ensured. OnDestory and the static OnExitBattleScene both cancel every
 * vp_Timer, empty the object pool and destroy the fight manager and the end-battle form.
 */
using System;
using ZaldeVex;
using Config;
using SUIFW;
using UnityEngine;


namespace ZaldeVex
{
    public class BattleScene : BaseScene
    {
        public static float sLoginWaitSecondsCauseError = 0;
        
        private Transform mBattleCanvas;
        
        public override SceneType Type()
        {
            return SceneType.EScene_Battle;
        }


        public override string Name()
        {
            return "01_test";
        }

        public override void OnCreate()
        {
            base.OnCreate();
            SetBgUp();
            XSoundConst.PlayMusic("BattleBg");
            //战场开始遮罩显示
            Images _startBattleImg = XCanvas.Instance.mStartBattleMask;
            _startBattleImg.alpha = 1;
            _startBattleImg.gameObject.SetActive(true);
            /// 3. 保证支援UI是关闭的
            UIManager.GetInstance().CloseUIForms("SupportUIForm");
            if (XCatelystSynthesis.sXCatelystSynthesis != null)
            {
                XCatelystSynthesis.sXCatelystSynthesis.EventBack();
            }
            XCanvas.Instance.SetState(TCanvasState.Battle);

            #region 调试释放上个场景资源
            // A TestCanvas left by a different start scene is destroyed. When the game was started
            // from this scene, it is kept.
            if (Main.sStartSceneName != Name())
            {
                GameObject _uiCanvas = GameObject.Find("TestCanvas");
                if (_uiCanvas != null)
                {
                    UnityEngine.Object.Destroy(_uiCanvas);
                }
            }
            #endregion
        }

        //设置UI根节点
        void SetBgUp()
        {
            GameObject _bgUp = GameObject.Find("bgUp");
            GameObject _popup = GameObject.Find("PopUp");
            if (_bgUp == null)
                return;
            Transform _UIRoot = XCanvas.Instance.m__FixedMain;
            if (_bgUp.transform.parent != _UIRoot)
            {
                // The object is reparented only when it is not already under the root; without a
                // bgUp object the method does nothing.
                _bgUp.transform.SetParent(_UIRoot);
            }
        }
        
        #region 进入场景过度完成调用

        public override void OnEnterTransitionDidFinish()
        {
            base.OnEnterTransitionDidFinish();

            GameObject _bottomProgState = XCanvas.Instance.GetFixedStateNode().gameObject;
            if (_bottomProgState)
            {
                /// 加载战斗场景
                string _battleName = "Prefabs/Battle/Battle";
                GameObject _obj = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>(_battleName, _bottomProgState.transform, null);
                // Made the first sibling so it draws behind the other children of the fixed state
                // node.
                _obj.transform.SetAsFirstSibling();
                BattleUI _battleUI = _obj.transform.Find("BattleUI").GetComponent<BattleUI>();
                FightManager _fightMng = _obj.MakeSureExistComponent<FightManager>();
            }

            GameObject _cameraObj = Camera.main.gameObject;
            _cameraObj.MakeSureExistComponent<CameraManager>();
        }

        #endregion

        #region 场景结束释放资源调用
        /// <summary>
        /// 场景结束释放资源.
        /// </summary>
        public override void OnDestory()
        {
            Debug.Log("BattleScene OnDestroy");
            base.OnDestory();
            vp_Timer.CancelAll();
            GameObjPool.instance.ClearQue();
            FightManager.DestroyMyself();
            EndBattleUIForm.DestroyMyself();
        }
        #endregion

        #region 场景释放资源 接口型
        /// <summary>
        /// Does the same cleanup as OnDestory but skips the base teardown, and can be called
        /// without a scene instance.
        /// </summary>
        public static void OnExitBattleScene(int errCode)
        {
            vp_Timer.CancelAll();
            GameObjPool.instance.ClearQue();
            
            FightManager.DestroyMyself();
            EndBattleUIForm.DestroyMyself();
        }
        #endregion
    }
}
