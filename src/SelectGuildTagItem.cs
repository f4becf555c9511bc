/*
 * Drives one row of four guild tag buttons. ScrollCellIndex stores the row index, and for each
 * slot it shows the tag sprite at row times four plus the slot, or hides the icon when that index
 * is past the atlas's last sprite. A click closes the tag picker and posts the chosen tag index as
 * a notification.
 */
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;

public class SelectGuildTagItem : MonoBehaviour
{
    public Images[] mSelctImages;
    public Images[] mTagIcon;
    public Button[] mTagBtn;
    private Sprite[] mGuildTagSprites;
    /// <summary>
    /// Holds the number of tag sprites in the atlas.
    /// </summary>
    private int mNationsCount;
    private int mCurIndex = -1;

    void Awake()
    {
        SpriteAtlas sp = Resources.Load<SpriteAtlas>("SpriteAtlas/GuildTag");
        mGuildTagSprites = new Sprite[sp.spriteCount];
        sp.GetSprites(mGuildTagSprites);

        mNationsCount = mGuildTagSprites.Length;

        for(var i = 0; i < mTagIcon.Length; ++i)
        {
            var index = i;
            mTagBtn[i].onClick.AddListener(() =>
            {
                XDebug.Log("ScrollCellIndex :" + mCurIndex + "mTagBtn:" + index);
                // For example, row 2, slot 3 gives tag 11.
                var tagIndex = mCurIndex * 4 + index;
                SUIFW.UIManager.GetInstance().CloseUIForms("SelectGuildTagUIForm");

                UINotificationCenter.Instance().PostNotification((int)XEventId.XEventId_CreateGuildSelctTag, this, new SelectGuildTag { mGuildTagSpritesID = tagIndex });
            });
        }
    }

    public void ScrollCellIndex(int index)
    {
        mCurIndex = index;
        for (var i = 0; i < 4; ++i)
        {
            var tagIndex = index * 4 + i;
            if (tagIndex > mNationsCount - 1)
            {
                mTagIcon[i].enabled = false;
                continue;
            }

            if(mTagIcon[i].enabled == false)
            {
                mTagIcon[i].enabled = true;
            }

            // Sprite names are built as "tag0" followed by the index, so tag 11 loads "tag011".
            mTagIcon[i].sprite = ZaldeVex.MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/GuildTag","tag0" + tagIndex);
        }
    }
}
