/*
 * Shows a relic's name and the head icons of the heroes in the team screen's current formation.
 * RefreshIcon looks up the gear item by id and translates its config name. It then walks the
 * formation's hero ids: slot i shows hero i's head, and an id of 0 hides that icon's parent.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class XRelicsBuff : MonoBehaviour
{
    public Text mName;
    public List<Image> mListIcon = new List<Image>();

    public void RefreshIcon(int id)
    {
        var item = ZaldeVex.MonoSingleton<XRole>.instance.GetItemAnyway(Msg.TItemType.Egear, id);
        
        mName.text = ZaldeVex.Translator.Get(ZaldeVex.MonoSingleton<XRole>.instance._GetStaticItem(item.StaticId).Name, string.Empty);

        Msg.Formation formation = ZaldeVex.MonoSingleton<XRole>.instance.GetFormation(XTeams.sXTeams.mCurFormationIndex);
        // mListIcon needs at least as many entries as the formation has hero ids.
        for (int i = 0; i < formation.HeroIds.Count; i++)
        {
            if (formation.HeroIds[i] != 0)
            {
                mListIcon[i].transform.parent.gameObject.SetActive(true);
                var itemHero = ZaldeVex.MonoSingleton<XRole>.instance.GetItemAnyway(Msg.TItemType.Ehero, formation.HeroIds[i]);
                Config.item.Types.Record r = ZaldeVex.MonoSingleton<XRole>.instance._GetStaticItem(itemHero.StaticId);
                mListIcon[i].sprite = ZaldeVex.XMainGeneralMethod.GetHeroHead(r.ResName + "_head");
            }
            else
            {
                mListIcon[i].transform.parent.gameObject.SetActive(false);
            }
        }
    }
}
