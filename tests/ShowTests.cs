/*
 * Seeds one summary with two history rows, requests the page by a key of mode, company and date,
 * and checks the rendered values. Grid fields carry a four-digit row suffix. Reason fields carry
 * the reason row and then the history row, so _00020001 is the second reason of history row 1. The
 * Z-prefixed fields repeat values in a longer format.
 */
using System;
using Xunit;

namespace ResumenPendiente.Tests
{
   public class ShowTests
   {
      /// <summary>
      /// Shared key date, which the page renders as 01/05/24: day first, with a two-digit year.
      /// </summary>
      public static readonly DateTime Date = new DateTime(2024, 5, 1);

      /* A summary with two history rows, the first with two rejection reasons. */
      internal static void Store(DateTime date)
      {
         Db.Company(1);
         Db.Summary(1, date);
         // First history row is sent, with a web-service error text and an invocation time of
         // 10:30 on the key date, shown as 01/05/24 10:30.
         Db.Exec("INSERT INTO ResumenPendienteHistorico VALUES (1, @p0, 1, '<xml/>', 'BR', 1, 'sin error ws', 'resp', 'resp con', @p1, true)", date, date.AddHours(10).AddMinutes(30));
         // Second row leaves the invocation time and synchronized flag NULL, so the page shows an
         // empty time and no synchronized field at all.
         Db.Exec("INSERT INTO ResumenPendienteHistorico VALUES (1, @p0, 2, '', 'AR', 0, '', '', '', NULL, NULL)", date);
         // Both reasons belong to history row 1, and row 2 gets none.
         Db.Exec("INSERT INTO ResumenPendienteHistoricoMotiv VALUES (1, @p0, 1, 'E01', 'Firma invalida'), (1, @p0, 1, 'E02', 'RUC no coincide')", date);
      }

      [Fact]
      public void UpdateModeShowsTheSummaryRowsAndReasons()
      {
         Store(Date);
         var c = new PageClient();
         c.Get("UPD,1,2024-05-01");
         Assert.Equal("1", c.Value("EMPRESAID"));
         Assert.Equal("01/05/24", c.Value("RESUMENPENDIENTEFECHA"));
         Assert.Equal("2", c.Value("RESUMENPENDIENTEGENERAR"));
         Assert.Equal("7", c.Value("RESUMENPENDIENTESECUENCIA"));
         Assert.Equal("sin error", c.Value("RESUMENPENDIENTEERRORALGENERAR"));
         Assert.Equal("1", c.Value("RESUMENHISORICOSECUENCIA_0001"));
         Assert.Equal("<xml/>", c.Value("RESUMENHISTORICOXML_0001"));
         Assert.Equal("BR", c.Value("RESUMENHISTORICOESTADO_0001"));
         Assert.Equal("1", c.Value("RESUMENHISTORICOENVIADODGI_0001"));
         Assert.Equal("sin error ws", c.Value("RESUMENHISTORICOWSERROR_0001"));
         Assert.Equal("resp con", c.Value("RESUMENHISTORICOWSRESPUESTACON_0001"));
         Assert.Equal("01/05/24 10:30", c.Value("RESUMENHISTORICOWSFECHAINVOCA_0001"));
         Assert.Equal("true", c.Value("RESUMENHISTORICOSINCRONIZADO_0001"));
         Assert.Equal("AR", c.Value("RESUMENHISTORICOESTADO_0002"));
         Assert.Equal("", c.Value("RESUMENHISTORICOWSFECHAINVOCA_0002"));
         Assert.False(PageClient.Fields(c.Body).ContainsKey("RESUMENHISTORICOSINCRONIZADO_0002"));
         Assert.Equal("E01", c.Value("RESUMENMOTIVO_00010001"));
         Assert.Equal("RUC no coincide", c.Value("RESUMENGLOSA_00020001"));
         // History row 2 has no reasons, yet its grid still holds one empty reason row whose
         // existence flag is 0.
         Assert.Equal("0", c.Value("nRcdExists_36_00010002"));
         Assert.Equal("", c.Value("RESUMENMOTIVO_00010002"));
         Assert.Equal("1", c.Value("nRcdExists_35_0001"));
         Assert.Equal("BR", c.Value("Z217ResumenHistoricoEstado_0001"));
         Assert.Equal("01/05/2024 10:30:00", c.Value("Z490ResumenHistoricoWSFechaInvoca_0001"));
         Assert.Equal("Firma invalida", c.Value("Z220ResumenGlosa_00010001"));
         Assert.Equal("2", c.Value("Z213ResumenPendienteGenerar"));
      }

      [Fact]
      public void DisplayModeShowsTheSameValuesDisabled()
      {
         Store(Date);
         var c = new PageClient();
         c.Get("DSP,1,2024-05-01");
         Assert.Equal("2", c.Value("RESUMENPENDIENTEGENERAR"));
         Assert.Equal("BR", c.Value("RESUMENHISTORICOESTADO_0001"));
         Assert.Equal("Firma invalida", c.Value("RESUMENGLOSA_00010001"));
         // Display mode marks text inputs readonly but the state field disabled.
         Assert.True(c.Control("RESUMENPENDIENTEGENERAR").ContainsKey("readonly"));
         Assert.True(c.Control("RESUMENHISTORICOXML_0002").ContainsKey("readonly"));
         Assert.True(c.Control("RESUMENHISTORICOESTADO_0001").ContainsKey("disabled"));
         Assert.True(c.Control("RESUMENGLOSA_00020001").ContainsKey("readonly"));
         // Only the two stored rows are drawn, with no blank row added.
         Assert.DoesNotContain("RESUMENHISORICOSECUENCIA_0003", c.Body);
         Assert.DoesNotContain("id=\"BTN_ENTER\"", c.Body);
      }

      [Fact]
      public void MissingSummaryAnswersWithAMessage()
      {
         var c = new PageClient();
         c.Get("UPD,1,2030-01-01");
         Assert.Equal(200, (int)c.Response.StatusCode);
         Assert.Contains("No existe un registro con esa clave.", c.Body);
      }
   }
}
