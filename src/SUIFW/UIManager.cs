using System.Collections.Generic;
using UnityEngine;

namespace SUIFW
{
    /// <summary>
    /// Opens and closes the forms. A form is the prefab Prefabs/UIForm/&lt;name&gt;, loaded once and
    /// kept under XCanvas's state node for its UIFormType. Open forms are kept in the order they
    /// were shown: a HideOther form hides every form shown before it until it closes, while the
    /// forms below a ReverseChange popup stay open behind its mask (lower forms keep receiving the
    /// notifications the popup posts, e.g. a guild tag chosen for the guild being created).
    /// </summary>
    public class UIManager : MonoBehaviour
    {
        const string KFormPath = "Prefabs/UIForm/";

        static UIManager sInstance;

        Dictionary<string, BaseUIForm> mAllForms = new Dictionary<string, BaseUIForm>();
        List<BaseUIForm> mShown = new List<BaseUIForm>();
        // Open forms that a later HideOther form hides.
        HashSet<BaseUIForm> mHidden = new HashSet<BaseUIForm>();

        public static UIManager GetInstance()
        {
            if (sInstance == null)
            {
                sInstance = ScriptNode().AddComponent<UIManager>();
            }
            return sInstance;
        }

        /// <summary>
        /// The object that holds the SUIFW managers: the Canvas's "_ScriptMgr", or one made for
        /// them (the guild forms look "_ScriptMgr" up by name).
        /// </summary>
        internal static GameObject ScriptNode()
        {
            GameObject go = GameObject.Find("_ScriptMgr");
            if (go == null)
            {
                go = new GameObject("_ScriptMgr");
                DontDestroyOnLoad(go);
            }
            return go;
        }

        void Awake()
        {
            sInstance = this;
        }

        /// <summary>
        /// Loads the form if needed and shows it on top; returns it after its Awake has run, or
        /// null when there is no such form.
        /// </summary>
        public BaseUIForm ShowUIForms(string formName)
        {
            BaseUIForm form = LoadForm(formName);
            if (form == null)
            {
                return null;
            }
            // The canvas state may have changed since the form was last shown.
            Transform parent = StateNode(form.CurrentUIType.UIForms_Type);
            if (parent != null && form.transform.parent != parent)
            {
                form.transform.SetParent(parent, false);
            }
            mShown.Remove(form);
            mHidden.Remove(form);
            mShown.Add(form);
            UpdateHidden();
            form.Display();
            return form;
        }

        /// <summary>
        /// Closes the form named by its class name or mFullFormName; the forms it hid come back.
        /// </summary>
        public void CloseUIForms(string formName)
        {
            BaseUIForm form;
            if (string.IsNullOrEmpty(formName) || !mAllForms.TryGetValue(formName, out form) || !mShown.Remove(form))
            {
                return;
            }
            bool wasHidden = mHidden.Remove(form);
            if (form != null && !wasHidden)
            {
                form.Hiding();
            }
            UpdateHidden();
            BaseUIForm top = TopPopup();
            if (top != null)
            {
                UIMaskMgr.GetInstance().SetMaskWindow(top.gameObject, top.CurrentUIType.UIForm_LucencyType);
            }
        }

        /// <summary>
        /// Closes every open form.
        /// </summary>
        public void CloseUIFormsOfState()
        {
            BaseUIForm[] forms = mShown.ToArray();
            mShown.Clear();
            for (int i = forms.Length - 1; i >= 0; i--)
            {
                if (forms[i] != null && !mHidden.Contains(forms[i]))
                {
                    forms[i].Hiding();
                }
            }
            mHidden.Clear();
        }

        internal bool IsShown(string formName)
        {
            return mShown.Exists(f => f != null && f.mFullFormName == formName);
        }

        BaseUIForm LoadForm(string formName)
        {
            if (string.IsNullOrEmpty(formName))
            {
                return null;
            }
            BaseUIForm form;
            if (mAllForms.TryGetValue(formName, out form) && form != null)
            {
                return form;
            }
            int cut = formName.IndexOf(BaseUIForm.KMultiObjSeparator);
            string prefabName = cut < 0 ? formName : formName.Substring(0, cut);
            GameObject go = BundleMgr.instance.LoadBundleAsset<GameObject>(KFormPath + prefabName, StateNode(UIFormType.PopUp));
            if (go == null)
            {
                Debug.LogError("UIManager: no form prefab " + KFormPath + prefabName);
                return null;
            }
            go.name = formName;
            // Its Awake sets CurrentUIType, which the showing needs.
            go.SetActive(true);
            form = go.GetComponent<BaseUIForm>();
            if (form == null)
            {
                Debug.LogError("UIManager: no BaseUIForm on " + KFormPath + prefabName);
                Destroy(go);
                return null;
            }
            form.mFullFormName = formName;
            mAllForms[formName] = form;
            return form;
        }

        // Hides the forms shown before the last open HideOther form and brings back the others.
        void UpdateHidden()
        {
            mShown.RemoveAll(f => f == null);
            mHidden.RemoveWhere(f => f == null);
            int last = mShown.FindLastIndex(f => f.CurrentUIType.UIForms_ShowMode == UIFormShowMode.HideOther);
            BaseUIForm[] forms = mShown.ToArray();
            for (int i = 0; i < forms.Length; i++)
            {
                if (i < last)
                {
                    if (mHidden.Add(forms[i]))
                    {
                        forms[i].Hiding();
                    }
                }
                else if (mHidden.Remove(forms[i]))
                {
                    forms[i].Redisplay();
                }
            }
        }

        BaseUIForm TopPopup()
        {
            for (int i = mShown.Count - 1; i >= 0; i--)
            {
                if (!mHidden.Contains(mShown[i]) && mShown[i].CurrentUIType.UIForms_Type == UIFormType.PopUp)
                {
                    return mShown[i];
                }
            }
            return null;
        }

        static Transform StateNode(UIFormType type)
        {
            XCanvas canvas = XCanvas.Instance;
            if (canvas == null)
            {
                return null;
            }
            switch (type)
            {
                case UIFormType.Normal:
                    return canvas.GetNormalStateNode();
                case UIFormType.Fixed:
                    return canvas.GetFixedStateNode();
                default:
                    return canvas.GetPopupStateNode();
            }
        }
    }
}
