/*
 * Team confirmation panel. Back returns to the ally selection panel, and Battle loads the "map1"
 * scene.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Msg;
using SUIFW;
using ZaldeVex;
using Config;
using Random = UnityEngine.Random;
using UnityEngine.SceneManagement;


public class XFormYourTeam : MonoBehaviour
{
    public Button mBtnBack;
    public Button mBtnBattle;

	void Start ()
    {
        mBtnBack.onClick.AddListener(() =>
        {
            gameObject.SetActive(false);
            XPlay.sXPlay.mSelectAlly.SetActive(true);
        });
        mBtnBattle.onClick.AddListener(() =>
        {
            // LoadScene's default single mode unloads the current scene, including this panel.
            SceneManager.LoadScene("map1");
        });
    }
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
