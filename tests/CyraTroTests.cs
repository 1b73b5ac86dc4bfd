/*
 * Exercises the data-access layer directly against seeded data. Logins set static session fields
 * on DBCommonAction, and DBProfileAction.PG then runs member and order lookups. DBAllocationAction
 * creates, cancels and allocates orders. The helpers chain: LoginShipper authenticates and returns
 * an initialized profile service, NewOrder registers an order and hands back its index, and
 * ListedOrder finds that index in the shipper's list for the load date NewOrder uses. Stored
 * procedure parameters travel as two parallel strings built by PushParam, one of names and one of
 * values.
 */
using System;
using System.Data;
using CyraTro;
using Xunit;

namespace SyreVel.Tests
{
    public class CyraTroTests
    {
        public CyraTroTests()
        {
            // xUnit builds a new instance of the class for every test, so this reload gives each
            // test the same starting data and hides orders made by other tests.
            Repo.FreshData();
        }

        /// <summary>
        /// The login comes first and sets the static session fields; only then is a profile service
        /// created and initialized with an empty argument.
        /// </summary>
        static DBProfileAction LoginShipper()
        {
            // Every password in these tests goes through SPWD first, and 1000 is the center number
            // that CommonLoginAndAllocateWork reads back as CenterNum.
            new DBCommonAction().LoginShipper("shipper1", DRAVIVOConverter.SPWD("ship2468"), 1000, "");
            var profile = new DBProfileAction();
            profile.Init(string.Empty);
            return profile;
        }

        static DBAllocationAction NewOrder(out string orderIndex)
        {
            var allocation = new DBAllocationAction();
            allocation.Init("https://www.service.example/WASSimple/CargoReceiver.asmx");
            // Fields are positional. The empty third argument is the order index, which ReceiveNew
            // fills in. The load date, ton and car values are what ListedOrder and the tests read
            // back.
            allocation.DataSet(1, 1, "", "01012345678", "", "", "", "", "", "", 0, "2026-12-20", "09:00", "서울 강남구 역삼동", "2026-12-21", "오후중", "부산 해운대구 우동",
                "지게차", "수작업", "5T플러스", "카고/윙", 0, "메모", "4", "", 0, 0, "인수증", "", "", "", "", "", "", null, "", "", "한빛물류", "0700000001", 0, 0, "");
            orderIndex = "";
            // On success orderIndex holds the new order's index. The same string is the assertion
            // message if ReceiveNew returns false.
            Assert.True(allocation.ReceiveNew(ref orderIndex), orderIndex);
            return allocation;
        }

        static DataRow ListedOrder(DBProfileAction profile, string orderIndex)
        {
            string names = "", values = "";
            // Both strings get one PushParam per pair in the same order, so names and values stay
            // aligned. The date range covers a single day, the load date NewOrder sends.
            foreach (var p in new[] { Tuple.Create("MemberNum", (object)1), Tuple.Create("SearchDate", (object)"2026-12-20"), Tuple.Create("SearchDateTo", (object)"2026-12-20") })
            {
                DRAVIVOConverter.PushParam(ref names, p.Item1);
                DRAVIVOConverter.PushParam(ref values, p.Item2);
            }
            DataTable list = profile.PG("P_Select_Order_Shipper_Mini_All", names, values);
            // Pins the shape of the list procedure's result at 17 columns.
            Assert.Equal(17, list.Columns.Count);
            // Assert.Single fails whether the order is missing or listed more than once.
            return Assert.Single(list.Select("OrderIndex = " + orderIndex));
        }

        [Fact]
        public void ShipperLoginOpensTheProfileServiceForTheMember()
        {
            new DBCommonAction().LoginShipper("shipper1", DRAVIVOConverter.SPWD("wrong"), 1000, "");
            // A wrong password leaves Auth false.
            Assert.False(DBCommonAction.Auth);

            // Login, unlike LoginShipper, is checked here for its terms and card-billing fields as
            // well.
            new DBCommonAction().Login("shipper1", DRAVIVOConverter.SPWD("ship2468"), 1000, "");
            Assert.True(DBCommonAction.Auth);
            Assert.Equal(1, DBCommonAction.AcceptTerms);
            Assert.Equal(0, DBCommonAction.CardBill);

            DBProfileAction profile = LoginShipper();
            Assert.True(DBCommonAction.Auth);
            Assert.Equal(1, DBCommonAction.MemberNum);

            string names = "", values = "";
            DRAVIVOConverter.PushParam(ref names, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, DBCommonAction.MemberNum);
            // Reads the member by the MemberNum set at login and checks the seeded company name.
            Assert.Equal("한빛상사", ((DataRow)Assert.Single(profile.PG("P_Select_Member_Target", names, values).Rows))["CompanyName"]);
        }

        [Fact]
        public void InitCenterDataReturnsTheCenter()
        {
            DataRow center = (DataRow)Assert.Single(new DBCommonAction().P_Login_InitCenterData(1000).Rows);
            Assert.Equal(1000, center["CenterNum"]);
            // An unknown center yields an empty table, not null.
            Assert.Empty(new DBCommonAction().P_Login_InitCenterData(999).Rows);
        }

        [Fact]
        public void NewOrderIsListedAndCancelSetsConditionThree()
        {
            DBProfileAction profile = LoginShipper();
            string orderIndex;
            DBAllocationAction allocation = NewOrder(out orderIndex);

            DataRow row = ListedOrder(profile, orderIndex);
            // A newly received order is listed with Condition 1, and the ton and car texts are
            // stored exactly as sent.
            Assert.Equal(1, row["Condition"]);
            Assert.Equal("5T플러스", row["Ton"]);
            Assert.Equal("카고/윙", row["Car"]);

            // Reloads the same allocation object, now carrying the existing index in the third
            // field, so ReceiveCancel targets that order.
            allocation.DataSet(1, 1, orderIndex, "01012345678", "", "", "", "", "", "", 0, "2026-12-20", "", "", "2026-12-21", "", "", "", "", "5T", "카고", 0, "", "", "", 0, 0, "인수증", "", "", "", "", "", "", null, "", "", "", "", 0, 1, "");
            string message = "";
            Assert.True(allocation.ReceiveCancel(ref message), message);
            Assert.Equal(3, ListedOrder(profile, orderIndex)["Condition"]);
            // A second cancel of an already cancelled order returns false.
            Assert.False(allocation.ReceiveCancel(ref message));
        }

        [Fact]
        public void CommonLoginAndAllocateWork()
        {
            new DBCommonAction().Login("shipper1", DRAVIVOConverter.SPWD("ship2468"), 1000, "");
            Assert.True(DBCommonAction.Auth);
            Assert.Equal(1000, DBCommonAction.CenterNum);
            Assert.Equal(1, DBCommonAction.AcceptTerms);
            var profile = new DBProfileAction();
            // The profile service is initialized after Login here instead of through LoginShipper.
            profile.Init(string.Empty);

            string orderIndex;
            DBAllocationAction allocation = NewOrder(out orderIndex);
            // This overload takes a trailing bool and carries the driver's plate, name, phone, car
            // type and tonnage parts. The test expects DriverCar to be built from them: "5T" and
            // "플러스" joined, then a space and "카고", giving "5T플러스 카고".
            allocation.DataSet(1, 1, orderIndex, "", "", "", "", "", "", "", 0, "2026-12-20", "", "", "2026-12-21", "", "", "", "", null, null, 0, null, null, null, null, null, "인수증", "", "서울12가3456", "박기사", "01055556666", "카고", "5T", "플러스", "", "", "", "", 0, 0, "", false);
            string message = "";
            Assert.True(allocation.ReceiveAllocate(ref message), message);
            DataRow row = ListedOrder(profile, orderIndex);
            // Allocation moves the order to Condition 2.
            Assert.Equal(2, row["Condition"]);
            Assert.Equal("5T플러스 카고", row["DriverCar"]);
        }

        [Fact]
        public void RegistrationKeepsTextsHoldingTheDelimiter()
        {
            // The name mixes a semicolon, a backslash and ItemEnd, so registration and the later
            // lookup must carry them unchanged through the delimited parameter strings.
            string name = "상사;지점\\1 " + DRAVIVOConverter.ItemEnd;
            DataTable reply = new DBCommonAction().P_Login_Insert_Member_PangPang(0, 1000, "2223334444", name, "이대표", "운수", "화물", "a@example.com", "010-2222-3333", "", "", "서울", "newbie", DRAVIVOConverter.SPWD("pw1357"), "", "", "");
            // ResultValue 1 means registered. Reusing the ID "newbie" with empty fields must give
            // any other value.
            Assert.Equal(1, reply.Rows[0]["ResultValue"]);
            Assert.NotEqual(1, new DBCommonAction().P_Login_Insert_Member_PangPang(0, 1000, "", "", "", "", "", "", "", "", "", "", "newbie", "", "", "", "").Rows[0]["ResultValue"]);

            new DBCommonAction().LoginShipper("newbie", DRAVIVOConverter.SPWD("pw1357"), 1000, "");
            Assert.True(DBCommonAction.Auth);
            var profile = new DBProfileAction();
            profile.Init(string.Empty);
            string names = "", values = "";
            DRAVIVOConverter.PushParam(ref names, "MemberNum");
            DRAVIVOConverter.PushParam(ref values, DBCommonAction.MemberNum);
            // The stored company name must equal the original, delimiter characters included.
            Assert.Equal(name, ((DataRow)Assert.Single(profile.PG("P_Select_Member_Target", names, values).Rows))["CompanyName"]);
        }

        [Fact]
        public void GeocodingFindsSeededAreasOnly()
        {
            object[] geo = new DBOutApiAction().GetGEO("서울 강남구 역삼동 123");
            // A seeded address yields three elements, with the latitude as a string at index 1.
            Assert.Equal(3, geo.Length);
            Assert.Equal("37.5006", geo[1]);
            // An address outside the seeded areas yields null instead of an array.
            Assert.Null(new DBOutApiAction().GetGEO("제주 어딘가"));
        }
    }
}
