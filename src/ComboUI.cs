using DG.Tweening;
using UnityEngine;

/// <summary>
/// The "COMBO xN" pop-up of a turn (pooled Prefabs/Battle/ComboUI). It fades itself out after a
/// moment but stays owned by GridManager until ManualHide gives it back to the pool.
/// </summary>
public class ComboUI : MonoBehaviour
{
    public Texts mComboLabel;

    Sequence mSeq;

    public void Show(int combo)
    {
        _Kill();
        gameObject.SetActive(true);
        mComboLabel.text = string.Format(ZaldeVex.Translator.Get("COMBOFMT", "COMBO x{0}"), combo);
        transform.localScale = Vector3.one * 0.5f;
        mSeq = DOTween.Sequence();
        mSeq.Append(transform.DOScale(1.2f, 0.2f).SetEase(Ease.OutBounce))
            .Append(transform.DOScale(1f, 0.1f))
            .InsertCallback(1.3f, () => { gameObject.SetActive(false); });
    }

    public void ManualHide()
    {
        _Kill();
        GameObjPool.instance.Push(gameObject);
    }

    void _Kill()
    {
        if (mSeq != null)
        {
            mSeq.Kill();
            mSeq = null;
        }
    }
}
