/*
 * PageClient and Db are the HTTP client and database helpers the tests share. A PageClient keeps
 * its own cookies and stores each answer in Response and Body. Post and the field readers work on
 * that Body, so a Get must come first. Each Db call opens its own Npgsql connection and binds its
 * values in order as @p0, @p1 and so on. The assembly attribute runs tests one at a time, because
 * they all change rows in one database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ResumenPendiente.Tests
{
   /* Talks to the running page as a browser does: keeps its cookies, reads the form it writes and posts it back. */
   public class PageClient
   {
      /// <summary>
      /// Paths are joined with "/", so a trailing slash on BASE_URL is trimmed.
      /// </summary>
      public static readonly string BaseUrl = (Environment.GetEnvironmentVariable("BASE_URL") ?? "http://127.0.0.1:8080").TrimEnd('/');
      readonly HttpClient http;
      public string Body;
      public HttpResponseMessage Response;

      public PageClient()
      {
         // The cookie container carries GX_SESSION_ID between calls. Redirects are not followed,
         // so each answer is seen exactly as the page sent it.
         http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
      }

      public string Get(string query)
      {
         // Result blocks until the whole answer has arrived.
         return Read(http.GetAsync(BaseUrl + "/resumenpendiente.aspx?" + query).Result);
      }

      /* Posts every field the last page wrote, with the changes given, to the form's action. */
      public string Post(string eventName, IDictionary<string, string> changes, string action = null)
      {
         Dictionary<string, string> fields = Fields(Body);
         foreach (var c in changes)
            if (c.Value == null) fields.Remove(c.Key);
            else fields[c.Key] = c.Value;
         // _EventName tells the page which event the post triggers, for example EENTER.
         fields["_EventName"] = eventName;
         // With no action given, the first form tag's action is used. It is HTML-decoded and made
         // absolute, so "resumenpendiente.aspx?INS,1,2024-05-01" becomes BaseUrl +
         // "/resumenpendiente.aspx?INS,1,2024-05-01".
         string url = BaseUrl + "/" + WebUtility.HtmlDecode(action ?? Regex.Match(Body, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value);
         return Read(http.PostAsync(url, new FormUrlEncodedContent(fields)).Result);
      }

      string Read(HttpResponseMessage response)
      {
         Response = response;
         Body = response.Content.ReadAsStringAsync().Result;
         return Body;
      }

      /* The fields a browser would post: inputs (checkboxes only when checked) and selects, not disabled ones. */
      public static Dictionary<string, string> Fields(string html)
      {
         var fields = new Dictionary<string, string>();
         // Group 1 holds an input's attributes. Groups 2 and 3 hold a select's attributes and its
         // inner options.
         foreach (Match m in Regex.Matches(html, "<input\\b([^>]*)>|<select\\b([^>]*)>(.*?)</select>", RegexOptions.Singleline))
         {
            bool select = m.Groups[2].Success;
            var a = Attributes(select ? m.Groups[2].Value : m.Groups[1].Value);
            // Controls without a name, or marked disabled, are skipped. A later control with the
            // same name overwrites an earlier one.
            if (!a.ContainsKey("name") || a.ContainsKey("disabled")) continue;
            string type = a.ContainsKey("type") ? a["type"] : "";
            if (select)
            {
               var options = Regex.Matches(m.Groups[3].Value, "<option\\b([^>]*)>").Cast<Match>().Select(o => Attributes(o.Groups[1].Value)).ToList();
               // A select sends its selected option, or else its first option. A select with no
               // options sends an empty string.
               var chosen = options.FirstOrDefault(o => o.ContainsKey("selected")) ?? options.FirstOrDefault();
               fields[a["name"]] = chosen == null ? "" : chosen["value"];
            }
            else if (type == "submit" || (type == "checkbox" && !a.ContainsKey("checked"))) continue;
            else fields[a["name"]] = a.ContainsKey("value") ? a["value"] : "";
         }
         return fields;
      }

      public static Dictionary<string, string> Attributes(string tag)
      {
         var a = new Dictionary<string, string>();
         // Attribute names are lower-cased. An attribute with no quoted value, such as checked or
         // disabled, maps to an empty string.
         foreach (Match m in Regex.Matches(tag, "([\\w-]+)(?:=\"([^\"]*)\")?"))
            a[m.Groups[1].Value.ToLowerInvariant()] = WebUtility.HtmlDecode(m.Groups[2].Value);
         return a;
      }

      /* The attributes of the control with that id in the last page. */
      public Dictionary<string, string> Control(string id)
      {
         // Only input, select, span and a tags are searched, and the first match wins.
         Match m = Regex.Match(Body, "<(input|select|span|a)\\b([^>]*\\bid=\"" + Regex.Escape(id) + "\"[^>]*)>");
         Assert.True(m.Success, "no control " + id);
         return Attributes(m.Groups[2].Value);
      }

      public string Value(string name)
      {
         string v;
         Assert.True(Fields(Body).TryGetValue(name, out v), "no field " + name);
         return v;
      }

      /* Fields changed as a user changes them in a browser: each control's gxoch1 code sets the fields it names; null clears a checkbox. */
      public Dictionary<string, string> Typed(params string[] pairs)
      {
         var d = Set(pairs);
         foreach (string name in d.Keys.ToList())
         {
            string code;
            if (!Control(name).TryGetValue("gxoch1", out code)) continue;
            // Each setControlValue call sets the named field to the raw text of its second
            // argument, exactly as written in the code.
            foreach (Match m in Regex.Matches(code, "gx\\.fn\\.setControlValue\\('([^']*)',([^)]*)\\)"))
               d[m.Groups[1].Value] = m.Groups[2].Value;
         }
         return d;
      }

      public static Dictionary<string, string> Set(params string[] pairs)
      {
         var d = new Dictionary<string, string>();
         // Pairs are read as name then value. A repeated name keeps its last value.
         for (int i = 0; i < pairs.Length; i += 2) d[pairs[i]] = pairs[i + 1];
         return d;
      }
   }

   /* The database, for setting up and checking what the page stored. */
   public static class Db
   {
      public static readonly string Connection = Environment.GetEnvironmentVariable("GX_CONNECTION") ?? "Host=127.0.0.1;Port=5432;Database=resumenpendiente;Username=resumen;Password=resumen";

      public static void Exec(string sql, params object[] values)
      {
         using (var cn = new NpgsqlConnection(Connection))
         {
            cn.Open();
            using (var cmd = Command(cn, sql, values)) cmd.ExecuteNonQuery();
         }
      }

      public static object Scalar(string sql, params object[] values)
      {
         using (var cn = new NpgsqlConnection(Connection))
         {
            cn.Open();
            using (var cmd = Command(cn, sql, values)) return cmd.ExecuteScalar();
         }
      }

      static NpgsqlCommand Command(NpgsqlConnection cn, string sql, object[] values)
      {
         var cmd = new NpgsqlCommand(sql, cn);
         // A null value is bound as DBNull, so it is stored as SQL NULL.
         for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
         return cmd;
      }

      /* Removes one company's summaries with their history rows and reasons, then stores the company. */
      public static void Company(long id)
      {
         // Reasons go first, then history rows, then headers, so the company's summaries are
         // removed from the lowest level up.
         Exec("DELETE FROM ResumenPendienteHistoricoMotiv WHERE EmpresaId = @p0", id);
         Exec("DELETE FROM ResumenPendienteHistorico WHERE EmpresaId = @p0", id);
         Exec("DELETE FROM ResumenPendiente WHERE EmpresaId = @p0", id);
         // ON CONFLICT DO NOTHING leaves an existing company in place, so setup can run any number
         // of times.
         Exec("INSERT INTO Empresa(EmpresaId) VALUES (@p0) ON CONFLICT DO NOTHING", id);
      }

      public static void Summary(long id, DateTime date, short generar = 2, short secuencia = 7, string error = "sin error")
      {
         // Values are given by position, in the table's column order: company, date, generar,
         // secuencia and error.
         Exec("INSERT INTO ResumenPendiente VALUES (@p0, @p1, @p2, @p3, @p4)", id, date, generar, secuencia, error);
      }

      public static long Count(string table, long id, DateTime date)
      {
         // Only the values are parameters; the table name is joined into the SQL. count(*) is a
         // bigint, so it is read back as long.
         return (long)Scalar("SELECT count(*) FROM " + table + " WHERE EmpresaId = @p0 AND ResumenPendienteFecha = @p1", id, date);
      }
   }
}
