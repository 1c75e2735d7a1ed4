// Stand-in for the platform's web API: an HttpListener server over in-memory tables filled from seed.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    /// <summary>One table: its column order and its rows (rows may lack columns; answers fill them with null).</summary>
    internal sealed class Table
    {
        public readonly List<string> Columns;
        public readonly List<JObject> Rows = new List<JObject>();
        public Table(IEnumerable<string> columns) { Columns = columns.ToList(); }

        /// <summary>The table's own name for a column, added at the end when the table has no such column yet.</summary>
        public string Column(string name)
        {
            var found = Columns.FirstOrDefault(c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
            if (found == null) Columns.Add(found = name);
            return found;
        }
    }

    /// <summary>Serves the platform's API calls that the screens make, one request at a time, on a background thread.</summary>
    public sealed class ApiHost : IDisposable
    {
        // Column order of every table's rows; answers keep it (screens read some columns by index).
        private static readonly Dictionary<string, string[]> Schema = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            ["T_SYS_SystemModule"] = new[] { "GUID", "Code", "FullName", "ID", "Description", "ShortName", "IsOpen", "IsHaveTimeAxis", "OrderBy", "DeleteFlag" },
            ["T_SYS_Menu"] = new[] { "ID", "GUID", "ParentID", "MenuName", "ShortName", "SystemModuleID", "DLLName", "FunctionName", "Icon", "IconData", "OrderBy", "DeleteFlag" },
            ["T_SYS_Position"] = new[] { "ID", "GUID", "HospitalID", "PositionName", "Description", "OrderBy", "DeleteFlag", "CreationDate" },
            ["T_Base_Hospital"] = new[] { "ID", "GUID", "Code", "Name", "DeleteFlag" },
            ["T_SYS_Departments"] = new[] { "ID", "GUID", "HospitalGUID", "DepartmentName", "DeleteFlag" },
            ["T_Base_Gender"] = new[] { "ID", "Code", "Name", "DeleteFlag" },
            ["T_SYS_Role"] = new[] { "ID", "GUID", "RoleName", "Description", "RoleOperating", "Creator", "CreatorID", "CreationDate", "DeleteFlag" },
            ["T_SYS_RoleMenu"] = new[] { "ID", "GUID", "RoleID", "MenuID", "DeleteFlag" },
            ["T_SYS_User"] = new[] { "ID", "GUID", "LoginName", "Password", "FullName", "Nickname", "WorkNumber", "MobilePhone", "OfficePhone", "Email",
                "DepartmentsID", "PositionID", "Gender", "Age", "Portrait", "ElectronicSignature", "Signature", "PersonnelType", "IsReceiveMessages", "IsOnline",
                "Creator", "CreatorID", "CreationDate", "Editor", "EditorID", "EditTime", "DeleteFlag" },
            ["T_SYS_UserRole"] = new[] { "ID", "GUID", "UserID", "RoleID", "Creator", "CreatorID", "CreationDate", "Editor", "EditorID", "EditTime", "DeleteFlag" },
            ["T_SYS_UserHospital"] = new[] { "ID", "GUID", "UserID", "HospitalGUID", "Creator", "CreatorID", "CreationDate", "Editor", "EditorID", "EditTime", "DeleteFlag" },
            ["T_SYS_UserMatchCentre"] = new[] { "ID", "GUID", "UserID", "SystemModuleID", "CentreUser", "Remark", "Creator", "CreatorID", "CreationDate", "Editor", "EditorID", "EditTime", "DeleteFlag" },
        };

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Table> db = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        private readonly object gate = new object();
        private volatile bool stopped;
        private Thread thread;

        public ApiHost(string prefix, string seedFile = null)
        {
            var host = new Uri(prefix).Host;
            if (host != "127.0.0.1" && !host.Equals("localhost", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The stand-in listens on 127.0.0.1 only: " + prefix, nameof(prefix));
            listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
            foreach (var s in Schema) db[s.Key] = new Table(s.Value);
            Load(seedFile ?? DefaultSeedFile());
        }

        private static string DefaultSeedFile()
        {
            var asm = typeof(ApiHost).Assembly;
            var dirs = new[] { Path.GetDirectoryName(new Uri(asm.CodeBase).LocalPath), AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(asm.Location) };
            return dirs.Select(d => Path.Combine(d, "seed.json")).FirstOrDefault(File.Exists) ?? Path.Combine(dirs[0], "seed.json");
        }

        private void Load(string seedFile)
        {
            var seed = (JObject)ParseJson(File.ReadAllText(seedFile, Encoding.UTF8));
            foreach (var p in seed.Properties())
            {
                if (!db.TryGetValue(p.Name, out var t)) throw new InvalidDataException("Unknown table in seed file: " + p.Name);
                foreach (JObject r in p.Value) t.Rows.Add(Normalise(t, r, keepId: true));
            }
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Loop) { IsBackground = true, Name = "ApiServer" };
            thread.Start();
        }

        public void Dispose()
        {
            stopped = true;
            try { if (listener.IsListening) listener.Stop(); listener.Close(); } catch (ObjectDisposedException) { }
        }

        private void Loop()
        {
            while (!stopped)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { if (stopped || !listener.IsListening) return; continue; }
                try { Serve(ctx); } catch (Exception) { /* the client went away; keep serving */ }
            }
        }

        private void Serve(HttpListenerContext ctx)
        {
            JObject answer; int status = 200;
            try
            {
                var raw = ctx.Request.RawUrl;
                if (raw.StartsWith("http", StringComparison.OrdinalIgnoreCase)) raw = ctx.Request.Url.PathAndQuery;
                // A request line sent with raw (unescaped) UTF-8 bytes arrives read as Latin-1: read it again as UTF-8.
                if (raw.Any(ch => ch > 0x7F) && raw.All(ch => ch <= 0xFF)) raw = Encoding.UTF8.GetString(Encoding.GetEncoding("ISO-8859-1").GetBytes(raw));
                int q = raw.IndexOf('?');
                var segs = (q < 0 ? raw : raw.Substring(0, q)).Split('/').Where(s => s.Length > 0).Select(Uri.UnescapeDataString).ToArray();
                var query = ParseQuery(q < 0 ? "" : raw.Substring(q + 1));
                JArray body = null;
                if (ctx.Request.HttpMethod == "POST")
                {
                    string text;
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) text = reader.ReadToEnd();
                    var token = ParseJson(text);
                    body = token as JArray ?? new JArray(token);
                    if (body.Count == 0 || body.Any(x => !(x is JObject))) { status = 400; throw new InvalidDataException("The body must be a JSON array of objects."); }
                }
                lock (gate) answer = Route(ctx.Request.HttpMethod, segs, query, body);
                if (answer == null) { status = 404; answer = Answer(false, "Unknown route: " + ctx.Request.HttpMethod + " " + raw, null); }
            }
            catch (Exception ex)
            {
                if (status == 200) status = ex is JsonException ? 400 : 500;
                answer = Answer(false, ex.Message, null);
            }
            var bytes = new UTF8Encoding(false).GetBytes(answer.ToString(Formatting.None));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        private static JToken ParseJson(string text)
        {
            using (var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None })
                return JToken.ReadFrom(reader, new JsonLoadSettings { CommentHandling = CommentHandling.Ignore });
        }

        private static Dictionary<string, string> ParseQuery(string query)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var pair in query.Split('&').Where(p => p.Length > 0))
            {
                int eq = pair.IndexOf('=');
                d[Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq))] = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1));
            }
            return d;
        }

        // ---------------------------------------------------------------- routing

        /// <summary>Answers one call, or null when no such call exists.</summary>
        private JObject Route(string method, string[] segs, Dictionary<string, string> q, JArray body)
        {
            if (segs.Length < 3 || segs.Length > 4) return null;
            var action = segs.Length == 4 ? segs[3] : "";
            if (action.Length > 0 && action.All(char.IsDigit)) action = "{id}";
            else if (Guid.TryParse(action, out _)) action = "{guid}";
            var key = (method + " " + segs[0] + "/" + segs[1] + "/" + segs[2] + "/" + action).ToLowerInvariant();
            var id = segs.Length == 4 ? segs[3] : "";
            switch (key)
            {
                case "get api/admin/t_sys_systemmodule/": return List("T_SYS_SystemModule", q, null, Eq(q, "IsOpen", "isOpen"));
                case "get api/admin/t_sys_systemmodule/getishavetimeaxislist": return List("T_SYS_SystemModule", q, null, Eq(q, "IsHaveTimeAxis", "isHaveTimeAxis"));

                case "get api/admin/t_sys_menu/": return List("T_SYS_Menu", q, MenuNames, KeywordFilter(q, "MenuName", "ShortName"), Eq(q, "SystemModuleID", "systemModuleID", optional: true));
                case "get api/admin/t_sys_menu/{id}": return One("T_SYS_Menu", "ID", id);
                case "get api/admin/t_sys_menu/getlistbysystemmoduleid": return List("T_SYS_Menu", q, null, Eq(q, "SystemModuleID", "systemModuleID"));
                case "get api/admin/t_sys_menu/getlist": return List("T_SYS_Menu", q, null);
                case "post api/admin/t_sys_menu/": return Insert("T_SYS_Menu", body);
                case "post api/admin/t_sys_menu/update": return Update("T_SYS_Menu", body);
                case "post api/admin/t_sys_menu/logicaldelete": return LogicalDelete("T_SYS_Menu", body);

                case "get api/admin/t_sys_position/": return List("T_SYS_Position", q, r => r["HospitalName"] = Name("T_Base_Hospital", "ID", r["HospitalID"], "Name"), KeywordFilter(q, "PositionName", "Description"));
                case "get api/admin/t_sys_position/{id}": return One("T_SYS_Position", "ID", id);
                case "get api/admin/t_sys_position/getlist": return List("T_SYS_Position", q, null);
                case "post api/admin/t_sys_position/": return Insert("T_SYS_Position", body);
                case "post api/admin/t_sys_position/update": return Update("T_SYS_Position", body);
                case "post api/admin/t_sys_position/logicaldelete": return LogicalDelete("T_SYS_Position", body);

                case "get api/base/t_base_hospital/getlist": return List("T_Base_Hospital", q, null);
                case "get api/admin/t_sys_departments/getlistbyhospitalguid": return List("T_SYS_Departments", q, null, Eq(q, "HospitalGUID", "hospitalGuid"));
                case "get api/base/t_base_gender/getlist": return List("T_Base_Gender", q, null);

                case "get api/admin/t_sys_role/": return List("T_SYS_Role", q, null, KeywordFilter(q, "RoleName", "Description"));
                case "get api/admin/t_sys_role/{id}": return One("T_SYS_Role", "ID", id);
                case "post api/admin/t_sys_role/": return Insert("T_SYS_Role", body);
                case "post api/admin/t_sys_role/update": return Update("T_SYS_Role", body);
                case "post api/admin/t_sys_role/logicaldelete": return LogicalDelete("T_SYS_Role", body);

                case "get api/admin/t_sys_rolemenu/getlist": return List("T_SYS_RoleMenu", q, null, Eq(q, "RoleID", "roleID"));
                case "post api/admin/t_sys_rolemenu/": return Insert("T_SYS_RoleMenu", body, (row, added) =>
                    db["T_SYS_Menu"].Rows.Any(r => Live(r) && AsText(r["ID"]) == AsText(row["MenuID"])) ? null : "No live menu " + AsText(row["MenuID"]));
                case "post api/admin/t_sys_rolemenu/physicaldelete": return RemoveByRole(body);

                case "get api/admin/t_sys_user/": return List("T_SYS_User", q, UserNames, KeywordFilter(q, "LoginName", "FullName", "WorkNumber", "MobilePhone", "Email"), GenderFilter(q));
                case "get api/admin/t_sys_user/{id}": return One("T_SYS_User", "ID", id);
                case "get api/admin/t_sys_user/getbyguid": return One("T_SYS_User", "GUID", Arg(q, "guid"));
                case "get api/admin/t_sys_user/checkisexist": return CheckIsExist(q);
                case "post api/admin/t_sys_user/": return Insert("T_SYS_User", body);
                case "post api/admin/t_sys_user/updateinfo": return Update("T_SYS_User", body);
                case "post api/admin/t_sys_user/logicaldelete": return LogicalDelete("T_SYS_User", body);

                case "get api/admin/t_sys_userrole/getlistbyuserid": return List("T_SYS_UserRole", q, r => r["RoleName"] = Name("T_SYS_Role", "ID", r["RoleID"], "RoleName"), Eq(q, "UserID", "userID"));
                case "post api/admin/t_sys_userrole/": return Insert("T_SYS_UserRole", body);
                case "post api/admin/t_sys_userrole/logicaldelete": return LogicalDelete("T_SYS_UserRole", body);

                case "get api/admin/t_sys_userhospital/getlistbyuserid": return List("T_SYS_UserHospital", q, r => r["HospitalName"] = Name("T_Base_Hospital", "GUID", r["HospitalGUID"], "Name"), Eq(q, "UserID", "userID"));
                case "post api/admin/t_sys_userhospital/": return Insert("T_SYS_UserHospital", body);
                case "post api/admin/t_sys_userhospital/update": return Update("T_SYS_UserHospital", body);
                case "post api/admin/t_sys_userhospital/logicaldelete": return LogicalDelete("T_SYS_UserHospital", body);

                case "get api/admin/t_sys_usermatchcentre/getbyuserid": return List("T_SYS_UserMatchCentre", q, null, Eq(q, "UserID", "userId"), Eq(q, "SystemModuleID", "systemModuleId", optional: true));
                case "get api/admin/t_sys_usermatchcentre/{guid}": return One("T_SYS_UserMatchCentre", "GUID", id);
                case "post api/admin/t_sys_usermatchcentre/addnotnullcolumns": return Insert("T_SYS_UserMatchCentre", body, MatchCentreClash);
                case "post api/admin/t_sys_usermatchcentre/updatenotnullcolumns": return Update("T_SYS_UserMatchCentre", body);
                case "post api/admin/t_sys_usermatchcentre/logicaldelete": return LogicalDelete("T_SYS_UserMatchCentre", body);
                default: return null;
            }
        }

        // ---------------------------------------------------------------- joined names

        private void MenuNames(JObject r)
        {
            r["SystemModule"] = Name("T_SYS_SystemModule", "ID", r["SystemModuleID"], "ShortName");
            r["ParentName"] = Name("T_SYS_Menu", "ID", r["ParentID"], "MenuName");
        }

        private void UserNames(JObject r)
        {
            r["DepartmentsName"] = Name("T_SYS_Departments", "ID", r["DepartmentsID"], "DepartmentName");
            r["PositionName"] = Name("T_SYS_Position", "ID", r["PositionID"], "PositionName");
            r["GenderName"] = Name("T_Base_Gender", "Code", r["Gender"], "Name");
        }

        /// <summary>The named column of the row of another table whose key column equals the value as text; "" when none.</summary>
        private string Name(string table, string keyColumn, JToken value, string column)
        {
            var v = AsText(value);
            if (v.Length == 0) return "";
            var row = db[table].Rows.FirstOrDefault(r => Same(AsText(r[keyColumn]), v));
            return row == null ? "" : AsText(row[column]);
        }

        // ---------------------------------------------------------------- filters

        /// <summary>Rows whose column equals the query value as text; an optional filter that is absent or empty keeps all rows.</summary>
        private static Func<JObject, bool> Eq(Dictionary<string, string> q, string column, string arg, bool optional = false)
        {
            var v = Arg(q, arg);
            if (optional && v.Length == 0) return r => true;
            return r => Same(AsText(r[column]), v);
        }

        private static Func<JObject, bool> KeywordFilter(Dictionary<string, string> q, params string[] columns)
        {
            var kw = Arg(q, "keyWord");
            if (kw.Length == 0) return r => true;
            return r => columns.Any(c => AsText(r[c]).IndexOf(kw, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        private static Func<JObject, bool> GenderFilter(Dictionary<string, string> q)
        {
            var g = Arg(q, "gender");
            if (g.Length == 0 || g == "-1") return r => true;
            return r => AsText(r["Gender"]) == g;
        }

        private static bool Live(JObject r) => AsText(r["DeleteFlag"]) != "1";

        // ---------------------------------------------------------------- reads

        /// <summary>A list: the filters, the deleteFlag rule, ordered by OrderBy then ID, paged when pageIndex and pageSize are given.</summary>
        private JObject List(string table, Dictionary<string, string> q, Action<JObject> join, params Func<JObject, bool>[] filters)
        {
            var t = db[table];
            var flag = Arg(q, "deleteFlag");
            IEnumerable<JObject> rows = t.Rows.Where(r => filters.All(f => f(r)) && (flag.Length == 0 ? Live(r) : flag == "-1" || AsText(r["DeleteFlag"]) == flag));
            if (t.Columns.Contains("OrderBy")) rows = rows.OrderBy(r => AsNumber(r["OrderBy"])).ThenBy(r => AsNumber(r["ID"]));
            else rows = rows.OrderBy(r => AsNumber(r["ID"]));
            var all = rows.ToList();
            IEnumerable<JObject> page = all;
            if (int.TryParse(Arg(q, "pageIndex"), out var index) && int.TryParse(Arg(q, "pageSize"), out var size) && size > 0)
                page = all.Skip(Math.Max(index - 1, 0) * size).Take(size);
            return Answer(true, "", page.Select(r => Shape(t, r, join)).ToList(), all.Count);
        }

        /// <summary>The rows whose column equals the value (whatever their DeleteFlag): the GET of one row.</summary>
        private JObject One(string table, string column, string value)
        {
            var t = db[table];
            return Answer(true, "", t.Rows.Where(r => value.Length > 0 && Same(AsText(r[column]), value)).Take(1).Select(r => Shape(t, r, null)).ToList());
        }

        private JObject CheckIsExist(Dictionary<string, string> q)
        {
            var flag = Arg(q, "flag");
            if (flag != "1" && flag != "2") return Answer(false, "flag must be 1 or 2", null);
            var login = Arg(q, "loginName");
            var t = db["T_SYS_User"];
            var rows = t.Rows.Where(r => Live(r) && Same(AsText(r["LoginName"]), login) && (flag == "1" || AsText(r["ID"]) != Arg(q, "userId")));
            return Answer(true, "", rows.Select(r => Shape(t, r, null)).ToList());
        }

        // ---------------------------------------------------------------- writes

        /// <summary>Inserts the posted rows with the next IDs, keeping their GUIDs; a clash check may refuse the whole post.</summary>
        private JObject Insert(string table, JArray body, Func<JObject, List<JObject>, string> clash = null)
        {
            var t = db[table];
            long next = t.Rows.Select(r => AsNumber(r["ID"])).DefaultIfEmpty(0).Max() + 1;
            var added = new List<JObject>();
            foreach (JObject p in body)
            {
                var row = Normalise(t, p, keepId: false);
                row["ID"] = next++;
                if (AsText(row["DeleteFlag"]).Length == 0) row["DeleteFlag"] = 0;
                var error = clash?.Invoke(row, added);
                if (error != null) return Answer(false, error, null);
                added.Add(row);
            }
            t.Rows.AddRange(added);
            return Answer(true, "", added.Select(r => Shape(t, r, null)).ToList());
        }

        /// <summary>For each posted row, the stored row of the posted ID (above 0) or else of the posted GUID; null when one is missing.</summary>
        private static List<KeyValuePair<JObject, JObject>> Find(Table t, JArray body, out string error)
        {
            var found = new List<KeyValuePair<JObject, JObject>>();
            error = null;
            foreach (JObject p in body)
            {
                var id = AsNumber(Get(p, "ID"));
                var guid = AsText(Get(p, "GUID"));
                var row = id > 0 ? t.Rows.FirstOrDefault(r => AsNumber(r["ID"]) == id)
                        : guid.Length > 0 ? t.Rows.FirstOrDefault(r => Same(AsText(r["GUID"]), guid)) : null;
                if (row == null) { error = "No such row: ID " + id + ", GUID " + guid; return null; }
                found.Add(new KeyValuePair<JObject, JObject>(row, p));
            }
            return found;
        }

        /// <summary>Changes the fields posted non-null, never ID or GUID.</summary>
        private JObject Update(string table, JArray body)
        {
            var t = db[table];
            var found = Find(t, body, out var error);
            if (found == null) return Answer(false, error, null);
            foreach (var f in found)
                foreach (var p in f.Value.Properties().Where(x => x.Value.Type != JTokenType.Null))
                {
                    var column = t.Column(p.Name);
                    if (column != "ID" && column != "GUID") f.Key[column] = p.Value.DeepClone();
                }
            return Answer(true, "", found.Select(f => Shape(t, f.Key, null)).ToList());
        }

        /// <summary>Sets DeleteFlag to the posted value (1 when none is posted).</summary>
        private JObject LogicalDelete(string table, JArray body)
        {
            var t = db[table];
            var found = Find(t, body, out var error);
            if (found == null) return Answer(false, error, null);
            foreach (var f in found)
            {
                var flag = Get(f.Value, "DeleteFlag");
                f.Key["DeleteFlag"] = flag == null || flag.Type == JTokenType.Null ? 1 : flag.DeepClone();
            }
            return Answer(true, "", found.Select(f => Shape(t, f.Key, null)).ToList());
        }

        /// <summary>T_SYS_RoleMenu/PhysicalDelete: removes every row of each posted RoleID.</summary>
        private JObject RemoveByRole(JArray body)
        {
            var t = db["T_SYS_RoleMenu"];
            var roles = body.Select(p => AsText(Get((JObject)p, "RoleID"))).ToList();
            if (roles.Any(r => r.Length == 0)) return Answer(false, "RoleID is required", null);
            var removed = t.Rows.Where(r => roles.Contains(AsText(r["RoleID"]))).ToList();
            t.Rows.RemoveAll(removed.Contains);
            return Answer(true, "", removed.Select(r => Shape(t, r, null)).ToList());
        }

        /// <summary>AddNotNullColumns: one live link per user and platform, and one per centre account and platform.</summary>
        private string MatchCentreClash(JObject row, List<JObject> pending)
        {
            var live = db["T_SYS_UserMatchCentre"].Rows.Where(Live).Concat(pending).ToList();
            string user = AsText(row["UserID"]), module = AsText(row["SystemModuleID"]), centre = AsText(row["CentreUser"]);
            if (live.Any(r => AsText(r["UserID"]) == user && AsText(r["SystemModuleID"]) == module))
                return "User " + user + " is already linked on platform " + module;
            if (live.Any(r => AsText(r["SystemModuleID"]) == module && Same(AsText(r["CentreUser"]), centre)))
                return "Centre account " + centre + " is already linked on platform " + module;
            return null;
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>A stored row from a posted or seeded object: non-null values under the table's own column names.</summary>
        private static JObject Normalise(Table t, JObject source, bool keepId)
        {
            var row = new JObject();
            foreach (var p in source.Properties().Where(x => x.Value.Type != JTokenType.Null))
            {
                var column = t.Column(p.Name);
                if (keepId || column != "ID") row[column] = p.Value.DeepClone();
            }
            return row;
        }

        /// <summary>The row as answered: every column of the table in order (null where missing), then the joined names.</summary>
        private static JObject Shape(Table t, JObject r, Action<JObject> join)
        {
            var o = new JObject();
            foreach (var c in t.Columns) o[c] = r[c]?.DeepClone() ?? JValue.CreateNull();
            join?.Invoke(o);
            return o;
        }

        private static JObject Answer(bool success, string message, List<JObject> list, int? total = null) => new JObject
        {
            ["Success"] = success,
            ["Message"] = message ?? "",
            ["TotalNumber"] = total ?? list?.Count ?? 0,
            ["List"] = new JArray(list ?? new List<JObject>()),
        };

        private static JToken Get(JObject o, string name) => o.GetValue(name, StringComparison.OrdinalIgnoreCase);

        private static string Arg(Dictionary<string, string> q, string name) => q.TryGetValue(name, out var v) ? v : "";

        private static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        /// <summary>A value as text ("" for null); numbers in invariant form.</summary>
        private static string AsText(JToken t)
        {
            if (t == null || t.Type == JTokenType.Null) return "";
            return t is JValue v ? Convert.ToString(v.Value, CultureInfo.InvariantCulture) : t.ToString(Formatting.None);
        }

        private static long AsNumber(JToken t) => long.TryParse(AsText(t), NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : 0;
    }
}
