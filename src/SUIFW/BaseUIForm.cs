using UnityEngine;
using Google.Protobuf;

namespace SUIFW
{
    /// <summary>
    /// Base of every form UIManager opens. Forms set CurrentUIType in their Awake; UIManager calls
    /// Display, Hiding and Redisplay as forms open and close around them.
    /// </summary>
    public class BaseUIForm : MonoBehaviour
    {
        /// <summary>
        /// Separates the prefab name from the copy number in the names UIFormNameForMultiObj makes.
        /// </summary>
        public const char KMultiObjSeparator = '#';

        UIType mCurrentUIType = new UIType();

        /// <summary>
        /// The name UIManager knows this form by: the prefab name, or a name from
        /// UIFormNameForMultiObj for one of several copies.
        /// </summary>
        public string mFullFormName;

        public UIType CurrentUIType { get { return mCurrentUIType; } }

        /// <summary>
        /// A name for another copy of the form: the first "name#n" not open now, so closed copies
        /// are reused. The prefab is the part before '#'.
        /// </summary>
        public static string UIFormNameForMultiObj(string formName)
        {
            int i = 0;
            while (UIManager.GetInstance().IsShown(formName + KMultiObjSeparator + i))
            {
                i++;
            }
            return formName + KMultiObjSeparator + i;
        }

        public virtual void Display()
        {
            Show();
        }

        public virtual void Hiding()
        {
            gameObject.SetActive(false);
            if (mCurrentUIType.UIForms_Type == UIFormType.PopUp)
            {
                UIMaskMgr.GetInstance().CancelMaskWindow();
            }
        }

        public virtual void Redisplay()
        {
            Show();
        }

        public virtual void InitUIForm(object obj)
        {
        }

        public virtual void InitUIForm(IMessage message)
        {
        }

        public void CloseUIForm()
        {
            UIManager.GetInstance().CloseUIForms(string.IsNullOrEmpty(mFullFormName) ? GetType().Name : mFullFormName);
        }

        public void CloseUIFormForMultiObj()
        {
            CloseUIForm();
        }

        protected BaseUIForm OpenUIForm(string formName)
        {
            return UIManager.GetInstance().ShowUIForms(formName);
        }

        // Display and Redisplay share this, so an override of one never runs from the other.
        void Show()
        {
            gameObject.SetActive(true);
            if (mCurrentUIType.UIForms_Type == UIFormType.PopUp)
            {
                UIMaskMgr.GetInstance().SetMaskWindow(gameObject, mCurrentUIType.UIForm_LucencyType);
            }
        }
    }
}
