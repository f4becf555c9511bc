/*
 * Popup form for a random upgrade bonus. The first button shows a percentage drawn from a fixed
 * table, then hides itself and shows the redraw and accept buttons. Redraw draws again. Accept
 * sends the upgrade request for the first hero-detail grid item with the selected ids; on the
 * reply it refreshes and shows the hero details and hides this form.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using SUIFW;
using ZaldeVex;

/// <summary>
/// 测试你的命运
/// </summary>
public class XTestYourFate : BaseUIForm
{

    public Text mPercent; //初始百分比
    public Button mBtnTestYourFate; //测试你的命运按钮
    public Button mBtnDrawAgain; //重抽
    public Text mDrawAgainCost; //重抽花费
    public Button mBtnAcceptFate; //接受命运
    public GameObject mParentBtn; //重抽和接受命运父级

    private int[] mArrValue = new int[] { 5, 10, 15, 50, 100, 200, 250, 300 }; //随机抽取的百分比

    void Awake()
    {
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.ReverseChange;
        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.Lucency;
    }

    void Start()
    {
        mBtnTestYourFate.onClick.AddListener(TestYourFate);
        mBtnDrawAgain.onClick.AddListener(DrawAgain);
        mBtnAcceptFate.onClick.AddListener(AcceptFate);
    }

    private void TestYourFate()
    {
        // Random.Range with int arguments excludes the upper bound, so any of the eight table
        // entries can be picked. The result shows as text like "+50%".
        mPercent.text = "+" + mArrValue[UnityEngine.Random.Range(0, mArrValue.Length)].ToString() + "%";
        mPercent.transform.parent.gameObject.SetActive(true);
        mParentBtn.SetActive(true);
        mBtnTestYourFate.gameObject.SetActive(false);
    }

    private void DrawAgain()
    {
        mPercent.text = "+" + mArrValue[UnityEngine.Random.Range(0, mArrValue.Length)].ToString() + "%";
    }

    private void AcceptFate()
    {
        MonoSingleton<XRole>.instance.ReqUpgradeItem(XheroDetails.sXHeroDetails.mListXHeroDetailsGrid[0].mItem, XPowerUpHero.sXPowerUpHero.mListSelectId, new System.Collections.Generic.List<int>(), (Msg.UpgradeItemA cb) =>
        {
            XheroDetails.sXHeroDetails.RefreshInterfaceInfo();
            gameObject.SetActive(false);
            XheroDetails.sXHeroDetails.gameObject.SetActive(true);
        });
    }
}
