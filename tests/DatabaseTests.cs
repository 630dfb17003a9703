/*
 * Checks the OleDb entity services against a fresh TestDatabase. xUnit builds a new instance of
 * the class for each fact, so every test gets its own database, which Dispose releases afterwards.
 * The facts cover the seeded permission and input tables, insert, find, update and delete round
 * trips, related lists loaded along with their parent, the like-searches and the blank entity that
 * a missing id yields. Being in the "Database" collection keeps these facts from running in
 * parallel with the other classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.QuariVik.DBConn;
using Com.QuariVik.DBConn.OleDb;
using Com.QuariVik.Entity;
using Xunit;

namespace NetDvr.Tests
{
    [Collection("Database")]
    public class DatabaseTests : IDisposable
    {
        private readonly TestDatabase database = new TestDatabase();

        public void Dispose()
        {
            database.Dispose();
        }

        [Fact]
        public void SeedServesThePermissionsAndTheLogTypes()
        {
            // The seed holds 32 permissions with distinct handles, each starting with one of the
            // listed two-digit prefixes. FindByEntity filters on the handle when the handle is the
            // only field set.
            List<Popedom> popedoms = OleDbService<Popedom>.FindAll();
            Assert.Equal(32, popedoms.Count);
            Assert.Equal(32, popedoms.Select(p => p.Handle).Distinct().Count());
            Assert.All(popedoms, p => Assert.Contains(p.Handle.Substring(0, 2), new[] { "00", "01", "02", "03", "04", "05", "10" }));
            Assert.Equal("Delete team", OleDbService<Popedom>.FindByEntity(new Popedom("02013"))[0].Name);

            List<DvrAdminInput> inputs = OleDbService<DvrAdminInput>.FindAll();
            // FindAll returns the -1 row, named All, ahead of the inputs numbered 1 to 10, and
            // FindById(10) reaches a single row by its key.
            Assert.Equal(new[] { -1, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, inputs.Select(a => a.DvrAdminInputId));
            Assert.Equal("All", inputs[0].Name);
            Assert.Equal("Network", OleDbService<DvrAdminInput>.FindById(10).Name);
            Assert.Equal(new[] { -1, 1, 2, 3, 4, 5 }, OleDbService<EventTypeInput>.FindAll().Select(e => e.EventTypeInputId));
            // The seed has no account rows.
            Assert.Empty(OleDbService<Account>.FindAll());
        }

        [Fact]
        public void TeamKeepsItsRecordersUntilBothAreDeleted()
        {
            OleDbService<Team>.Insert(new Team("North", "False"));
            // Insert gives nothing back, so the new row and its generated id are read back by
            // name.
            Team team = OleDbService<Team>.FindByEntity(new Team("North", "False")).Single();
            Assert.Equal("False", team.IsConnect);
            // A Team that carries only the id is enough to link each recorder to its group.
            OleDbService<Dvr>.Insert(new Dvr(new Team(team.TeamId), "Gate", "10.0.0.2", "True", 8000, "pw", 1, "True"));
            OleDbService<Dvr>.Insert(new Dvr(new Team(team.TeamId), "Yard", "yard.example", "False", 8001, "pw", 2, "False"));

            Dvr gate = OleDbService<Dvr>.FindByEntity(new Dvr("Gate")).Single();
            gate.Port = 9000;
            gate.IsConnect = "False";
            OleDbService<Dvr>.Update(gate);
            team.Name = "South";
            OleDbService<Team>.Update(team);

            // FindById loads the group's recorders in the order they were inserted. Each recorder
            // comes with its group id, the updated port and flag, and an empty, not null, channel
            // list.
            Team loaded = OleDbService<Team>.FindById(team.TeamId);
            Assert.Equal("South", loaded.Name);
            Assert.Equal(new[] { "Gate", "Yard" }, loaded.Dvrs.Select(d => d.Name));
            Dvr stored = loaded.Dvrs[0];
            Assert.Equal(team.TeamId, stored.Team.TeamId);
            Assert.Equal(9000, stored.Port);
            Assert.Equal("True", stored.IsIp);
            Assert.Equal("False", stored.IsConnect);
            Assert.Empty(stored.Channels);

            // Recorders are deleted before their group, and after that both tables are empty.
            foreach (Dvr dvr in loaded.Dvrs)
            {
                OleDbService<Dvr>.Delete(dvr);
            }
            OleDbService<Team>.Delete(loaded);
            Assert.Empty(OleDbService<Dvr>.FindAll());
            Assert.Empty(OleDbService<Team>.FindAll());
        }

        [Fact]
        public void RoleLoadsItsPermissionsAndAccountsFindTheirRole()
        {
            OleDbService<Role>.Insert(new Role("Operators"));
            Role role = OleDbService<Role>.FindByEntity(new Role("Operators")).Single();
            foreach (string handle in new[] { "05000", "02011" })
            {
                OleDbService<RolePopedom>.Insert(new RolePopedom(role, OleDbService<Popedom>.FindByEntity(new Popedom(handle))[0]));
            }
            DateTime birthday = new DateTime(1980, 5, 17);
            OleDbService<Account>.Insert(new Account("bob", "5F4D", "Bob Lee", "True", birthday, new Role(role.RoleId), "night shift"));

            Account account = OleDbService<Account>.FindByEntity(new Account("bob", "5F4D")).Single();
            Assert.Equal(birthday, account.Birthday);
            Assert.Equal("True", account.Sex);
            // The account comes back with a role that holds the id, and that role is used as the
            // filter to load the whole role with both of its link rows.
            Role full = OleDbService<Role>.FindByEntity(account.Role).Single();
            Assert.Equal("Operators", full.Name);
            Assert.Equal(2, full.RolePopedoms.Count);
            // The handles are sorted because the test does not depend on the order the permissions
            // load in.
            Assert.Equal(new[] { "02011", "05000" }, full.GetPopedomList().Select(p => p.Handle).OrderBy(h => h));
            // A Popedom built from the handle alone is found, so this assertion relies on Popedom
            // equality matching such an instance.
            Assert.Contains(new Popedom("05000"), OleDbService<Role>.FindById(role.RoleId).GetPopedomList());
        }

        [Fact]
        public void LikeSearchMatchesPartOfAName()
        {
            OleDbService<Team>.Insert(new Team("Warehouse", "False"));
            OleDbService<Team>.Insert(new Team("Office", "False"));
            OleDbService<Account>.Insert(new Account("carol", "AB"));

            // The search matches any part of the name: "reho" finds only Warehouse, an empty
            // pattern matches both groups and "yard" matches none. QueryLinkUsername does the same
            // for usernames.
            Assert.Equal("Warehouse", DataBaseService<Team>.QueryLinkName("reho").Single().Name);
            Assert.Equal(2, DataBaseService<Team>.QueryLinkName("").Count);
            Assert.Empty(DataBaseService<Team>.QueryLinkName("yard"));
            Assert.Equal("carol", DataBaseService<Account>.QueryLinkUsername("aro").Single().Username);
        }

        [Fact]
        public void FindByIdOfAMissingIdGivesABlankEntity()
        {
            // With no group stored, id 42 yields a Team with default fields instead of null.
            Team team = OleDbService<Team>.FindById(42);
            Assert.Equal(0, team.TeamId);
            Assert.Null(team.Name);
            Assert.Null(team.Dvrs);
        }
    }
}
