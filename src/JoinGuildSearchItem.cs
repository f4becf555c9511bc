/*
 * Guild search cell. Clicking the button sends the typed text as a clan search through XRole, and
 * the reply's clan data initialises a newly shown GuildUIForm. ScrollCellIndex does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using Msg;
using SUIFW;

public class JoinGuildSearchItem : MonoBehaviour
{
    public InputField mSeachInput;
    public Button mSeachBtn;

    void Awake()
    {
        mSeachBtn.onClick.AddListener(() =>
        {
            string clanName = mSeachInput.text;
            XRole.instance.ReqClanSearch(clanName, (ClanSearchA guild) =>
            {
                BaseUIForm mBaseUIForm = UIManager.GetInstance().ShowUIForms("GuildUIForm");
                mBaseUIForm.InitUIForm(guild.Clan);
            });
        });
    }

    public void ScrollCellIndex(int index)
    {

    }
}
