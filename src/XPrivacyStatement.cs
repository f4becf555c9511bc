using UnityEngine;
using UnityEngine.UI;
using ZaldeVex;

/// <summary>
/// The privacy statement shown on the first start; accepting it is stored and the start goes on.
/// </summary>
public class XPrivacyStatement : MonoBehaviour
{
    public Button mBtnAccept;

    void Awake()
    {
        mBtnAccept.onClick.AddListener(OnAccept);
    }

    void OnAccept()
    {
        PlayerPrefs.SetInt(BoostScene.ISACCEPT, 1);
        Destroy(gameObject);
        LoginScene.GotoLoginOrMain();
    }
}
