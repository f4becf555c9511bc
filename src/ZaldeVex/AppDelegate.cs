using System;
using Msg;
using UnityEngine;

namespace ZaldeVex
{
    public class AppDelegate
    {
        public virtual bool ApplicationDidFinishLaunching()
        {
            Debug.LogFormat("Start Scene is {0}",Main.sStartSceneName);
            // The start scene name must match a class in the ZaldeVex namespace; Type.GetType
            // returns null when it does not.
            string sceneName = "ZaldeVex." + Main.sStartSceneName;
            Type sceneType = Type.GetType(sceneName);
            // The scene is created by reflection, so it needs a public parameterless constructor.
            object sceneInstance = sceneType.Assembly.CreateInstance(sceneName);

            ///切换Director当前场景成本级
            Director.Instance.ReplaceScene(sceneInstance as BaseScene);

            return true;
        }
        /// <summary>
        /// 当程序进入后台的时候
        /// </summary>
        public virtual void ApplicationDidEnterBackground()
        {
        }

        /// <summary>
        /// 当从后台切入前台的时候
        /// </summary>
        public virtual void ApplicationWillEnterForeground()
        {
        }

    }

}
