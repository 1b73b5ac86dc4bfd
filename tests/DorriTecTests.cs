/*
 * Checks that Member reads MemberNum from its DataRow on each get until the property is assigned.
 * From then on the assigned value is returned and later row changes are ignored.
 */
using System.Data;
using DorriTec;
using Xunit;

namespace SyreVel.Tests
{
    public class DorriTecTests
    {
        [Fact]
        public void GetterReadsTheRowUntilAValueIsSet()
        {
            var table = new DataTable();
            table.Columns.Add("MemberNum", typeof(int));
            DataRow row = table.Rows.Add(7);
            var member = new Member(row);

            row["MemberNum"] = 8;
            Assert.Equal(8, member.MemberNum);

            member.MemberNum = 9;
            row["MemberNum"] = 10;
            Assert.Equal(9, member.MemberNum);
        }
    }
}
