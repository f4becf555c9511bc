/*
 * Shared static helpers for the main UI: they map item config tags to sprite names, toggle star
 * and page-dot visuals, and load sprites with fallbacks. They also build formation id grids, sum a
 * team's stats per element, and check whether gold, materials or duplicate cards cover an upgrade.
 * Formation data always comes from MonoSingleton<XRole>, and most lookups use the current index
 * held by XTeams, so that index must be set before these helpers are called. The static arrays at
 * the top are lookup tables indexed by numeric config values, so their entry order must match
 * those values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace ZaldeVex
{
    //我这里主要放一些 主模块中经常用到通用方法
    public class XMainGeneralMethod : MonoBehaviour
    {
        #region Main
        /// <summary>
        /// Indexed by CondTagHerotype in GetGearLeftSprite, so slot 0 is the placeholder for "no
        /// tag", and a tag of 3 yields "heroType_Defender"; a tag past the last slot throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static string[] mArrHeroTypeResName = new[]
        {
            "heroType_None",
            "heroType_Attack",
            "heroType_Balanced",
            "heroType_Defender",
            "heroType_Guardian",
            "heroType_Healer",
            "heroType_Mage",
            "heroType_Warrior"
        };

        /// <summary>
        /// Indexed by CondTagHerorace; entry 0 is the unused "none" slot because GetGearLeftSprite
        /// only reads it for non-zero tags.
        /// </summary>
        private static string[] mArrHeroRaceResName = new[]
        {
            "heroRace_None",
            "heroRace_Human",
            "heroRace_Robot"

        };


        /// <summary>
        /// Holds only the index-0 placeholder, so any non-zero CondTagHerosub that reaches
        /// GetGearLeftSprite is outside the array.
        /// </summary>
        private static string[] mArrHeroSubResName = new[]
        {
            "heroSub_None"
        };
        
        /// <summary>
        /// Indexed by an item's ElementType in GetGearLeftSprite; sprites named here are loaded
        /// from the BattleUI atlas, not the gear atlas.
        /// </summary>
        private static string[] mArrElement = new[]
        {
            "type_0_0",
            "type_1_0",
            "type_2_0",
            "type_3_0",
            "type_4_0",
            "type_5_0"
        };

        private static string[] mArrCampaignType = new[]
        {
            "CondCampaign_None"
        };


        /// <summary>
        /// Five ascending level thresholds, exposed publicly for callers.
        /// </summary>
        public static int[] mArrUnlockLevel = new[] { 12, 15, 20, 30, 40 };

        /// <summary>
        /// Element names indexed by element value; the last entry is the recovery slot, and
        /// GetElementDamagePwrHp derives its recovery index from this array's length, so adding an
        /// element before "RCV" shifts that index too.
        /// </summary>
        public static string[] mArrElementName = new string[]
        {
            "FIRE", "EARTH", "WATER", "LIGHT", "DARK", "RCV"
        };

        /// <summary>
        /// Rich-text colour strings parallel to mArrElementName (same index, same element), meant
        /// for GetStringByColor.
        /// </summary>
        public static string[] mArrElementNameColor = new string[]
        {
            "#F62424FF", "#4FD450FF", "#09B7C7FF", "#E8E330FF", "#B050ECFF", "#EC39C2FF"
        };

        /// <summary>
        /// RGB on a 0–255 scale; RefreshPoint divides each by 255, so 150 becomes about 0.588, a
        /// mid grey for unselected dots.
        /// </summary>
        private static float[] mArrUnSelected = new float[] { 150f, 150f, 150f };


        /// <summary>
        /// Lazily filled by the instance getter; all helpers in this class are static, so the
        /// instance carries no state of its own.
        /// </summary>
        private static XMainGeneralMethod mInstance = null;
        private XMainGeneralMethod() { }

        public static XMainGeneralMethod instance
        {
            get
            {
                // Returns the cached instance after the first call, so every caller shares one
                // object.
                if (mInstance != null) return mInstance;
                return mInstance = new XMainGeneralMethod();
            }
        }
        #endregion

        #region Hero

        //设置星星数量
        public static void SetStarNum(List<GameObject> listGo, int curStar)
        {
            // Shows the first curStar objects and hides the rest; with 5 objects and curStar 3,
            // indices 0–2 turn on and 3–4 turn off. A curStar of 0 or less hides all, and a value
            // above the count shows all.
            for (int i = 0; i < listGo.Count; i++)
            {
                if (i < curStar)
                {
                    listGo[i].SetActive(true);
                }
                else
                {
                    listGo[i].SetActive(false);
                }
            }
        }

        /// <summary>
        /// Picks one badge sprite name by priority: hero type, then race, then sub-type, then
        /// element, taking the first non-zero tag. It returns null when all four are zero. The out
        /// path is chosen only from ElementType, independently of which tag supplied the name.
        /// </summary>
        public static string GetGearLeftSprite(Config.item.Types.Record itemStatic, out string path)
        {
            string name = null;
            if (itemStatic.CondTagHerotype != 0)
            {
                // A non-zero hero-type tag wins even when the item also has an element, so the
                // name may be a hero-type sprite while path points at the BattleUI atlas.
                name = mArrHeroTypeResName[itemStatic.CondTagHerotype];
            }
            else if (itemStatic.CondTagHerorace != 0)
            {
                name = mArrHeroRaceResName[itemStatic.CondTagHerorace];
            }
            else if (itemStatic.CondTagHerosub != 0)
            {
                name = mArrHeroSubResName[itemStatic.CondTagHerosub];
            }
            else if (itemStatic.ElementType != 0)
            {
                name = mArrElement[itemStatic.ElementType];
            }

            // Because this test does not look at which branch set the name, an item with herotype
            // 2 and element 1 returns "heroType_Balanced" with path "SpriteAtlas/BattleUI".
            if (itemStatic.ElementType != 0)
            {
                path = "SpriteAtlas/BattleUI";
            }
            else
            {
                path = "SpriteAtlas/GearIcon";
            }

            return name;
        }

        #endregion

        #region 觉醒星级

        /// <summary>
        /// Updates each star slot in two layers. The slot's parent is shown for indices below
        /// maxStar, with a background sprite "star_Bg_" + color. The star itself is lit for indices
        /// below curStar. With maxStar 5, curStar 2 and color 3, slots 0–4 get "star_Bg_3" and only
        /// stars 0–1 are lit. listStarBg must be parallel to listStar and at least maxStar long.
        /// </summary>
        public static void RefreshStarNums(List<GameObject> listStar, int curStar, int maxStar,int color,List<GameObject> listStarBg)
        {
            
            for (int i = 0; i < listStar.Count; i++)
            {
                if (i < maxStar)
                {
                    // Toggling the parent rather than the star hides the whole slot, background
                    // included, for stars beyond the cap.
                    listStar[i].transform.parent.gameObject.SetActive(true);
                    Image imageBg = listStarBg[i].GetComponent<Image>();
                    imageBg.sprite = GetMainAtlasSprite("star_Bg_" + color);
                }
                else
                {
                    listStar[i].transform.parent.gameObject.SetActive(false);
                }
                // Evaluated separately from maxStar, so a curStar larger than maxStar activates
                // stars whose parent slot is hidden; they stay invisible.
                if (i < curStar)
                {
                    listStar[i].SetActive(true);
                }
                else
                {
                    listStar[i].SetActive(false);
                }
                
        
            }
        }
        
        /// <summary>
        /// Scans formations 0–5 and returns true at the first slot whose id equals id. Hero ids are
        /// checked when itemType is the enum's zero value, gear ids when it is Egear. Any other
        /// type logs an error once per formation and ends with false.
        /// </summary>
        public static bool GetIfInTheFormation(Msg.TItemType itemType,int id)
        {
            bool isInTheFormation = false;
            for (int i = 0; i < 6; i++)
            {
                Msg.Formation formation = MonoSingleton<XRole>.instance.GetFormation(i);
                // Compares against the literal enum value 0 rather than a named member, so this
                // branch depends on the enum keeping that numbering.
                if (itemType == 0)
                {
                    for (int j = 0; j <formation.HeroIds.Count ; j++)
                    {
                        if (id == formation.HeroIds[j])
                        {
                            isInTheFormation = true;
                            return isInTheFormation;
                        }
                    }
                }
                else if (itemType == Msg.TItemType.Egear)
                {
                    for (int j = 0; j < formation.GearIds.Count; j++)
                    {
                        if (id == formation.GearIds[j])
                        {
                            isInTheFormation = true;
                            return isInTheFormation;
                        }
                    }
                }
                else
                {
                    XDebug.Log("error:Msg.TItemType not hero or relics");
                }
            }

            return isInTheFormation;
        }
        #endregion

        #region 阵容

        /// <summary>
        /// 锁定上阵卡牌方法
        /// </summary>
        /// <returns></returns>
        public static int[][] ExtractMothedGetFormationArr(Msg.TItemType itemType, int index, int id)
        {
            // Builds a 6 × 5 grid of ids, one row per formation, with non-positive ids stored as
            // 0. In the current formation any slot already holding id is cleared before id is
            // written at index, so placing a card never leaves a duplicate.
            int[][] arr = new int[6][];
            for (int i = 0; i < 6; i++)
            {
                // Fixed at five slots: a formation list longer than five overflows this array, and
                // one shorter leaves trailing zeros.
                int[] sonArr = new int[5];

                RepeatedField<int> list;
                // Anything other than Ehero reads gear ids, so all non-hero types are treated as
                // gear here.
                if (itemType == Msg.TItemType.Ehero)
                {
                    list = MonoSingleton<XRole>.instance.GetFormation(i).HeroIds;
                }
                else
                {
                    list = MonoSingleton<XRole>.instance.GetFormation(i).GearIds;
                }

                if (i != XTeams.sXTeams.mCurFormationIndex) //当前阵容
                {
                    for (int j = 0; j < list.Count; j++)
                    {
                        if (list[j] <= 0)
                        {
                            sonArr[j] = 0;
                        }
                        else
                        {
                            sonArr[j] = list[j];
                        }
                    }
                }
                else
                {
                    // Example: current list [7, 0, 9, -1, 4], id 9, index 0. Slot 2 is cleared
                    // because it held 9, -1 becomes 0, then slot 0 is overwritten: [9, 0, 0, 0,
                    // 4]. The 7 previously at index 0 is dropped.
                    for (int j = 0; j < list.Count; j++)
                    {
                        if (id != list[j])
                        {
                            if (list[j] <= 0)
                            {
                                sonArr[j] = 0;
                            }
                            else
                            {
                                sonArr[j] = list[j];
                            }
                        }
                        else
                        {
                            sonArr[j] = 0;
                        }
                    }

                    // Written after the loop so it wins over the copied value at that slot; index
                    // must lie in 0–4.
                    sonArr[index] = id;
                }

                arr[i] = sonArr;
            }

            return arr;
        }

        /// <summary>
        /// Same grid as the three-argument overload, except the current formation's row is left all
        /// zero, so that formation reads as empty while the other five keep their ids.
        /// </summary>
        public static int[][] ExtractMothedGetFormationArr(Msg.TItemType itemType, int index)
        {
            int[][] arr = new int[6][];
            for (int i = 0; i < 6; i++)
            {
                int[] sonArr = new int[5];
                RepeatedField<int> list;
                if (itemType == Msg.TItemType.Ehero)
                {
                    list = MonoSingleton<XRole>.instance.GetFormation(i).HeroIds;
                }
                else
                {
                    list = MonoSingleton<XRole>.instance.GetFormation(i).GearIds;
                }

                if (i != XTeams.sXTeams.mCurFormationIndex) //当前阵容
                {
                    for (int j = 0; j < list.Count; j++)
                    {
                        if (list[j] <= 0)
                        {
                            sonArr[j] = 0;
                        }
                        else
                        {
                            sonArr[j] = list[j];
                        }
                    }
                }
                else
                {
                    // sonArr is already zero-filled, so this loop only repeats the default values
                    // for the current formation.
                    for (int j = 0; j < list.Count; j++)
                    {
                        sonArr[j] = 0;
                    }
                }

                arr[i] = sonArr;
            }

            return arr;
        }

        /// <summary>
        /// Team stats of a formation: the current one of XTeams (XRole reads OtherRoleInfo while it
        /// is set) when isCurFormation, else the given one. Returns the heroes' attack summed per
        /// element (index = element, 0..4) with the recovery in the last entry; pwrHpRcv is (PWR,
        /// HP, recovery) and name the team's strongest element (mArrElementName).
        /// </summary>
        public static int[] GetElementDamagePwrHp(out Vector3 pwrHpRcv, out string name, bool isCurFormation, Msg.Formation formation)
        {
            XRole role = MonoSingleton<XRole>.instance;
            // A null formation also falls back to the current one, so callers may pass null with
            // isCurFormation false.
            if (isCurFormation || formation == null)
            {
                formation = role.GetFormation(XTeams.sCurFormationIndex);
            }
            int rcvIndex = mArrElementName.Length - 1;
            int[] damage = new int[mArrElementName.Length];
            pwrHpRcv = Vector3.zero;
            for (int i = 0; i < formation.HeroIds.Count; i++)
            {
                // Non-positive ids mark empty slots and are skipped without a lookup, as are ids
                // that return no item.
                Msg.Item item = formation.HeroIds[i] > 0 ? role.GetItem(Msg.TItemType.Ehero, formation.HeroIds[i]) : null;
                if (item == null)
                {
                    continue;
                }
                ItemDynamicData d = role.GetDynamicData(item);
                int e = d.mRecord.ElementType;
                // Attack is added only for element values 0–4; an out-of-range element still adds
                // its PWR, HP and recovery to pwrHpRcv.
                if (e >= 0 && e < rcvIndex)
                {
                    damage[e] += d.mAttack;
                }
                pwrHpRcv += new Vector3(d.mPwr, d.mHp, d.mRecovery);
            }
            // The recovery total goes in the last slot, so callers get per-element attack and team
            // recovery in one array.
            damage[rcvIndex] = (int)pwrHpRcv.z;
            int best = 0;
            // Starts from FIRE and replaces it only on a strictly greater sum, so ties keep the
            // lower index. With sums {100, 250, 250, 50, 0}, EARTH wins, and a team with no attack
            // at all reports FIRE.
            for (int e = 1; e < rcvIndex; e++)
            {
                if (damage[e] > damage[best])
                {
                    best = e;
                }
            }
            name = mArrElementName[best];
            return damage;
        }

        //刷新阵容下面小点的点击状态
        public static void RefreshPoint(List<Image> list, int index)
        {
            // Exactly one dot, at index, is white; all others use the grey from mArrUnSelected. An
            // index outside the list leaves every dot grey.
            for (int i = 0; i < list.Count; i++)
            {
                if (i == index)
                {
                    list[i].color = Color.white;
                }
                else
                {
                    list[i].color = new Color(mArrUnSelected[0] * 1f / 255f, mArrUnSelected[1] * 1f / 255f, mArrUnSelected[2] * 1f / 255f);
                }
            }
        }

        #endregion

        #region 遗物

        //通过ids查找listItem中的第几个
        public static int GetRelicsIndex(int id, bool isCheckOneself= true,List<Msg.Item> listItem=null)
        {
            // Searches the player's relic package when isCheckOneself is true; otherwise it
            // searches the supplied list, which must then be non-null.
            List<Msg.Item> listCards=null;
            if (isCheckOneself)
            {
                listCards = XCards.sXCards.mListPackageRelicsCard;
            }
            else
            {
                listCards = listItem;
            }

            for (int i = 0; i < listCards.Count; i++)
            {
                if (listCards[i].Id == id)
                {
                    return i;
                }
            }
            // The error log and -1 are the only not-found signal, so callers must check for -1
            // before indexing.
            XDebug.LogError("查找的装备id不在背包中");
            return -1;
        }

        //根据页面类型获得相匹配阵容类型中的装备列表
        public static List<Msg.Item> GetLineUpRelicsData(TPosition tPosition,Msg.Item item, out int index)
        {
            // Returns the equipped gear of the current formation, from the player's data or, when
            // viewing another player, from the profile's role info. Empty (0) slots are skipped,
            // so positions in the result are compacted and need not match slot positions.
            List<Msg.Item> itemList = new List<Msg.Item>();
            Msg.Formation formation = null;
            if (tPosition != TPosition.ELookOtherHeroes)
            {
                formation = MonoSingleton<XRole>.instance.GetFormation(XTeams.sXTeams.mCurFormationIndex);
            }
            else
            {
                 formation = XPlayerProfile.sXPlayerProfile.mRoleInfo.ExtendInfo.Formations[XTeams.sXTeams.mCurFormationIndex];
            }
            for (int i = 0; i < formation.GearIds.Count; i++)
            {
                if (formation.GearIds[i] != 0)
                {
                    if (tPosition != TPosition.ELookOtherHeroes)
                    {
                        itemList.Add(MonoSingleton<XRole>.instance.GetItemAnyway(Msg.TItemType.Egear, formation.GearIds[i]));
                    }
                    else
                    {
                        // Each lookup is wrapped by setting OtherRoleInfo to the viewed profile
                        // and then clearing it to null, so the gear resolves against that role
                        // info and later calls do not keep it.
                        MonoSingleton<XRole>.instance.OtherRoleInfo = XPlayerProfile.sXPlayerProfile.mRoleInfo;
                        itemList.Add(MonoSingleton<XRole>.instance.GetItemAnyway(Msg.TItemType.Egear, formation.GearIds[i]));
                        MonoSingleton<XRole>.instance.OtherRoleInfo = null;
                    }
                }
            }

            // index is filled only when viewing another player and stays -1 otherwise. The loop
            // does not break, so with duplicate ids the last match wins. Example: GearIds [0, 12,
            // 0, 15] gives items [12, 15]; an item with id 15 yields index 1.
            index = -1;
            if(tPosition == TPosition.ELookOtherHeroes)
            {
                for (int i = 0; i < itemList.Count; i++)
                {
                    if (itemList[i].Id == item.Id)
                    {
                        index = i;
                    }
                }    
            }
            return itemList;
        }

        /// <summary>
        /// Unlike GetLineUpRelicsData, this returns the raw slot position, empty slots included:
        /// for GearIds [0, 12, 0, 15], id 15 gives 3. It logs an error and returns -1 when the id
        /// is not equipped.
        /// </summary>
        public static int GetLineUpRelicsIndex(int id,bool isMy=true)
        {
            Msg.Formation formation = null;
            if (isMy)
            {
                formation = MonoSingleton<XRole>.instance.GetFormation(XTeams.sXTeams.mCurFormationIndex);
            }
            else
            {
                formation = XPlayerProfile.sXPlayerProfile.mRoleInfo.ExtendInfo.Formations[XTeams.sXTeams.mCurFormationIndex];
            }
            var list = formation.GearIds;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] == id)
                {
                    return i;
                }
            }
            XDebug.LogError("查找的装备id不在阵容上");
            return -1;
        }
       

        #endregion


        //创建一个字典
        //键是手动创建的数字
        //值是UI组件
        public static Dictionary<string, T> GetDicStrItem<T>(int count, string resName)
        {
            // Keys are the loop counters as strings, "0" to count-1, so a count of 0 returns an
            // empty dictionary. T is read with GetComponent from each loaded "Prefabs/Main/"
            // asset.
            Dictionary<string, T> dic = new Dictionary<string, T>();
            for (int i = 0; i < count; i++)
            {
                // Calls the bundle loader once per entry with the same path, so every value comes
                // from a separate call.
                var go = MonoSingleton<BundleMgr>.instance.LoadBundleAsset<GameObject>("Prefabs/Main/" + resName, null, null);
                T item = go.GetComponent<T>();
                dic.Add(i.ToString(), item);
            }

            return dic;
        }


        #region 升级


        /// <summary>
        /// Returns the position of the first card with the same Id. A missing card also yields 0,
        /// so "not found" cannot be told apart from the first slot.
        /// </summary>
        public static int GetLineUpCardIndex(Msg.Item item,List<Msg.Item> listItem)
        {
            int index = 0;
            for (int i = 0; i < listItem.Count; i++)
            {
                if (listItem[i].Id == item.Id)
                {
                    index = i;
                    return index;
                }
            }

            return index;
        }

        /// <summary>
        /// Same search over raw hero ids; a match at slot 0 and no match at all both return 0.
        /// </summary>
        public static int GetLineUpCardIndex(Msg.Item item, RepeatedField<int> listHeroId)
        {
            int index = 0;
            for (int i = 0; i < listHeroId.Count; i++)
            {
                if (listHeroId[i] == item.Id)
                {
                    index = i;
                    return index;
                }
            }
            return index;
        }

        //刷新材料和钱数量
        public static bool RefreshCoinIcon(Msg.TItemType type,int coinId, Image coinIcon, int cost = 0)
        {
            // Sets coinIcon to the currency's sprite and returns whether the owned amount covers
            // cost, that is cost <= owned. Only loot, gold and gem read an owned amount; every
            // other type leaves curNum at 0, so any positive cost returns false for them.
            bool isFlag;
            int curNum=0;
            switch (type)
            {
                //材料
                case Msg.TItemType.Eloot:
                    Config.item.Types.Record _static = MonoSingleton<XRole>.instance._GetStaticItem(coinId);
                    coinIcon.sprite = GetLoot(_static.ResName + "_card");
                    // The loot sprite name is the item's ResName plus "_card", loaded through
                    // GetLoot so a missing image falls back to the default loot card.
                    curNum = MonoSingleton<XRole>.instance.GetItemAnyway(type, coinId).Nums;
                    break;
                //金币
                case Msg.TItemType.Egold:
                    coinIcon.sprite = GetMainAtlasSprite("gold");
                    curNum = MonoSingleton<XRole>.instance.RoleInfo.Gold;
                    break;
                //钻石
                case Msg.TItemType.Egem:
                    coinIcon.sprite = GetMainAtlasSprite("gem");
                    curNum = MonoSingleton<XRole>.instance.RoleInfo.Gem;
                    break;
                //经验
                case Msg.TItemType.Eexp:
                    coinIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", "exp");
                    break;
                case Msg.TItemType.EvipXp:
                    coinIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", Msg.TItemType.EvipXp.ToString());
                    break;
                case Msg.TItemType.EguildGemGifts:
                    coinIcon.sprite = MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", Msg.TItemType.EguildGemGifts.ToString());
                    break;
            }

            // Types valued 100 or more replace any sprite set above with "energy" plus the number,
            // so type 101 loads "energy101".
            if ((int)type >= 100)
            {
                coinIcon.sprite = GetMainAtlasSprite("energy"+(int)type);
            }

            // Example: with 500 gold and cost 600, this returns false; with cost 500 it returns
            // true.
            if (cost > curNum)
            {
                isFlag = false;
            }
            else
            {
                isFlag = true;
            }
            return isFlag;
        }

        #endregion


        #region 商店

        //根据订单类型Id，查找商品列表
        public static List<Msg.Item> GetListGoods(int shopId,out List<event_goods.Types.Record> listGoodsStaticTable)
        {
            // Both outputs are filled in the same loop, so listGoodsStaticTable[i] is the config
            // row for list[i]. A shop id with no rows returns two empty lists.
            listGoodsStaticTable = new List<event_goods.Types.Record>();
            List<Msg.Item> list = new List<Msg.Item>();

            var Records = CfgMgr.GetTable<Config.event_goods>().Records;
            for (int i = 0; i < Records.Count; i++)
            {
                if (Records[i].ShopId== shopId)
                {
                    listGoodsStaticTable.Add(Records[i]);
                    // The config's ItemType is cast directly to the enum, so its numbers must
                    // match Msg.TItemType.
                    list.Add(MonoSingleton<XRole>.instance.GetItemAnyway((Msg.TItemType)Records[i].ItemType ,Records[i].ItemId));
                }
            }
            return list;
        }

        #endregion
        
        #region 图片


        public static Sprite GetMainAtlasSprite(string name)
        {
            return MonoSingleton<BundleMgr>.instance.LoadSpriteByRes("SpriteAtlas/Main", name);
        }

        public static Sprite GetResourcesSprite(string path,string name)
        {
            // path and name are joined with no separator, so path must end with "/".
            return Resources.Load<Sprite>(path + name);
        }

        public static string GetItemTypeName(Msg.TItemType type, int coinId)
        {
            // Returns a display name: loot uses its translated config name with an empty default,
            // gold and gem use fixed English words. Types of 100 or more take XConsts' name, and
            // all other types return null.
            string name = null;
            switch (type)
            {
                //材料
                case Msg.TItemType.Eloot:
                    Config.item.Types.Record _static = MonoSingleton<XRole>.instance._GetStaticItem(coinId);
                    name = Translator.Get(_static.Name, string.Empty);//材料有可能是empty
                    break;
                //金币
                case Msg.TItemType.Egold:
                    name = "Gold";
                    break;
                //钻石
                case Msg.TItemType.Egem:
                    name = "Gem";
                    break;
            }

            if ((int)type >= 100)
            {
                name = XConsts.GetItemTypeName(type);
            }
            return name;
        }

        public static Sprite GetRelics(string name)
        {
            // Each of these loaders tries the named sprite under its folder and falls back to that
            // folder's default card when Resources.Load finds nothing, so callers always get the
            // default rather than null when the name is unknown.
            Sprite sp = Resources.Load<Sprite>("Main/Image/Relics/" + name);
            if (sp == null)
            {
                sp = Resources.Load<Sprite>("Main/Image/Relics/default_gear_card");
            }
            return sp;
        }

        public static Sprite GetLoot(string name)
        {
            Sprite sp = Resources.Load<Sprite>("Main/Image/loot/" + name);
            if (sp == null)
            {
                sp = Resources.Load<Sprite>("Main/Image/loot/default_loot_card");
            }
            return sp;
        }

        public static Sprite GetCatalysts(string name)
        {
            Sprite sp = Resources.Load<Sprite>("Main/Image/catalysts/" + name);
            if (sp == null)
            {
                sp = Resources.Load<Sprite>("Main/Image/catalysts/default_catalysts_card");
            }
            return sp;
        }

        public static Sprite GetHeroCard(string name)
        {
            Sprite sp = Resources.Load<Sprite>("Main/Image/heroCard/" + name);
            if (sp == null)
            {
                sp = Resources.Load<Sprite>("Main/Image/heroCard/default_card");
            }
            return sp;
        }

        public static Sprite GetHeroHead(string name)
        {
            Sprite sp = Resources.Load<Sprite>("Main/Image/heroHead/" + name);
            if (sp == null)
            {
                sp = Resources.Load<Sprite>("Main/Image/heroHead/default_head");
            }

            return sp;
        }

        public static string GetStringByColor(string color, string content)
        {
            // Wraps content in a Unity rich-text colour tag, e.g. ("#F62424FF", "FIRE") gives
            // "<color=#F62424FF>FIRE</color>". The target Text must have rich text enabled.
            string str = "<color=" + color + ">" + content + "</color>";
            return str;
        }

        #endregion



        #region 强化  进阶  觉醒


        public static bool IsPossibleEvolve(Msg.Item item)
        {
            // Checks gold first and stops there if it falls short. Then each material id in the
            // item's config is compared with the owned catalyst count at the same index, so
            // MaterialIds and MaterialNums must be parallel and equally long.
            int money = MonoSingleton<XRole>.instance.GetEvolveMoney(item);
            if (MonoSingleton<XRole>.instance.RoleInfo.Gold < money)
            {
                return false;
            }
            Config.item.Types.Record _staticItem = CfgMgr.GetRecordById(CfgMgr.GetTable<Config.item>(), item.StaticId);
            for (int i = 0; i < _staticItem.MaterialIds.Count; i++)
            {
                Msg.Item _catalystItem = MonoSingleton<XRole>.instance.GetItemAnyway(Msg.TItemType.Ecatalyst, _staticItem.MaterialIds[i]);
                if (_staticItem.MaterialNums[i] > _catalystItem.Nums)
                {
                    return false;
                }
            }
            return true;
        }

        public static bool IsPossibleAwaken(Msg.Item item,out int num)
        {
            // num counts every card in the hero package that shares item's static id, item
            // included when it is in that list. Three copies give num 3 and true, and a single
            // copy gives false.
            List<Msg.Item> listItem = XCards.sXCards.mListPackageHeroCard;
            num = 0;
            for (int i = 0; i < listItem.Count; i++)
            {
                if (listItem[i].StaticId == item.StaticId)
                {
                    num++;
                }
            }
            if (num > 1)
            {
                return true;
            }

            return false;
        }

        #endregion

         #region 溢出
        public static bool IsShowLoot(int staticId)
        {
            // True when the static id is listed in XConsts._ExpHeroCard.
            if (XConsts._ExpHeroCard.Contains(staticId))
            {
                return true;
            }
            return false;
        }
        public static bool IsShowLootForRelics(int staticId)
        {
            // True only for the single static id 300270.
            if (staticId == 300270)
            {
                return true;
            }
            return false;
        }
        public static int GetSelectLootNum(List<int> listSelectId,int id)
        {
            // Counts how many times id occurs in the selection, so a card selected twice counts 2.
            int count = 0;
            for (int i = 0; i < listSelectId.Count; i++)
            {
                if (listSelectId[i] == id)
                {
                    count++;
                }
            }
            
            return count;
        }

        //根据静态ids移除lootId  得到卡牌ids
        public static List<int> GetNewListSelectIdByRemoveLootId(List<int> listSelectId,List<int> listStaticId,out List<int> listLoot)
        {
            // Splits the selection by the static id at the same position: loot-marked entries go
            // to listLoot, the rest are returned, and both keep their original order. listStaticId
            // must be at least as long as listSelectId. Example: ids [5, 6, 7] whose static ids
            // mark only 6 give [5, 7] and listLoot [6].
            listLoot = new List<int>();
            List<int> list = new List<int>();
            for (int i = 0; i < listSelectId.Count; i++)
            {
                bool isLoot = IsShowLoot(listStaticId[i]);
                if (!isLoot)
                {
                    list.Add(listSelectId[i]);
                }
                else
                {
                    listLoot.Add(listSelectId[i]);
                }
            }

            return list;
        }

        public static void RefreshPrompt(bool isPrompt, GameObject prompt)
        {
            // Showing reuses an existing NewbieRectParent or adds one, then creates the rect
            // offset by (-20, -20). Hiding only destroys the rect, and the component stays on the
            // object for reuse.
            if (isPrompt)
            {
                NewbieRectParent newbieRectParent;
                if (prompt.GetComponent<NewbieRectParent>())
                {
                    newbieRectParent = prompt.GetComponent<NewbieRectParent>();
                }
                else
                {
                    newbieRectParent = prompt.AddComponent<NewbieRectParent>();    
                }

                newbieRectParent.CreateNewbieRect(new Vector2(-20, -20));
            }
            else
            {
                if (prompt.GetComponent<NewbieRectParent>())
                {
                    NewbieRectParent newbieRectParent = prompt.GetComponent<NewbieRectParent>();
                    newbieRectParent.DestroyNewbieRect();
                }
            }
        }
	public static void RemovePromptAni(GameObject prompt)
        {
            // Same teardown as RefreshPrompt with false; it does nothing when the object never got
            // a NewbieRectParent.
            if (prompt.GetComponent<NewbieRectParent>())
            {
                NewbieRectParent newbieRectParent = prompt.GetComponent<NewbieRectParent>();
                newbieRectParent.DestroyNewbieRect();
            }
        }

        public static Sprite GetHeroSKillIcon(string name)
        {
            // Falls back to the default skill icon when the named sprite is not found.
            string path = "Main/Image/heroSkill/" + name;
            Sprite sp = Resources.Load<Sprite>(path);
            if (sp == null)
            {
                sp = Resources.Load<Sprite>("Main/Image/heroSkill/default_hero_skill");
            }
            return sp;
        }



        /// <summary>
        /// 销毁物体接口
        /// 跳过组件黑名单
        /// </summary>
        /// <param name="tra"></param>
        public static void DestroyChild(Transform tra)
        {
            // Destroys every direct child except the six names listed. Unity's Destroy is deferred
            // to the end of the frame, so the children stay in the hierarchy while this loop
            // enumerates them, and the loop is not disturbed.
            foreach (Transform t in tra)
            {
                if (t.name!= "Camera" && t.name!="beijingban" && t.name!="Quad" &&t.name!="left" && t.name!= "right"&&t.name!="center" )
                {
                    GameObject.Destroy(t.gameObject);
                }
                
            }
            
        }

        #endregion

    }
}
