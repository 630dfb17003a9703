/*
 * Checks the SQL text and parameters that OleDbHelper builds from entity objects for insert,
 * update and find. Each builder returns a two-element array: the statement at index 0 and its
 * parameters at index 1. Values reads back each parameter's value in order, so the tests can match
 * them against the placeholders in the text.
 */
using System;
using System.Linq;
using Com.QuariVik.DBConn.OleDb;
using Com.QuariVik.Entity;
using Xunit;

namespace NetDvr.Tests
{
    /// <summary>
    /// The SQL text and parameters OleDbHelper makes from entities; no database is opened.
    /// </summary>
    public class OleDbHelperTests
    {
        /// <summary>
        /// The parameter values in order. OleDbParameter is named both by Com (the stand-in) and by
        /// System.Data, so its Value is read by reflection.
        /// </summary>
        private static object[] Values(object[] term)
        {
            // term[1] must be an array of parameter objects. If a parameter type has no Value
            // property, GetProperty returns null and the GetValue call throws.
            return ((Array)term[1]).Cast<object>().Select(p => p.GetType().GetProperty("Value").GetValue(p, null)).ToArray();
        }

        [Fact]
        public void InsertLeavesOutKeysAndUnsetValuesAndSendsReferencesAsTheirId()
        {
            Dvr dvr = new Dvr(new Team(3), "Gate", "10.0.0.2", "True", 0, null, 1, "False");
            dvr.DvrId = 9;
            object[] term = OleDbHelper.GetInsertTerm(dvr);
            Assert.Equal("INSERT INTO [Dvr]([TeamId], [Name], [Ip], [IsIp], [CodingStream], [IsConnect]) VALUES(@TeamId, @Name, @Ip, @IsIp, @CodingStream, @IsConnect)", term[0]);
            // The Team(3) reference becomes TeamId 3, and the strings "True" and "False" become
            // booleans. Port 0, the null password and the DvrId key 9 are all left out.
            Assert.Equal(new object[] { 3, "Gate", "10.0.0.2", true, 1, false }, Values(term));
        }

        [Fact]
        public void UpdateDropsDefaultsAndBindsTheKeyLast()
        {
            Account account = new Account("bob", "PW", null, "False", default(DateTime), new Role(0), null);
            account.AccountId = 7;
            object[] term = OleDbHelper.GetUpdateTerm(account);
            Assert.Equal("UPDATE [Account] SET [Username] = @Username, [Password] = @Password, [Sex] = @Sex WHERE [AccountId] = @AccountId", term[0]);
            // Key 7 comes after the three SET values, matching the WHERE placeholder at the end.
            // The default date, role id 0 and the null fields are all dropped.
            Assert.Equal(new object[] { "bob", "PW", false, 7 }, Values(term));
        }

        [Fact]
        public void UpdateWritesANumberChangedToZero()
        {
            Dvr dvr = new Dvr(new Team(3), "Gate", "10.0.0.2", "True", 0, "pw", 1, "False");
            dvr.DvrId = 9;
            object[] term = OleDbHelper.GetUpdateTerm(dvr);
            Assert.Equal("UPDATE [Dvr] SET [TeamId] = @TeamId, [Name] = @Name, [Ip] = @Ip, [IsIp] = @IsIp, [Port] = @Port, [Password] = @Password, [CodingStream] = @CodingStream, [IsConnect] = @IsConnect WHERE [DvrId] = @DvrId", term[0]);
            // Port 0, which the insert test leaves out, is written here, and DvrId 9 is bound
            // last.
            Assert.Equal(new object[] { 3, "Gate", "10.0.0.2", true, 0, "pw", 1, false, 9 }, Values(term));
        }

        [Fact]
        public void FindMatchesOnlyTheValuesThatAreSet()
        {
            object[] term = OleDbHelper.GetFindTerm(new RolePopedom(new Role(4), new Popedom()));
            Assert.Equal("SELECT * FROM [RolePopedom] WHERE [RoleId] = @RoleId", term[0]);
            Assert.Equal(new object[] { 4 }, Values(term));
        }
    }
}
