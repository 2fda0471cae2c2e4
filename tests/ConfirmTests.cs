/*
 * These tests post the page's EENTER event for insert, update and delete, then read the tables
 * directly to see what was stored. Insert tests clear company 1 with Db.Company and load an INS
 * page. Update and delete tests call ShowTests.Store first. Each test loads a page with Get before
 * Post, because Post resends the fields of the last page read. Every check is keyed on company 1
 * and the same date.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

namespace ResumenPendiente.Tests
{
   public class ConfirmTests
   {
      static readonly DateTime Date = new DateTime(2024, 6, 1);

      /* A header and two history rows, the first with two reasons, typed into an INS page. */
      static Dictionary<string, string> Typed(PageClient c)
      {
         // Typed also copies the values set by each control's gxoch1 code, so the hidden fields
         // match what a browser would send. Both reasons end in 0001, so they belong to history
         // row 1.
         return c.Typed("RESUMENPENDIENTEGENERAR", "3", "RESUMENPENDIENTESECUENCIA", "8", "RESUMENPENDIENTEERRORALGENERAR", "ninguno",
            "RESUMENHISORICOSECUENCIA_0001", "1", "RESUMENHISTORICOXML_0001", "<a/>", "RESUMENHISTORICOESTADO_0001", "BR", "RESUMENHISTORICOENVIADODGI_0001", "1",
            "RESUMENHISTORICOWSFECHAINVOCA_0001", "01/06/24 09:15", "RESUMENHISTORICOSINCRONIZADO_0001", "true",
            "RESUMENMOTIVO_00010001", "E01", "RESUMENGLOSA_00010001", "Firma invalida",
            "RESUMENMOTIVO_00020001", "E02", "RESUMENGLOSA_00020001", "RUC no coincide",
            "RESUMENHISORICOSECUENCIA_0002", "2", "RESUMENHISTORICOESTADO_0002", "AR");
      }

      static void AssertStored()
      {
         // Convert.ToInt32 keeps the check independent of the column's integer type.
         Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT ResumenPendienteGenerar FROM ResumenPendiente WHERE EmpresaId = 1 AND ResumenPendienteFecha = @p0", Date)));
         Assert.Equal(2, Db.Count("ResumenPendienteHistorico", 1, Date));
         // The typed "01/06/24 09:15" is read day first, so it is stored as 1 June 2024 at 09:15.
         Assert.Equal(new DateTime(2024, 6, 1, 9, 15, 0), Db.Scalar("SELECT ResumenHistoricoWSFechaInvoca FROM ResumenPendienteHistorico WHERE EmpresaId = 1 AND ResumenPendienteFecha = @p0 AND ResumenHisoricoSecuencia = 1", Date));
         Assert.Equal("RUC no coincide", Db.Scalar("SELECT ResumenGlosa FROM ResumenPendienteHistoricoMotiv WHERE EmpresaId = 1 AND ResumenPendienteFecha = @p0 AND ResumenMotivo = 'E02'", Date));
         // Two reasons are stored, both for row 1, since row 2 was typed with none.
         Assert.Equal(2, Db.Count("ResumenPendienteHistoricoMotiv", 1, Date));
      }

      [Fact]
      public void InsertStoresTheSummaryItsRowsAndReasons()
      {
         Db.Company(1);
         var c = new PageClient();
         c.Get("INS,1,2024-06-01");
         c.Post("EENTER.", Typed(c));
         Assert.Contains("Los datos fueron agregados.", c.Body);
         AssertStored();
      }

      [Fact]
      public void AjaxEnterStoresTheRowsAndAnswersJson()
      {
         Db.Company(1);
         var c = new PageClient();
         c.Get("INS,1,2024-06-01");
         // The third argument posts to the gxajaxEvt URL instead of the form's action, so the
         // answer comes back as JSON with gxMessages.
         c.Post("EENTER.", Typed(c), "resumenpendiente.aspx?gxajaxEvt,INS,1,2024-06-01");
         Assert.Equal("application/json", c.Response.Content.Headers.ContentType.MediaType);
         Assert.Contains("\"gxMessages\"", c.Body);
         Assert.Contains("Los datos fueron agregados.", c.Body);
         AssertStored();
      }

      [Fact]
      public void UpdateStoresAChangedStatusCheckboxAndReason()
      {
         ShowTests.Store(Date);
         var c = new PageClient();
         c.Get("UPD,1,2024-06-01");
         // A null value drops the checkbox from the post, as an unchecked box would be. The check
         // below expects the column to become NULL.
         c.Post("EENTER.", c.Typed("RESUMENHISTORICOESTADO_0002", "DR", "RESUMENGLOSA_00010001", "Firma vencida", "RESUMENHISTORICOSINCRONIZADO_0001", null));
         Assert.Contains("Los datos fueron actualizados.", c.Body);
         Assert.Equal("DR", Db.Scalar("SELECT ResumenHistoricoEstado FROM ResumenPendienteHistorico WHERE EmpresaId = 1 AND ResumenPendienteFecha = @p0 AND ResumenHisoricoSecuencia = 2", Date));
         Assert.Equal(DBNull.Value, Db.Scalar("SELECT ResumenHistoricoSincronizado FROM ResumenPendienteHistorico WHERE EmpresaId = 1 AND ResumenPendienteFecha = @p0 AND ResumenHisoricoSecuencia = 1", Date));
         Assert.Equal("Firma vencida", Db.Scalar("SELECT ResumenGlosa FROM ResumenPendienteHistoricoMotiv WHERE EmpresaId = 1 AND ResumenPendienteFecha = @p0 AND ResumenMotivo = 'E01'", Date));
      }

      [Fact]
      public void UpdateOfARowChangedMeanwhileStoresNothing()
      {
         ShowTests.Store(Date);
         var c = new PageClient();
         c.Get("UPD,1,2024-06-01");
         // Row 1 is changed in the database after the page was read, so the posted row no longer
         // matches what the page loaded.
         Db.Exec("UPDATE ResumenPendienteHistorico SET ResumenHistoricoEnviadoDgi = 5 WHERE EmpresaId = 1 AND ResumenPendienteFecha = @p0 AND ResumenHisoricoSecuencia = 1", Date);
         // Set posts the values raw, without gxoch1 side effects. nIsMod_35_0001 is sent as 1
         // along with row 1's new status.
         c.Post("EENTER.", PageClient.Set("RESUMENPENDIENTEGENERAR", "9", "RESUMENHISTORICOESTADO_0001", "DR", "nIsMod_35_0001", "1"));
         Assert.Contains("fue modificado por otro usuario", c.Body);
         Assert.Equal("BR", Db.Scalar("SELECT ResumenHistoricoEstado FROM ResumenPendienteHistorico WHERE EmpresaId = 1 AND ResumenPendienteFecha = @p0 AND ResumenHisoricoSecuencia = 1", Date));
         // Generar is still 2, so the header change posted in the same confirm was not stored
         // either.
         Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT ResumenPendienteGenerar FROM ResumenPendiente WHERE EmpresaId = 1 AND ResumenPendienteFecha = @p0", Date)));
      }

      [Fact]
      public void DeleteRemovesTheSummaryItsRowsAndReasons()
      {
         ShowTests.Store(Date);
         var c = new PageClient();
         c.Get("DLT,1,2024-06-01");
         // An empty change set resends the page's fields exactly as they were read.
         c.Post("EENTER.", PageClient.Set());
         Assert.Contains("Los datos fueron eliminados.", c.Body);
         Assert.Equal(0, Db.Count("ResumenPendiente", 1, Date));
         Assert.Equal(0, Db.Count("ResumenPendienteHistorico", 1, Date));
         Assert.Equal(0, Db.Count("ResumenPendienteHistoricoMotiv", 1, Date));
      }

      [Theory]
      [InlineData("INS,999,2024-06-01", "EMPRESAID", "999", "No existe 'Empresa'.")]
      [InlineData("INS,1,2024-06-01", "RESUMENHISTORICOESTADO_0001", "ZZ", "Campo Resumen Historico Estado fuera de rango")]
      [InlineData("INS,1,2024-06-01", "RESUMENHISTORICOWSFECHAINVOCA_0001", "ayer", "Fecha u hora inválida")]
      [InlineData("INS,1,2024-06-01", "RESUMENHISORICOSECUENCIA_0002", "10000", "Número inválido.")]
      [InlineData("INS,1,2024-06-01", "", "", "ya existe un registro con esa clave")]
      public void MistakesAnswerWithTheirMessageAndStoreNothing(string query, string field, string value, string message)
      {
         Db.Company(1);
         Db.Exec("DELETE FROM Empresa WHERE EmpresaId = 999");
         // With no field to change, the case stores a header with the same key first, so the
         // insert collides with it.
         if (field == "") Db.Summary(1, Date, 2);
         var c = new PageClient();
         c.Get(query);
         var typed = Typed(c);
         if (field != "") typed[field] = value;
         c.Post("EENTER.", typed);
         // The body is decoded before matching, because the messages can arrive with HTML
         // entities, such as accented letters.
         Assert.Contains(message, System.Net.WebUtility.HtmlDecode(c.Body));
         // After a mistake, the answer page still holds what was typed, in both history and reason
         // rows.
         Assert.Equal("<a/>", c.Value("RESUMENHISTORICOXML_0001"));
         Assert.Equal("RUC no coincide", c.Value("RESUMENGLOSA_00020001"));
         // Only the duplicate case leaves a header, the one Db.Summary stored. The 999 case counts
         // headers for company 999.
         Assert.Equal(field == "" ? 1 : 0, Db.Count("ResumenPendiente", query.Contains("999") ? 999 : 1, Date));
         Assert.Equal(0, Db.Count("ResumenPendienteHistorico", 1, Date));
      }
   }
}
