namespace ZaldeVex
{
    /// <summary>
    /// A game scene as the Director runs it: created, entered, exited and destroyed.
    /// </summary>
    public abstract class BaseScene
    {
        public virtual SceneType Type()
        {
            return SceneType.EScene_Null;
        }

        /// <summary>
        /// Name of the Unity scene this scene loads.
        /// </summary>
        public virtual string Name()
        {
            return string.Empty;
        }

        public virtual void OnCreate()
        {
        }

        public virtual void OnEnterTransitionDidFinish()
        {
        }

        public virtual void OnExitTransitionDidStart()
        {
        }

        public virtual void OnDestory()
        {
        }
    }
}
