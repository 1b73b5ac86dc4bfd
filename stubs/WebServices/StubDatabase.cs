// Stand-in for the company's database behind its web services (common, profile, out-API and
// cargo receiver). The servers can't be had, so the service stand-ins beside this file answer
// in-process from one data file: a DataSet saved as XML with its schema (StubData.xml, seeded
// with sample data; the CyraTro setting StubDataFile points elsewhere, relative to the program
// folder). Each stored procedure is answered from that data and the call's parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace CyraTro.Stubs
{
    internal static class StubDatabase
    {
        static readonly object gate = new object();
        static readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        static string loadedPath;
        static DataSet data;

        /// <summary>Tables whose inserts refuse a row that repeats these columns.</summary>
        static readonly Dictionary<string, string[]> uniqueKeys = new Dictionary<string, string[]>
        {
            { "MemberPhone", new[] { "MemberNum", "Phone" } },
            { "SidoAreaDataCustom2", new[] { "MemberNum", "Sido", "Gugun", "Dong" } },
        };

        /// <summary>Tables whose first column is numbered by the server.</summary>
        static readonly string[] numbered = { "Order", "OrderFavorites", "Member" };

        /// <summary>The 17 columns of the shipper's cargo list.</summary>
        static readonly string[] listColumns = { "OrderIndex", "Condition", "LoadingDate", "LoadingArea", "UnloadingArea", "UnloadingDate", "Ton", "Car", "Memo", "CarNumber", "DriverPhone", "DriverCar", "AllFare", "InsertDate", "AllocateDate", "UpdateDate", "CancelDate" };

        internal static T Locked<T>(Func<T> work)
        {
            lock (gate)
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CyraTro.Properties.Settings.Default.StubDataFile);
                if (path != loadedPath)
                {
                    data = new DataSet();
                    data.ReadXml(path, XmlReadMode.ReadSchema);
                    loadedPath = path;
                }
                return work();
            }
        }

        internal static DataTable Table(string name)
        {
            return data.Tables[name];
        }

        internal static void Save()
        {
            data.AcceptChanges();
            data.WriteXml(loadedPath, XmlWriteMode.WriteSchema);
        }

        #region 파라메터 / 응답
        /// <summary>Reads a list written by DRAVIVOConverter.PushParam.</summary>
        static List<object> Items(string list)
        {
            var items = new List<object>();
            var item = new StringBuilder();
            bool isNull = false;
            for (int i = 0; i < (list ?? "").Length; i++)
            {
                char c = list[i];
                if (c == DRAVIVOConverter.Escape)
                {
                    char next = list[++i];
                    if (next == '0') isNull = true; else item.Append(next);
                }
                else if (c == DRAVIVOConverter.ItemEnd)
                {
                    items.Add(isNull ? (object)DBNull.Value : item.ToString());
                    item.Clear();
                    isNull = false;
                }
                else
                {
                    item.Append(c);
                }
            }
            return items;
        }

        internal static Dictionary<string, object> Params(string names, string values)
        {
            List<object> n = Items(names), v = Items(values);
            var result = new Dictionary<string, object>();
            for (int i = 0; i < n.Count; i++)
                result[(string)n[i]] = i < v.Count ? v[i] : DBNull.Value;
            return result;
        }

        /// <summary>A reply as the services send it: the table in a DataSet, as XML with its schema, GZip-compressed.</summary>
        internal static byte[] Pack(DataTable table)
        {
            var set = new DataSet("Reply");
            set.Tables.Add(table);
            var buffer = new MemoryStream();
            using (var zip = new GZipStream(buffer, CompressionMode.Compress))
                set.WriteXml(zip, XmlWriteMode.WriteSchema);
            return buffer.ToArray();
        }

        static DataTable Result(object value)
        {
            var table = new DataTable("Result");
            table.Columns.Add("ResultValue", value.GetType());
            table.Rows.Add(value);
            return table;
        }

        static string Text(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static object ToColumn(DataColumn column, object value)
        {
            if (value == null || value is DBNull || (value as string == "" && column.DataType != typeof(string)))
                return DBNull.Value;
            return Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
        }

        static bool Matches(DataRow row, Dictionary<string, object> p)
        {
            foreach (var kv in p)
            {
                if (!row.Table.Columns.Contains(kv.Key)) continue;
                bool same = Text(row[kv.Key]) == Text(kv.Value);
                // A client's own guid picks out the signals that other clients sent.
                if (kv.Key == "MyGuid" ? same : !same) return false;
            }
            return true;
        }

        static DataTable Copy(DataTable source, IEnumerable<DataRow> rows)
        {
            DataTable result = source.Clone();
            foreach (DataRow row in rows) result.ImportRow(row);
            return result;
        }

        static int NextNumber(DataTable table, string column)
        {
            return table.Rows.Count == 0 ? 1 : table.AsEnumerable().Max(r => Convert.ToInt32(r[column])) + 1;
        }

        internal static DataRow NewRow(DataTable table, Dictionary<string, object> p)
        {
            DataRow row = table.NewRow();
            foreach (var kv in p)
                if (table.Columns.Contains(kv.Key)) row[kv.Key] = ToColumn(table.Columns[kv.Key], kv.Value);
            if (numbered.Contains(table.TableName) && row[0] is DBNull) row[0] = NextNumber(table, table.Columns[0].ColumnName);
            if (table.Columns.Contains("InsertDate") && row["InsertDate"] is DBNull) row["InsertDate"] = DateTime.Now;
            table.Rows.Add(row);
            return row;
        }
        #endregion

        #region 프로시져
        /// <summary>Runs one stored procedure: logins and the few that join tables by name, the rest by the name's verb and table.</summary>
        internal static DataTable Run(string sp, Dictionary<string, object> p)
        {
            switch (sp)
            {
                case "P_Login":
                case "P_Login_Shipper":
                case "P_Login_JunHoon":
                case "P_Login_PangPang":
                    return Login(p);
                case "P_Login_InitCenterData":
                    return Select("Center", p);
                case "P_Login_Insert_Member":
                case "P_Login_Insert_Member_PangPang":
                    return InsertMember(p);
                case "P_Update_MemberPCAccess":
                    return UpdatePCAccess(p);
                case "P_Select_Order_Shipper_Mini_All":
                    return OrderList(p, 0);
                case "P_Select_Order_Mini_State1":
                    return OrderList(p, 1);
                case "P_Select_Order_Mini_State2":
                    return OrderList(p, 2);
                case "P_Update_OrderSubMemberOrderExtends":
                    return UpdateExtends(p);
                case "P_Select_OrderCondition_Target":
                    return Select("Order", p);
            }
            string[] parts = sp.Split(new[] { '_' }, 3);
            string table = parts.Length == 3 ? parts[2].Replace("_Target", "") : "";
            if (table.EndsWith("Target")) table = table.Substring(0, table.Length - "Target".Length);
            if (parts[0] == "P" && Table(table) != null)
            {
                switch (parts[1])
                {
                    case "Select": return Select(table, p);
                    case "Insert": return Insert(table, p);
                    case "Delete": return Delete(table, p);
                }
            }
            throw new ArgumentException("알 수 없는 프로시져 : " + sp);
        }

        static DataTable Select(string table, Dictionary<string, object> p)
        {
            return Copy(Table(table), Table(table).AsEnumerable().Where(r => Matches(r, p)));
        }

        static DataTable Insert(string table, Dictionary<string, object> p)
        {
            string[] key;
            if (uniqueKeys.TryGetValue(table, out key) && Table(table).AsEnumerable().Any(r => key.All(k => Text(r[k]) == Text(p[k]))))
                return Result("이미 등록되어 있습니다");
            NewRow(Table(table), p);
            Save();
            return Result(1);
        }

        static DataTable Delete(string table, Dictionary<string, object> p)
        {
            List<DataRow> rows = Table(table).AsEnumerable().Where(r => Matches(r, p)).ToList();
            if (rows.Count == 0)
                return Result("삭제할 항목이 없습니다");
            rows.ForEach(r => r.Delete());
            Save();
            return Result(1);
        }

        /// <summary>One row for a matching ID and password (of the center, when one is sent), with a new session's keys.</summary>
        static DataTable Login(Dictionary<string, object> p)
        {
            var reply = new DataTable("Login");
            foreach (string c in new[] { "MemberNum", "CenterNum", "AcceptTerms", "CardBill" }) reply.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "ProfileSecurity", "ProfileSSL", "AccessProfileKey", "AuthKey" }) reply.Columns.Add(c);
            foreach (DataRow access in Table("MemberPCAccess").Rows)
            {
                if (Text(access["AccessID"]) != Text(p["AccessID"]) || Text(access["Pwd"]) != Text(p["Pwd"])) continue;
                DataRow member = Table("Member").AsEnumerable().FirstOrDefault(m => m["MemberNum"].Equals(access["MemberNum"]));
                if (member == null || (p.ContainsKey("CenterNum") && Text(member["CenterNum"]) != Text(p["CenterNum"]))) continue;
                DataRow center = Table("Center").AsEnumerable().First(c => c["CenterNum"].Equals(member["CenterNum"]));
                string key = Guid.NewGuid().ToString("N"), auth = Guid.NewGuid().ToString("N");
                sessions[key] = auth;
                reply.Rows.Add(member["MemberNum"], member["CenterNum"], member["AcceptTerms"], member["CardBill"], center["ProfileSecurity"], center["ProfileSSL"], key, auth);
            }
            return reply;
        }

        internal static bool IsSession(string key, string auth)
        {
            return key != null && sessions.ContainsKey(key) && sessions[key] == auth;
        }

        /// <summary>A new member with its login, phones and the center's default option and web-service rows.</summary>
        static DataTable InsertMember(Dictionary<string, object> p)
        {
            if (Table("MemberPCAccess").AsEnumerable().Any(r => Text(r["AccessID"]) == Text(p["AccessID"])))
                return Result("이미 사용중인 아이디입니다");
            var values = new Dictionary<string, object>(p);
            values.Remove("Num");
            foreach (var rename in new[] { new[] { "Adds", "Address" }, new[] { "AccounterNumber", "AccountNumber" }, new[] { "SubMemberType", "MemberType" } })
                if (p.ContainsKey(rename[0])) values[rename[1]] = p[rename[0]];
            values["AcceptTerms"] = 0;
            values["CardBill"] = 0;
            object memberNum = NewRow(Table("Member"), values)["MemberNum"];
            var own = new Dictionary<string, object> { { "MemberNum", memberNum } };
            NewRow(Table("MemberPCAccess"), new Dictionary<string, object>(own) { { "AccessID", p["AccessID"] }, { "Pwd", p["Pwd"] } });
            foreach (string phone in new[] { "Phone1", "Phone2" })
                if (p.ContainsKey(phone) && DRAVIVOConverter.ToPhoneOnlyNumber(Text(p[phone])) != "")
                    NewRow(Table("MemberPhone"), new Dictionary<string, object>(own) { { "Phone", DRAVIVOConverter.ToPhoneOnlyNumber(Text(p[phone])) } });
            NewRow(Table("MemberOption"), new Dictionary<string, object>(own) { { "IsAppView", 0 }, { "ConnectPhoneView", 0 } });
            DataRow service = Table("MemberWebService").AsEnumerable().FirstOrDefault(r => Table("Member").AsEnumerable().Any(m => m["MemberNum"].Equals(r["MemberNum"]) && Text(m["CenterNum"]) == Text(p["CenterNum"])));
            if (service != null)
            {
                DataRow copy = Table("MemberWebService").Rows.Add(service.ItemArray);
                copy["MemberNum"] = memberNum;
            }
            Save();
            return Result(1);
        }

        /// <summary>Sets the new ID and password after checking the current ones; passwords arrive as typed and are kept transformed.</summary>
        static DataTable UpdatePCAccess(Dictionary<string, object> p)
        {
            DataRow access = Table("MemberPCAccess").AsEnumerable().FirstOrDefault(r => Text(r["MemberNum"]) == Text(p["MemberNum"]) && Text(r["AccessID"]) == Text(p["AccessID"]) && Text(r["Pwd"]) == DRAVIVOConverter.SPWD(Text(p["Pwd"])));
            if (access == null)
                return Result("현재 비밀번호가 일치하지 않습니다");
            access["AccessID"] = p["CAccessID"];
            access["Pwd"] = DRAVIVOConverter.SPWD(Text(p["CPwd"]));
            Save();
            return Result(1);
        }

        /// <summary>The member's orders loaded between SearchDate and SearchDateTo, or on SearchDate in one condition.</summary>
        static DataTable OrderList(Dictionary<string, object> p, int condition)
        {
            DateTime from = DateTime.Parse(Text(p["SearchDate"]), CultureInfo.InvariantCulture);
            DateTime to = condition == 0 ? DateTime.Parse(Text(p["SearchDateTo"]), CultureInfo.InvariantCulture) : from;
            var rows = Table("Order").AsEnumerable()
                .Where(r => Text(r["MemberNum"]) == Text(p["MemberNum"]) && (condition == 0 || (int)r["Condition"] == condition))
                .Where(r => ((DateTime)r["LoadingDate"]).Date >= from.Date && ((DateTime)r["LoadingDate"]).Date <= to.Date)
                .OrderByDescending(r => r["LoadingDate"]).ThenByDescending(r => r["OrderIndex"]);
            return new DataView(Copy(Table("Order"), rows)).ToTable("Order", false, listColumns);
        }

        static DataTable UpdateExtends(Dictionary<string, object> p)
        {
            if (!Table("Order").AsEnumerable().Any(r => Text(r["OrderIndex"]) == Text(p["OrderIndex"])))
                return Result("등록되지 않은 화물입니다");
            DataTable table = Table("OrderSubMemberOrderExtends");
            DataRow row = table.AsEnumerable().FirstOrDefault(r => Text(r["OrderIndex"]) == Text(p["OrderIndex"]))
                ?? NewRow(table, new Dictionary<string, object> { { "OrderIndex", p["OrderIndex"] } });
            row["InsertMemberConnectPhone"] = p["IPhone"];
            row["LoadingAreaConnectPhone"] = p["LPhone"];
            row["UnLoadingAreaConnectPhone"] = p["UPhone"];
            row["LoadingArea"] = p["LArea"];
            row["UnLoadingArea"] = p["UArea"];
            Save();
            return Result(1);
        }

        /// <summary>A value the server holds under a procedure's name, such as an API key ("" when it holds none).</summary>
        internal static string Utils(string sp)
        {
            DataRow row = Table("Utils").AsEnumerable().FirstOrDefault(r => Text(r["Name"]) == sp);
            return row == null ? string.Empty : Text(row["Value"]);
        }
        #endregion
    }
}
