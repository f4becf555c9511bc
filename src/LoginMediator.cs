/*
 * Drives a loading/login screen. On wake it loads two logo sprites from asset bundles, applies the
 * saved language and shows the matching logo. Each frame it eases a fill bar toward
 * XRole.instance.mNextFill and shows the progress as a percentage. Login hands off to XRole's
 * relogin from the login scene.
 */
using UnityEngine;
using System.Collections;
using ZaldeVex;
using UnityEngine.UI;
using System.Collections.Generic;

public class LoginMediator : MonoBehaviour {

    public Text mStatus;
    public Text mFillText;
    public Images mFillAmount;
    public Images mLogo;

    private Sprite[] sprite;
    private int GoogleState = 0;

    private bool mIsLoginSuccess = false;

    private const string KLanguage = "Language";

    void Awake()
    {
        // The logo is moved only at this exact screen resolution; every other size keeps the
        // layout position.
        if (Screen.width == 1125 && Screen.height == 2436)
        {
            mLogo.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 655);
        }
        string imagePath = "Images/MainImage/{0}";
        Sprite logoZhCn =  BundleMgr.instance.LoadBundleAsset<Sprite>(string.Format(imagePath, "logo_ZhCn"));
        Sprite logoEn =  BundleMgr.instance.LoadBundleAsset<Sprite>(string.Format(imagePath, "logo_En"));
        // Index 0 holds the ZhCn logo and index 1 the En logo, and SetLanguage relies on that
        // order.
        sprite = new Sprite[] { logoZhCn, logoEn };

        SetLanguage();
        mStatus.enabled = false;

    }

    private void Update()
    {
        // Lerp by deltaTime*10 closes that share of the remaining gap each frame, about a sixth at
        // 60 fps, so the bar eases in rather than jumping.
        mFillAmount.fillAmount = Mathf.Lerp(mFillAmount.fillAmount, XRole.instance.mNextFill, Time.deltaTime * 10);
        // N0 rounds to whole numbers, so a fill of 0.456 shows as 46%.
        mFillText.text = "LOADING " + string.Format("{0:N0}%", mFillAmount.fillAmount * 100);
    } 

    public void Login()
    {
        XRole.instance.Relogin(XRole.TLoginFrom.ELoginFrom_LoginScene);
    }

    #region Google应用内评论
    IEnumerator GooleLoading()
    {
        Debug.Log("跳出阻塞");
        yield return null;
    }
    #endregion

    public static void InitLanguage()
    {
        Translator.Instance.SetCurrentLanguage(TLanguageIndex.En);
        PlayerPrefs.SetInt(KLanguage, 1);
    }

    void SetLanguage()
    {
        if (!PlayerPrefs.HasKey(KLanguage))
            InitLanguage();
        // This is always true after the call above, since InitLanguage writes the key.
        if (PlayerPrefs.HasKey(KLanguage))
        {
            int nLanguage = PlayerPrefs.GetInt(KLanguage);
            Translator.Instance.SetCurrentLanguage((TLanguageIndex)nLanguage);

            // Any language other than ZhCn gets the En logo, and a null sprite leaves the current
            // logo in place.
            if (nLanguage == (int)TLanguageIndex.ZhCn)
            {
                if (sprite[0] != null)
                {
                    mLogo.sprite = sprite[0];
                }
            }
            else
            {
                if (sprite[1] != null)
                {
                    mLogo.sprite = sprite[1];
                }
            }
        }
    }
}
