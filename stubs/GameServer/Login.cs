// Stands in for the game's server: the login sequence, Ping, and the requests that edit the role itself.
using System;
using System.Linq;
using Google.Protobuf;
using Msg;

namespace GameServer
{
    public sealed partial class Server
    {
        const int KTableChunk = 4000;

        /// <summary>A table newer than the client's goes down in chunks; otherwise the client keeps its own.</summary>
        TableA Table(TableR m)
        {
            string file = System.IO.Path.Combine(ConfigDir, m.TableName + ".bytes");
            var type = typeof(Config.shop).Assembly.GetType("Config." + m.TableName);
            if (type == null || !System.IO.File.Exists(file)) return new TableA { Rlt = TableA.Types.Rlt.NoTable, TableName = m.TableName };
            byte[] data = System.IO.File.ReadAllBytes(file);
            var table = ((Google.Protobuf.Reflection.MessageDescriptor)type.GetProperty("Descriptor").GetValue(null)).Parser.ParseFrom(data);
            long version = (long)table.Descriptor.FindFieldByName("version").Accessor.GetValue(table);
            if (m.OldVersion >= version) return new TableA { Rlt = TableA.Types.Rlt.HasLatest, TableName = m.TableName };
            int from = Math.Min(Math.Max(m.Offset, 0), data.Length);
            return new TableA
            {
                Rlt = TableA.Types.Rlt.NeedUpdate,
                TableName = m.TableName,
                ByteData = ByteString.CopyFrom(data, from, Math.Min(KTableChunk, data.Length - from)),
                Total = data.Length,
            };
        }

        void RegisterLogin()
        {
            On<Ping>((Session s, Ping m) => new Pong { SendTime = m.SendTime });
            On<ServerInfoR>((Session s, ServerInfoR m) => new ServerInfoA { Ip = "127.0.0.1", Port = Port, IsGateway = 0 });
            On<VersionCheckR>((Session s, VersionCheckR m) => m.Build < RequireBuild
                ? new VersionCheckA { Err = 1, ErrStr = "This version is too old; please update the game.", Url = UpdateUrl, VerDesc = "Build " + RequireBuild + " or later is needed." }
                : new VersionCheckA());
            On<VerConfigR>((Session s, VerConfigR m) => new VerConfigA { Rlt = VerConfigA.Types.Rlt.Success });
            On<TableR>((Session s, TableR m) => Table(m));
            On<DeviceLoginR>(DeviceLogin);
            On<RoleInfoR>((Player p, RoleInfoR m) => new RoleInfoA { Info = Out(p), LoginServerTime = Now });
            // Energies refill before every request (Refill), so the answer just reports it.
            On<ChangeEnergyR>((Player p, ChangeEnergyR m) =>
                new ChangeEnergyA { Data = p.Role.ExtendInfo.Energies.FirstOrDefault(e => e.Type == m.Type)?.Clone() ?? new Energy { Type = m.Type } });
            On<RoleRenameR>(Rename);
            On<ChangeRoleInfoR>((Player p, ChangeRoleInfoR m) =>
            {
                p.Role.NationIndex = m.NationIndex;
                p.Role.Intro = m.Intro;
                p.Role.CanBeInviteByClan = m.CanBeInviteByClan;
                return new ChangeRoleInfoA();
            });
            On<SetHeadIDR>((Player p, SetHeadIDR m) =>
            {
                if (ItemRec(m.HeadID) == null) throw new Refused("No such hero");
                p.Role.HeadID = m.HeadID;
                return new SetHeadIDA { HeadID = m.HeadID };
            });
            On<SettingUploadR>((Player p, SettingUploadR m) =>
            {
                if (m.SettingData != null) p.Role.ExtendInfo.SettingData = m.SettingData;
                return null;
            });
            On<NotifyGuideBitChangeR>((Player p, NotifyGuideBitChangeR m) =>
            {
                p.Role.GuideBits |= (int)m.DoneBit;
                return null;
            });
            // Items carry no "new" flag to store.
            On<DeleteItemNewStatusR>((Player p, DeleteItemNewStatusR m) => null);
            On<TestAddItemR>((Player p, TestAddItemR m) =>
            {
                if (m.Delta > 0) Give(p, m.Type, m.Id, m.Delta, 1, null);
                else Pay(p.Role, m.Type, m.Id, -m.Delta);
                PushRole(p);
                return new TestAddItemA { Type = m.Type, Id = m.Id, Delta = m.Delta, CurNums = Count(p.Role, m.Type, m.Id) };
            });
        }

        /// <summary>Binds the connection to the device's role, made from the starting role on its first login.</summary>
        IMessage DeviceLogin(Session s, DeviceLoginR m)
        {
            string device = string.IsNullOrEmpty(m.DeviceId) ? "session" + s.No : m.DeviceId;
            Player p;
            if (!byDevice.TryGetValue(device, out p)) p = NewPlayer(device);
            // A role that never logged out counts from its first login.
            if (p.LastLogout == 0) p.LastLogout = Now;
            s.Player = p;
            p.Session = s;
            LastDevice = device;
            Say("#" + s.No + " device " + device + " is role " + p.Id + " (" + p.Role.Name + ")");
            OnlineChanged(p);
            return new DeviceLoginA();
        }

        IMessage Rename(Player p, RoleRenameR m)
        {
            string name = (m.NewName ?? "").Trim();
            if (name.Length == 0) throw new Refused("The name is empty");
            if (players.Values.Any(o => o != p && string.Equals(o.Role.Name, name, StringComparison.OrdinalIgnoreCase)))
                throw new Refused("That name is taken");
            p.Role.Name = name;
            p.Role.RenameTimes++;
            return new RoleRenameA { NewName = name, RenameTimes = p.Role.RenameTimes, ConsumedGem = 0, CurGem = p.Role.Gem };
        }
    }
}
