/*
 * Wires the play menu: campaign and expedition entry, a back button, and two bobbing arrows that
 * switch between two adventure pages, with OpenLv opening ally selection.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class XPlay : MonoBehaviour
{
    public static XPlay sXPlay;

    public Button mBtnCampaign;
    public Button mBtnExpedition;

    public XCampaign mXCampaign;
    public GameObject mListParent;

    public Button mBtnLeftArrow;
    public Button mBtnRightArrow;
    public Button mBtnBack;

    public GameObject mAdventureOne;
    public GameObject mAdventureTwo;

    public Button mBtnLv;
    public GameObject mSelectAlly;

    public XFormYourTeam mXFormYourTeam;

    public XExpeditionSelectAlly mXExpeditionSelectAlly;
    public XBeginMission mXBeginMission;

    private void Awake()
    {
        // Set before Start wires the buttons, so other scripts can reach this instance.
        sXPlay = this;
    }

    static UnityEngine.Events.UnityAction anc;
    // Start is called before the first frame update
    void Start()
    {
        // Campaign hides the entry list and shows the campaign view with only the left arrow.
        mBtnCampaign.onClick.AddListener(() =>
        {
            mListParent.SetActive(false);
            mXCampaign.gameObject.SetActive(true);
            mBtnLeftArrow.gameObject.SetActive(true);
        });

        // Each arrow bobs 46 units inward and back in 0.4 s steps, looping forever.
        mBtnLeftArrow.transform.DOLocalMoveX(mBtnLeftArrow.transform.localPosition.x + 46, 0.4f).SetLoops(-1,LoopType.Yoyo);
        mBtnRightArrow.transform.DOLocalMoveX(mBtnRightArrow.transform.localPosition.x - 46, 0.4f).SetLoops(-1,LoopType.Yoyo);

        // The left arrow shows the second adventure page and swaps which arrow is visible; the
        // right arrow does the reverse.
        mBtnLeftArrow.onClick.AddListener(() =>
        {
            mAdventureOne.gameObject.SetActive(false);
            mAdventureTwo.gameObject.SetActive(true);
            mBtnLeftArrow.gameObject.SetActive(false);
            mBtnRightArrow.gameObject.SetActive(true);
        });

        mBtnRightArrow.onClick.AddListener(() =>
        {
            Debug.Log("我是右箭头");
            mAdventureOne.gameObject.SetActive(true);
            mAdventureTwo.gameObject.SetActive(false);
            mBtnLeftArrow.gameObject.SetActive(true);
            mBtnRightArrow.gameObject.SetActive(false);
        });

        // Back returns to the entry list and hides both arrows.
        mBtnBack.onClick.AddListener(() =>
        {
            Debug.Log("我是返回");
            mXCampaign.gameObject.SetActive(false);
            mListParent.SetActive(true);
            mBtnLeftArrow.gameObject.SetActive(false);
            mBtnRightArrow.gameObject.SetActive(false);
        });

        mBtnLv.onClick.AddListener(() => {
        });

        // Expedition hides the main menu, opens ally selection and refreshes it after activating
        // it.
        mBtnExpedition.onClick.AddListener(() =>
        {
            mListParent.SetActive(false);
            XMenu.sXMenu.gameObject.SetActive(false);
            mXExpeditionSelectAlly.gameObject.SetActive(true);
            mXExpeditionSelectAlly.RefreshInterfaceInfo();
        });
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OpenLv()
    {
        // Shows ally selection while hiding the main menu and both arrows.
        mSelectAlly.SetActive(true);
        XMenu.sXMenu.gameObject.SetActive(false);
        mBtnLeftArrow.gameObject.SetActive(false);
        mBtnRightArrow.gameObject.SetActive(false);
    }
}
