/*
 * Runs a popup that lets the player rename their role. The description line shows how many of 20
 * characters remain and is refreshed on every change to the input. Confirming sends a rename
 * request; its callback clears the field, shows a translated success tip and closes the form.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Msg;
using SUIFW;

public class ReNameUIForm : BaseUIForm
{
	public Button mCloseBtn;
	public Button mSureBtn;
    public InputField mInput;
    public Texts mDes;

    void Awake()
    {
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
		CurrentUIType.UIForms_Type = UIFormType.PopUp;
		CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;

        DesChange();

        mInput.onValueChanged.AddListener((value) =>
        {
            DesChange();
        });

        mSureBtn.onClick.AddListener(() =>
        {
            string newName = mInput.text;
            if (newName == string.Empty)
            {
                return;
            }
            ZaldeVex.MonoSingleton<XRole>.instance.ReqRoleRename(newName, (RoleRenameA a) =>
            {
                mInput.text = string.Empty;

                var str = "CONGRATULATIONS";
                str = ZaldeVex.Translator.Get(str,"ReName Success");
				AnimationEffect.ShowTips(str, null);

                CloseUIForm();
            });
        });

		// The close button is hidden here, so its click listener only takes effect if other code
		// shows the button again.
		mCloseBtn.gameObject.SetActive(false);
        mCloseBtn.onClick.AddListener(() =>
        {
            CloseUIForm();
        });
    }

    void DesChange()
    {
        int max = 20;
        int curCount = mInput.text.Length;
        // For example, 5 typed characters format the description with 15.
        int residue = max - curCount;

        var strFormat = "INPUT_NAME_DES";
        var strDefaultFormat = "max {0} characters";
        strFormat = ZaldeVex.Translator.Instance.GetText(strFormat, strDefaultFormat);
        mDes.text = string.Format(strFormat,residue);

    }

}
