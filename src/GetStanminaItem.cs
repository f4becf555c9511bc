/*
 * Shows one stamina purchase option from a pve_energy record and sends a buy request when its
 * button is clicked. When disabled, it moves a shared "bgUp" object back to the end of its sibling
 * order if that object sits under "PopUp".
 */
using UnityEngine;
using UnityEngine.UI;

public class GetStanminaItem : MonoBehaviour
{

    public Texts mTittle;
    public Texts mEnergyCount;
    public Texts mBuyNeedCoin;
    public GameObject mBuyBtn;
    private Config.pve_energy.Types.Record mRecord;
    private GameObject mBgUp;
    private GameObject mPopUp;

    void Awake()
    {
        var mBuyButton = mBuyBtn.MakeSureExistComponent<Button>();
        mBuyButton.onClick.AddListener(() =>
        {
            // InitItem must have run first, since the request uses the stored record's Id.
            XRole.instance.ReqBuyPveEnergy(mRecord.Id, null);
        });
    }

    public void InitItem(Config.pve_energy.Types.Record record)
    {
        string strFmt = "{0} Stamina + {1} Bonus Stamina";
        string localKey = "BONUS_STAMINA";
        localKey = ZaldeVex.Translator.Instance.GetText(localKey, strFmt);

        mRecord = record;
        // Total stamina gained. For example, Base 60 and Add 10 show 70, with the title "60
        // Stamina + 10 Bonus Stamina".
        int count = record.Base + record.Add;
        mEnergyCount.text = count.ToString();
        mTittle.text = string.Format(localKey, record.Base, record.Add);
        mBuyNeedCoin.text = record.Price.ToString();
    }

    private void OnDisable()
    {
        // Both objects are found by name only while mBgUp is still null, then reused on later
        // disables.
        if (mBgUp == null)
        {
            mBgUp = GameObject.Find("bgUp");
            mPopUp = GameObject.Find("PopUp");
        }
        if (mBgUp.transform.parent == mPopUp.transform)
        {
            mBgUp.transform.SetAsLastSibling();
        }
    }
}
