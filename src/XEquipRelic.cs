using UnityEngine;
using UnityEngine.UI;
using SUIFW;

/// <summary>
/// Picks a relic for an empty relic slot of the current team (the relic twin of XAddCard): rows
/// XItemLine_EquipRelics over the packaged relics; a tap (XItem.OnClick_InEquipRelics) sends
/// ChangeFormationR and then closes this and refreshes the screen that opened it.
/// </summary>
public class XEquipRelic : BaseUIForm
{
    public static XEquipRelic sXEquipRelic;
    [HideInInspector]
    public TPosition mTPosition;
    public LoopVerticalScrollRect mLVS;
    public Button mBtnBack;
    [HideInInspector]
    public int mSelectedIndex;

    private void Awake()
    {
        sXEquipRelic = this;
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Pentrate;
        mBtnBack.onClick.AddListener(CloseUIForm);
    }

    public void Refresh(int index, TPosition tPosition)
    {
        mTPosition = tPosition;
        mSelectedIndex = index;
        // Three relics a row: 7 relics give 3 rows.
        mLVS.totalCount = (XCards.sXCards.mListPackageRelicsCard.Count + 2) / 3;
        mLVS.RefillCells();
    }

    public void Close()
    {
        CloseUIForm();
    }

    /// <summary>
    /// Redraws the relic slots of the team screen or of the own profile.
    /// </summary>
    public void CloseRefresh()
    {
        XTeamFormation formation = null;
        switch (mTPosition)
        {
            case TPosition.EPlayerProfile:
                formation = XPlayerProfile.sXPlayerProfile.mXTeamFormation;
                break;
            case TPosition.TeamInterface:
                formation = XTeams.sXTeams.mXTeamFormation;
                break;
        }
        if (formation != null)
        {
            formation.RefreshRelics(true, 0, null);
            formation.AddEventRelics();
            formation.AddEventRelicsItem();
        }
    }
}
