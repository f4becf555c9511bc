using UnityEngine;
using UnityEngine.UI;

public class XSelectAlly : MonoBehaviour {
    public Button mBtnBack;

    // Use this for initialization
    void Start() {
        // Going back hides this panel and shows the campaign and the main menu again.
        mBtnBack.onClick.AddListener(() =>
        {
            gameObject.SetActive(false);
            XPlay.sXPlay.mXCampaign.gameObject.SetActive(true);
            XMenu.sXMenu.gameObject.SetActive(true);
        });
    }

    // Update is called once per frame
    void Update() {
        
    }
}
