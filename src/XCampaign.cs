/*
 * Every button in mListBtn gets the same listener, which replaces the current scene with a newly
 * built ZaldeVex MainScene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class XCampaign : MonoBehaviour
{
    public List<Button> mListBtn = new List<Button>();

    // Start is called before the first frame update
    void Start()
    {
        for (int i = 0; i < mListBtn.Count; i++) {
            {
                int j = i;
                mListBtn[j].onClick.AddListener(() => {
                    // A new MainScene object is created on every click.
                    ZaldeVex.Director.Instance.ReplaceScene(new ZaldeVex.MainScene());
                });
            }
        }
    }
}
