/*
 * A panel whose back button hides it and re-shows the main menu and the play list parent.
 */
using UnityEngine;
using UnityEngine.UI;


public class XExpeditionSelectAlly : MonoBehaviour
{
    public Button mBtnBack;

	private void Start ()
    {
        mBtnBack.onClick.AddListener(() =>
        {
            gameObject.SetActive(false);
            XMenu.sXMenu.gameObject.SetActive(true);
            XPlay.sXPlay.mListParent.SetActive(true);
        });
    }
	
	// Update is called once per frame
	void Update ()
    {
		
	}

    #region 刷新界面
    public void RefreshInterfaceInfo()
    {

    }
    #endregion
}
