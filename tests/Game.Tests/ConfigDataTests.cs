using System;
using System.IO;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

// The shipped config tables: each src/Resources/Config/<name>.bytes (what CfgMgr loads) must hold
// exactly the data of the <name>.json it was made from. Game.csproj copies src/Resources next to
// Game.dll, so both files are read from this test's output folder.
public class ConfigDataTests
{
    /// <summary>
    /// Nineteen names; CfgMgrTests asserts that CfgMgr.TableNames has 19 entries, so keep the two
    /// in step when a table is added or removed.
    /// </summary>
    public static readonly TheoryData<string> Tables = new TheoryData<string>
    {
        "battle", "campaign", "chest", "consts", "event_goods", "event_shops", "exp", "gear_exp", "hero_exp",
        "item", "loots", "nations", "normal_mail", "pve_energy", "scheduler", "shop", "skill",
        "string_resource", "version",
    };

    /// <summary>
    /// Unknown fields are not ignored, so a misspelt or stale JSON key makes Parse throw instead of
    /// being dropped quietly.
    /// </summary>
    static readonly JsonParser Strict = new JsonParser(JsonParser.Settings.Default.WithIgnoreUnknownFields(false));

    /// <summary>
    /// Resolves the generated message class Config.&lt;name&gt; in the assembly that holds
    /// Config.shop, and reads its static Descriptor by reflection; GetType with throwOnError true
    /// throws on a name with no class.
    /// </summary>
    static MessageDescriptor Table(string name) =>
        (MessageDescriptor)typeof(Config.shop).Assembly.GetType("Config." + name, true)
            .GetProperty("Descriptor").GetValue(null);

    /// <summary>
    /// Both file kinds come from the build output folder, not the source tree.
    /// </summary>
    static string ConfigFile(string name, string ext) =>
        Path.Combine(AppContext.BaseDirectory, "Resources", "Config", name + ext);

    [Theory]
    [MemberData(nameof(Tables))]
    public void BytesEqualJson(string name)
    {
        MessageDescriptor desc = Table(name);
        IMessage fromJson = Strict.Parse(File.ReadAllText(ConfigFile(name, ".json")), desc);
        IMessage fromBytes = desc.Parser.ParseFrom(File.ReadAllBytes(ConfigFile(name, ".bytes")));
        // Generated protobuf messages compare field by field, so one differing value anywhere in
        // the table fails here.
        Assert.Equal(fromJson, fromBytes);
        // Every table message has a repeated field named "records", and its accessor returns a
        // list. The non-empty check catches the case where both files are empty, which would still
        // parse equal.
        var records = (System.Collections.IList)desc.FindFieldByName("records").Accessor.GetValue(fromBytes);
        Assert.NotEmpty(records.Cast<object>());
    }

    // The server stand-in's starting roles (stubs/GameServer/role*.json, Msg.RoleInfo in JSON form)
    // must hold what the client dereferences without checks, and only static ids the tables know.
    [Theory]
    [InlineData("role.json")]
    [InlineData("role_newbie.json")]
    [InlineData("role_rename.json")]
    public void StartingRoleIsCompleteAndUsesKnownIds(string file)
    {
        // Walks up from the output folder to the folder holding Game.sln, where stubs/ lives; if
        // no such folder exists, dir ends as null and Path.Combine throws.
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "Game.sln")))
            dir = Path.GetDirectoryName(dir);
        var role = Strict.Parse<Msg.RoleInfo>(File.ReadAllText(Path.Combine(dir, "stubs", "GameServer", file)));
        // Id sets come from the .bytes files, the same data CfgMgr loads; campaigns are keyed by
        // CampaignId rather than Id.
        var items = Config.item.Parser.ParseFrom(File.ReadAllBytes(ConfigFile("item", ".bytes")))
            .Records.Select(r => r.Id).ToHashSet();
        var battles = Config.battle.Parser.ParseFrom(File.ReadAllBytes(ConfigFile("battle", ".bytes")))
            .Records.Select(r => r.Id).ToHashSet();
        var campaigns = Config.campaign.Parser.ParseFrom(File.ReadAllBytes(ConfigFile("campaign", ".bytes")))
            .Records.Select(r => r.CampaignId).ToHashSet();

        // The null-conditional turns a missing Clan into a plain assertion failure instead of a
        // NullReferenceException.
        Assert.NotNull(role.Clan?.Profile);
        Assert.NotNull(role.Clan.Members);
        Assert.NotNull(role.Clan.Events);
        Assert.NotNull(role.Clan.Applications);
        Assert.NotNull(role.ExtendInfo?.GoodBuyDatas);
        Assert.Contains(role.HeadID, items);
        // Six formations, each with five hero slots and five gear slots.
        Assert.Equal(6, role.ExtendInfo.Formations.Count);
        Assert.All(role.ExtendInfo.Formations, f => { Assert.Equal(5, f.HeroIds.Count); Assert.Equal(5, f.GearIds.Count); });
        Assert.Contains(role.ExtendInfo.Energies, e => e.Type == Msg.TItemType.EpveEnergy);
        foreach (var group in role.ExtendInfo.ItemsAry)
            Assert.All(group.ItemAry, i =>
            {
                // Each group's DispatchId must equal the numeric item type of every item in it, so
                // items sit in the group for their type.
                Assert.Equal(group.DispatchId, (int)i.Type);
                Assert.Contains(i.StaticId, items);
                // Loot and catalyst stacks use their static id as their instance id.
                if (i.Type == Msg.TItemType.Eloot || i.Type == Msg.TItemType.Ecatalyst) Assert.Equal(i.StaticId, i.Id);
            });
        Assert.All(role.CampaignInfo.CampaignDatas, c =>
        {
            Assert.Contains(c.Id, campaigns);
            Assert.All(c.LevelDatas, l => Assert.Contains(l.BattleID, battles));
        });
        Assert.All(role.BattleActivities.Datas, a => Assert.Contains(a.CampaignId, campaigns));
    }
}

public class CfgMgrTests
{
    [Xunit.Fact]
    public void CfgMgrLoadsTheShippedTablesAndFindsRecordsAcrossThem()
    {
        Xunit.Assert.Equal(19, CfgMgr.TableNames.Count);
        // The table name is the assertion message, so a failure says which table has no version.
        foreach (string name in CfgMgr.TableNames) Xunit.Assert.True(CfgMgr.GetTableVersion(name) > 0, name);
        // Follows one chain of ids from the configured first battle: its campaign, then the
        // section within it, then its loots, then each loot's item.
        var battle = CfgMgr.GetTable<Config.battle>().GetRecordById(XGameConfig.Instance.KFirstBattleID);
        var campaign = CfgMgr.GetTable<Config.campaign>().GetRecordByCampaignId(battle.CampaignId);
        Xunit.Assert.Contains(battle.SectionId, campaign.SectionIds);
        var loots = CfgMgr.GetTable<Config.loots>().GetRecordById(battle.LootsId);
        // The result is unused; only the lookup itself is exercised for each loot id.
        foreach (int id in loots.LootIds) CfgMgr.GetTable<Config.item>().GetRecordById(id);
        foreach (int staticId in XGameConfig.Instance.KNewbieHeroStaticIds)
        {
            var hero = CfgMgr.GetTable<Config.item>().GetRecordById(staticId);
            // Each newbie hero's BattleSkillId must resolve to a skill record with that same Id.
            Xunit.Assert.Equal(hero.BattleSkillId, CfgMgr.GetTable<Config.skill>().GetRecordById(hero.BattleSkillId).Id);
        }
    }
}
