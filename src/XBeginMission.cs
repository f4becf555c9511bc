/*
 * The back button hides this panel and shows XPlay's expedition ally selection panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class XBeginMission : MonoBehaviour
{
	public Button mBtnBack;

    void Start()
	{
		mBtnBack.onClick.AddListener (() => {
			gameObject.SetActive (false);
			XPlay.sXPlay.mXExpeditionSelectAlly.gameObject.SetActive (true);
		});
	}

    void Update()
    {
		
    }
}
