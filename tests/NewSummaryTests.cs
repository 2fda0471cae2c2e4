/*
 * These tests check the page written by a GET in INS mode: title, form action, controls, status
 * options and hidden field values. They also check that the session cookie comes only on a
 * client's first request. The second test runs the page object in-process, against an HttpContext
 * that writes into a StringWriter. It then compares that output's fields with the ones served over
 * HTTP. HttpContext.Current is reset afterwards, so later tests start without it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace ResumenPendiente.Tests
{
   public class NewSummaryTests
   {
      [Fact]
      public void InsertPageOffersBlankRowsAndSetsTheSessionCookieOnce()
      {
         var c = new PageClient();
         string page = c.Get("INS,1,2024-05-01");
         Assert.Contains("<title>Resumen Pendiente</title>", page);
         Assert.Contains("action=\"resumenpendiente.aspx?INS,1,2024-05-01\"", page);
         // Control fails the test if an id is absent. These ids cover the header, two history rows
         // and two reason rows.
         foreach (string id in new[] { "EMPRESAID", "RESUMENPENDIENTEFECHA", "RESUMENPENDIENTEGENERAR", "RESUMENPENDIENTESECUENCIA", "RESUMENPENDIENTEERRORALGENERAR", "RESUMENHISORICOSECUENCIA_0001", "RESUMENHISTORICOWSFECHAINVOCA_0002", "RESUMENHISTORICOSINCRONIZADO_0002", "RESUMENMOTIVO_00010001", "RESUMENGLOSA_00020002" })
            c.Control(id);
         string combo = Regex.Match(page, "<select name=\"RESUMENHISTORICOESTADO_0001\".*?</select>", RegexOptions.Singleline).Value;
         // The options are compared in order, not just as a set.
         Assert.Equal(new[] { "AR", "BR", "FC", "DR", "FR", "PE" }, Regex.Matches(combo, "value=\"(\\w+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
         Assert.Equal("INS", c.Value("Mode"));
         Assert.Equal("1", c.Value("vEMPRESAID"));
         Assert.Equal("0", c.Value("nRcdExists_35_0001"));
         // The query's 2024-05-01 is written into the hidden field day first.
         Assert.Equal("01/05/2024", c.Value("vRESUMENPENDIENTEFECHA_00010001"));
         Assert.Contains(c.Response.Headers.GetValues("Set-Cookie"), h => h.StartsWith("GX_SESSION_ID="));
         c.Get("INS,1,2024-05-01");
         // The same client now sends the cookie, so the second answer must not set GX_SESSION_ID
         // again.
         Assert.False(c.Response.Headers.Contains("Set-Cookie") && c.Response.Headers.GetValues("Set-Cookie").Any(h => h.StartsWith("GX_SESSION_ID=")));
      }

      [Fact]
      public void CallerWithItsOwnContextGetsTheSamePage()
      {
         var writer = new StringWriter();
         // The page writes its output through this HttpResponse into writer.
         HttpContext.Current = new HttpContext(new HttpRequest("resumenpendiente.aspx", "http://127.0.0.1/resumenpendiente.aspx", ""), new HttpResponse(writer));
         try
         {
            var context = new GxContext();
            new resumenpendiente(context).execute("INS", 1, new DateTime(2024, 5, 1));
            string served = new PageClient().Get("INS,1,2024-05-01");
            // Fields compares only names and values, so differences in markup between the two
            // outputs do not matter.
            Assert.Equal(PageClient.Fields(served), PageClient.Fields(writer.ToString()));
            Assert.Contains("action=\"resumenpendiente.aspx?INS,1,2024-05-01\"", writer.ToString());
         }
         finally
         {
            HttpContext.Current = null;
         }
      }
   }
}
