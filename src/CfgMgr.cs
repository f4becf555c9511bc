/*
 * Loads each table named in TableNames as a protobuf message when the class is first used, and
 * keeps it in memory for typed lookup. For each name, a file saved under the persistent data
 * folder wins over the asset bundled under Resources. The message type is found by reflection as
 * "Config." plus the name. cacheTable parses a stream, records the table's Version and clears that
 * table's id map, and the constructor, SaveTable and ReloadTable all go through it. The
 * GetRecordById extensions then build their id maps lazily from whichever message is currently
 * cached.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Google.Protobuf;
using UnityEngine;
using System.Reflection;


public static class CfgMgr
{
    /// <summary>
    /// Keyed by the message type's short name, such as "item" for Config.item, which is also the
    /// key GetTable derives from its type argument. The values are the parsed messages, held as
    /// object.
    /// </summary>
    private static Dictionary<string, object> tables = new Dictionary<string, object>();

    /// <summary>
    /// This evaluates to "0_1_84", so path becomes persistentDataPath + "/cfgdata0_1_84/". Changing
    /// these numbers points at a different folder, and files saved under the old one are no longer
    /// read, so tables fall back to the bundled assets until they are saved again.
    /// </summary>
    private static string versionPath = string.Format("{0}_{1}_{2}", 0, 1, 84);
    public static string path = UnityEngine.Application.persistentDataPath + "/cfgdata" + versionPath + "/";

    /// <summary>
    /// Prefix for Resources.Load, so the bundled copy of "item" is loaded as "Config/item". Its
    /// TextAsset bytes must hold the serialized message.
    /// </summary>
    private const string cfgPath = "Config/";

    /// <summary>
    /// Holds the Version property that cacheTable reads from each table, under the same short-name
    /// key as tables.
    /// </summary>
    private static Dictionary<string, long> tableVersion = new Dictionary<string, long>();

    /// <summary>
    /// The constructor loads exactly these names. Each must match a Config type name and also an
    /// asset or saved file name.
    /// </summary>
    public static List<string> TableNames = new List<string>();


    /// <summary>
    /// Runs once, before the first use of any CfgMgr member. If any table fails to load, the type
    /// initializer throws, and every later access to CfgMgr throws TypeInitializationException.
    /// </summary>
    static CfgMgr()
    {
        // The folder must exist before SaveTable creates files in it.
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }

        TableNames.Add("battle");
        TableNames.Add("campaign");
        TableNames.Add("chest");
        TableNames.Add("consts");
        TableNames.Add("event_goods");
        TableNames.Add("event_shops");
        TableNames.Add("exp");
        TableNames.Add("gear_exp");
        TableNames.Add("hero_exp");
        TableNames.Add("item");
        TableNames.Add("loots");
        TableNames.Add("nations");
        TableNames.Add("normal_mail");
        TableNames.Add("pve_energy");
        TableNames.Add("scheduler");
        TableNames.Add("shop");
        TableNames.Add("skill");
        TableNames.Add("string_resource");
        TableNames.Add("version");

        foreach (string name in TableNames)
        {
            Stream sm = null;
            // A file written by SaveTable takes priority over the bundled asset.
            if (File.Exists(path + name))
            {
                sm = new FileStream(path + name, FileMode.Open);
            }
            else
            {
                // Resources.Load returns null for a missing asset, so a name that has neither a
                // saved file nor a bundled asset throws at ta.bytes.
                TextAsset ta = Resources.Load(cfgPath + name) as TextAsset;
                sm = new MemoryStream(ta.bytes);
            }

            // Type.GetType given a namespace-qualified name and no assembly name searches only the
            // calling assembly and mscorlib, so the Config types must be compiled into this
            // assembly.
            Type t = Type.GetType("Config." + name);
            cacheTable(t, sm);
            sm.Close();
        }
    }

    /// <summary>
    /// Returns the cached message instance itself. For example, GetTable&lt;Config.item&gt;() looks
    /// up "item". Once SaveTable or ReloadTable caches a new instance, a reference obtained earlier
    /// still points at the old data.
    /// </summary>
    public static T GetTable<T>()
    {
        string name = typeof(T).Name;
        if (tables.ContainsKey(name))
        {
            return (T)tables[name];
        }
        else
        {
            throw new Exception("no static config table:" + name);
        }
    }

    /// <summary>
    /// name is the table's short name, as in TableNames. The value is the Version carried by the
    /// copy of the table that was parsed most recently.
    /// </summary>
    public static long GetTableVersion(string name)
    {
        if (tableVersion.ContainsKey(name))
        {
            return tableVersion[name];
        }
        else
        {
            throw new Exception("no static config table:" + name);
        }
    }

    /// <summary>
    /// Replaces a table with bytes received at run time and persists them, so later start-ups and
    /// reloads read these bytes instead of the bundled asset.
    /// </summary>
    public static void SaveTable(string name, byte[] data)
    {
        using (MemoryStream sm = new MemoryStream(data))
        {
            Type t = Type.GetType("Config." + name);
            // Parsing happens before the file is touched. Data that fails to parse therefore
            // throws with the previous saved file still in place and the in-memory table
            // unchanged.
            cacheTable(t, sm);
            if (File.Exists(path + name))
            {
                File.Delete(path + name);
            }

            using (FileStream fs = new FileStream(path + name, FileMode.Create))
            {
                fs.Write(data, 0, data.Length);
            }
        }
    }

    /// <summary>
    /// t must be a generated message type with a long Version property. The (long)obj cast unboxes,
    /// so any other property type throws InvalidCastException.
    /// </summary>
    private static void cacheTable(Type t, Stream sm)
    {
        // t.ToString() is the full name, such as "Config.item". A fresh instance is created so
        // that MergeFrom starts from an empty message instead of merging into the cached one.
        IMessage msg = t.Assembly.CreateInstance(t.ToString()) as IMessage;
        // MergeFrom reads the stream to its end as one message.
        msg.MergeFrom(sm);
        PropertyInfo idxInfo = t.GetProperty("Version");
        object obj = idxInfo.GetValue(msg, null);
        tableVersion[t.Name] = (long)obj;
        tables[t.Name] = msg;
        // The field name is the type name plus "_map", such as "item_map". The clear is needed
        // because lookups rebuild a map only when the counts differ. If the new table had 5
        // records like the old one, the map's count of 5 would match and the old records would
        // keep being returned.
        FieldInfo mapInfo = typeof(CfgMgr).GetField(t.Name + "_map", BindingFlags.NonPublic | BindingFlags.Static);
        if (mapInfo != null) { ((System.Collections.IDictionary)mapInfo.GetValue(null)).Clear(); }
    }

    /// <summary>
    /// Rereads one table from the same two sources, in the same priority, as the constructor. It
    /// replaces the cached message and its version and clears its id map.
    /// </summary>
    public static void ReloadTable(string name)
    {
        XDebug.LogFormat("Reload table {0}", name);

        Stream sm = null;
        if (File.Exists(path + name))
        {
            sm = new FileStream(path + name, FileMode.Open);
        }
        else
        {
            TextAsset ta = Resources.Load(cfgPath + name) as TextAsset;
            sm = new MemoryStream(ta.bytes);
        }

        Type t = Type.GetType("Config." + name);
        cacheTable(t, sm);
        sm.Close();
    }

    /// <summary>
    /// Each lookup map is rebuilt only when its count differs from the table's record count. A
    /// reloaded or saved table clears its map, so the next lookup rebuilds it from the new
    /// records. Records that share an id keep only the last one, and the counts then never
    /// match, so the map is rebuilt on every call. A missing id is logged and then throws
    /// KeyNotFoundException.
    /// </summary>
    private static Dictionary<int, Config.battle.Types.Record> battle_map = new Dictionary<int, Config.battle.Types.Record>(); public static Config.battle.Types.Record GetRecordById(this Config.battle obj, int id) { if (battle_map.Count != obj.Records.Count) { battle_map.Clear(); foreach (var record in obj.Records) { battle_map[record.Id] = record; } }if (!battle_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return battle_map[id]; }
    /// <summary>
    /// Unlike the other tables, campaign records are keyed by CampaignId, so the lookup argument is
    /// a campaign id rather than Id.
    /// </summary>
    private static Dictionary<int, Config.campaign.Types.Record> campaign_map = new Dictionary<int, Config.campaign.Types.Record>(); public static Config.campaign.Types.Record GetRecordByCampaignId(this Config.campaign obj, int campaign_id) { if (campaign_map.Count != obj.Records.Count) { campaign_map.Clear(); foreach (var record in obj.Records) { campaign_map[record.CampaignId] = record; } }if (!campaign_map.ContainsKey(campaign_id)) { Debug.LogErrorFormat("not find {0}", campaign_id); } return campaign_map[campaign_id]; }
    private static Dictionary<int, Config.chest.Types.Record> chest_map = new Dictionary<int, Config.chest.Types.Record>(); public static Config.chest.Types.Record GetRecordById(this Config.chest obj, int id) { if (chest_map.Count != obj.Records.Count) { chest_map.Clear(); foreach (var record in obj.Records) { chest_map[record.Id] = record; } }if (!chest_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return chest_map[id]; }
    /// <summary>
    /// For example, GetTable&lt;Config.consts&gt;().GetRecordById(5) fills consts_map from Records
    /// on the first call. It then returns the record whose Id is 5.
    /// </summary>
    private static Dictionary<int, Config.consts.Types.Record> consts_map = new Dictionary<int, Config.consts.Types.Record>(); public static Config.consts.Types.Record GetRecordById(this Config.consts obj, int id) { if (consts_map.Count != obj.Records.Count) { consts_map.Clear(); foreach (var record in obj.Records) { consts_map[record.Id] = record; } }if (!consts_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return consts_map[id]; }
    private static Dictionary<int, Config.event_goods.Types.Record> event_goods_map = new Dictionary<int, Config.event_goods.Types.Record>(); public static Config.event_goods.Types.Record GetRecordById(this Config.event_goods obj, int id) { if (event_goods_map.Count != obj.Records.Count) { event_goods_map.Clear(); foreach (var record in obj.Records) { event_goods_map[record.Id] = record; } }if (!event_goods_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return event_goods_map[id]; }
    private static Dictionary<int, Config.event_shops.Types.Record> event_shops_map = new Dictionary<int, Config.event_shops.Types.Record>(); public static Config.event_shops.Types.Record GetRecordById(this Config.event_shops obj, int id) { if (event_shops_map.Count != obj.Records.Count) { event_shops_map.Clear(); foreach (var record in obj.Records) { event_shops_map[record.Id] = record; } }if (!event_shops_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return event_shops_map[id]; }
    private static Dictionary<int, Config.exp.Types.Record> exp_map = new Dictionary<int, Config.exp.Types.Record>(); public static Config.exp.Types.Record GetRecordById(this Config.exp obj, int id) { if (exp_map.Count != obj.Records.Count) { exp_map.Clear(); foreach (var record in obj.Records) { exp_map[record.Id] = record; } }if (!exp_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return exp_map[id]; }
    private static Dictionary<int, Config.gear_exp.Types.Record> gear_exp_map = new Dictionary<int, Config.gear_exp.Types.Record>(); public static Config.gear_exp.Types.Record GetRecordById(this Config.gear_exp obj, int id) { if (gear_exp_map.Count != obj.Records.Count) { gear_exp_map.Clear(); foreach (var record in obj.Records) { gear_exp_map[record.Id] = record; } }if (!gear_exp_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return gear_exp_map[id]; }
    private static Dictionary<int, Config.hero_exp.Types.Record> hero_exp_map = new Dictionary<int, Config.hero_exp.Types.Record>(); public static Config.hero_exp.Types.Record GetRecordById(this Config.hero_exp obj, int id) { if (hero_exp_map.Count != obj.Records.Count) { hero_exp_map.Clear(); foreach (var record in obj.Records) { hero_exp_map[record.Id] = record; } }if (!hero_exp_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return hero_exp_map[id]; }
    private static Dictionary<int, Config.item.Types.Record> item_map = new Dictionary<int, Config.item.Types.Record>(); public static Config.item.Types.Record GetRecordById(this Config.item obj, int id) { if (item_map.Count != obj.Records.Count) { item_map.Clear(); foreach (var record in obj.Records) { item_map[record.Id] = record; } }if (!item_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return item_map[id]; }
    private static Dictionary<int, Config.loots.Types.Record> loots_map = new Dictionary<int, Config.loots.Types.Record>(); public static Config.loots.Types.Record GetRecordById(this Config.loots obj, int id) { if (loots_map.Count != obj.Records.Count) { loots_map.Clear(); foreach (var record in obj.Records) { loots_map[record.Id] = record; } }if (!loots_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return loots_map[id]; }
    private static Dictionary<int, Config.nations.Types.Record> nations_map = new Dictionary<int, Config.nations.Types.Record>(); public static Config.nations.Types.Record GetRecordById(this Config.nations obj, int id) { if (nations_map.Count != obj.Records.Count) { nations_map.Clear(); foreach (var record in obj.Records) { nations_map[record.Id] = record; } }if (!nations_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return nations_map[id]; }
    private static Dictionary<int, Config.normal_mail.Types.Record> normal_mail_map = new Dictionary<int, Config.normal_mail.Types.Record>(); public static Config.normal_mail.Types.Record GetRecordById(this Config.normal_mail obj, int id) { if (normal_mail_map.Count != obj.Records.Count) { normal_mail_map.Clear(); foreach (var record in obj.Records) { normal_mail_map[record.Id] = record; } }if (!normal_mail_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return normal_mail_map[id]; }
    private static Dictionary<int, Config.pve_energy.Types.Record> pve_energy_map = new Dictionary<int, Config.pve_energy.Types.Record>(); public static Config.pve_energy.Types.Record GetRecordById(this Config.pve_energy obj, int id) { if (pve_energy_map.Count != obj.Records.Count) { pve_energy_map.Clear(); foreach (var record in obj.Records) { pve_energy_map[record.Id] = record; } }if (!pve_energy_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return pve_energy_map[id]; }
    private static Dictionary<int, Config.scheduler.Types.Record> scheduler_map = new Dictionary<int, Config.scheduler.Types.Record>(); public static Config.scheduler.Types.Record GetRecordById(this Config.scheduler obj, int id) { if (scheduler_map.Count != obj.Records.Count) { scheduler_map.Clear(); foreach (var record in obj.Records) { scheduler_map[record.Id] = record; } }if (!scheduler_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return scheduler_map[id]; }
    private static Dictionary<int, Config.shop.Types.Record> shop_map = new Dictionary<int, Config.shop.Types.Record>(); public static Config.shop.Types.Record GetRecordById(this Config.shop obj, int id) { if (shop_map.Count != obj.Records.Count) { shop_map.Clear(); foreach (var record in obj.Records) { shop_map[record.Id] = record; } }if (!shop_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return shop_map[id]; }
    private static Dictionary<int, Config.skill.Types.Record> skill_map = new Dictionary<int, Config.skill.Types.Record>(); public static Config.skill.Types.Record GetRecordById(this Config.skill obj, int id) { if (skill_map.Count != obj.Records.Count) { skill_map.Clear(); foreach (var record in obj.Records) { skill_map[record.Id] = record; } }if (!skill_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return skill_map[id]; }
    private static Dictionary<int, Config.string_resource.Types.Record> string_resource_map = new Dictionary<int, Config.string_resource.Types.Record>(); public static Config.string_resource.Types.Record GetRecordById(this Config.string_resource obj, int Id) { if (string_resource_map.Count != obj.Records.Count) { string_resource_map.Clear(); foreach (var record in obj.Records) { string_resource_map[record.Id] = record; } }if (!string_resource_map.ContainsKey(Id)) { Debug.LogErrorFormat("not find {0}", Id); } return string_resource_map[Id]; }
    private static Dictionary<int, Config.version.Types.Record> version_map = new Dictionary<int, Config.version.Types.Record>(); public static Config.version.Types.Record GetRecordById(this Config.version obj, int id) { if (version_map.Count != obj.Records.Count) { version_map.Clear(); foreach (var record in obj.Records) { version_map[record.Id] = record; } }if (!version_map.ContainsKey(id)) { Debug.LogErrorFormat("not find {0}", id); } return version_map[id]; }
}
