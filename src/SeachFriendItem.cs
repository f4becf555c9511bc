/*
 * Drives the search row of the friends list. The search button requests another role's info using
 * the typed text and opens the player profile form with the result. The prompt line is filled with
 * the player's own role name.
 */
using UnityEngine;
using UnityEngine.UI;
using Msg;
using SUIFW;

public class SeachFriendItem : MonoBehaviour
{
    public InputField mInout;
    public Button mSeachBtn;
    public Button mShareBtn;
    public Texts mSeachDes;

    void Awake()
    {
        mSeachBtn.onClick.AddListener(() =>
        {
            ZaldeVex.MonoSingleton<XRole>.instance.ReqOtherRoleInfo(-1, mInout.text, otherRoleInfoA => {
                BaseUIForm uiForm = UIManager.GetInstance().ShowUIForms("XPlayerProfile");
                uiForm.InitUIForm(otherRoleInfoA.RoleInfo);
            });
        });

        mShareBtn.onClick.AddListener(() =>
        {
        });
        mSeachDes.text = string.Format(ZaldeVex.Translator.Get("ADD_FRIEND_PROMPT"), ZaldeVex.MonoSingleton<XRole>.instance.RoleInfo.Name);
    }

    private void ScrollCellIndex(int idx)
    {

    }
}
