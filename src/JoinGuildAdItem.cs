/*
 * Guild advert list cell whose button click listener and ScrollCellIndex handler both have empty
 * bodies.
 */
using UnityEngine;
using UnityEngine.UI;
using SUIFW;

public class JoinGuildAdItem : MonoBehaviour
{
    public Button mBtn;

    void Awake()
    {
        mBtn.onClick.AddListener(() =>
        {
        });
    }

    public void ScrollCellIndex(int index)
    {

    }
}
