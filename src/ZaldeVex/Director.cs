/*
 * Swaps the running BaseScene for another, either at once or, with a transition, through a
 * coroutine on a hidden runner object. A swap calls the old scene's OnExitTransitionDidStart and
 * then its OnDestory. It then loads the new scene's Unity scene unless that scene is already
 * active, makes the new scene RunningScene and calls its OnCreate. Its OnEnterTransitionDidFinish
 * comes last.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace ZaldeVex
{
    /// <summary>
    /// Runs one scene at a time and replaces it, optionally through a fade.
    /// </summary>
    public class Director
    {
        private const float KFadeTime = 0.3f;
        private static Director sInstance;
        private DirectorRunner mRunner;

        public static Director Instance
        {
            get
            {
                if (sInstance == null)
                {
                    sInstance = new Director();
                }
                return sInstance;
            }
        }

        public BaseScene RunningScene { get; private set; }

        public void ReplaceScene(BaseScene scene, TransitionType transition = TransitionType.Null)
        {
            if (transition == TransitionType.Null)
            {
                ExitRunning();
                EnterNext(scene);
                scene.OnEnterTransitionDidFinish();
                return;
            }
            if (mRunner == null)
            {
                GameObject _obj = new GameObject("Director");
                Object.DontDestroyOnLoad(_obj);
                mRunner = _obj.AddComponent<DirectorRunner>();
            }
            // Director is a plain class, so its coroutines need a MonoBehaviour to run on. The
            // runner object is made once and kept through scene loads, so the LoadScene inside
            // IE_Replace does not destroy it and stop the coroutine midway.
            mRunner.StartCoroutine(IE_Replace(scene));
        }

        private IEnumerator IE_Replace(BaseScene scene)
        {
            ExitRunning();
            // Every non-Null transition type gets the same timing. The next scene is entered 0.3 s
            // after the old one starts exiting, and it is told its transition finished 0.3 s after
            // that.
            yield return new WaitForSeconds(KFadeTime);
            EnterNext(scene);
            yield return new WaitForSeconds(KFadeTime);
            scene.OnEnterTransitionDidFinish();
        }

        private void ExitRunning()
        {
            if (RunningScene != null)
            {
                RunningScene.OnExitTransitionDidStart();
            }
        }

        private void EnterNext(BaseScene scene)
        {
            if (RunningScene != null)
            {
                RunningScene.OnDestory();
            }
            // The start scene is already loaded; no other scene is loaded twice in a row.
            if (SceneManager.GetActiveScene().name != scene.Name())
            {
                SceneManager.LoadScene(scene.Name());
            }
            RunningScene = scene;
            scene.OnCreate();
        }

        private class DirectorRunner : MonoBehaviour
        {
        }
    }
}
