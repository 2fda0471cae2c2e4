/*
 * These tests call the page's ajax entry points over HTTP and read its JSON text. Client prepares
 * the database: company 1 with no summaries, and no company 999. It then makes the call once with
 * no session cookie, and loads an INS page so the returned client holds the cookie. Each test
 * therefore repeats its first call on that client. Company 999 is the missing company and company
 * 1 the existing one.
 */
using System;
using Xunit;

namespace ResumenPendiente.Tests
{
   /* Each ajax call answers nothing to a client with no session cookie, and its answer once the page set one. */
   public class AjaxTests
   {
      static PageClient Client(string call)
      {
         Db.Company(1);
         // Company 999 must not exist, because the checks below use it as the missing company.
         Db.Exec("DELETE FROM Empresa WHERE EmpresaId = 999");
         var c = new PageClient();
         Assert.Equal("", c.Get(call));
         // Loading the insert page sets the session cookie that the later calls on this client
         // depend on.
         c.Get("INS,1,2024-05-01");
         return c;
      }

      [Fact]
      public void CompanyCheckAnswersJsonWithTheMissingCompanyMessage()
      {
         var c = Client("dyncall,Valid_Empresaid,1");
         Assert.DoesNotContain("No existe", c.Get("dyncall,Valid_Empresaid,1"));
         Assert.StartsWith("[", c.Body);
         Assert.Contains("No existe 'Empresa'.", c.Get("dyncall,Valid_Empresaid,999"));
      }

      [Fact]
      public void CompanyLoadEchoesTheIdAndTheMessage()
      {
         var c = Client("gxajaxExecAct_gxLoad_11,1");
         c.Get("gxajaxExecAct_gxLoad_11,1");
         Assert.Contains("\"A1EmpresaId\":\"1\"", c.Body);
         Assert.DoesNotContain("No existe", c.Body);
         c.Get("gxajaxExecAct_gxLoad_11,999");
         Assert.Contains("\"A1EmpresaId\":\"999\"", c.Body);
         Assert.Contains("No existe 'Empresa'.", c.Body);
      }

      [Fact]
      public void NewHistoryRowsAreNamedByTheirIndex()
      {
         // With these arguments, the answer names controls for rows 0002 and 0003 only, as the
         // checks below show.
         var c = Client("gxajaxNewRow_Grid1,3,2,0002");
         c.Get("gxajaxNewRow_Grid1,3,2,0002");
         Assert.Contains("\"RESUMENHISORICOSECUENCIA_0002\"", c.Body);
         Assert.Contains("\"RESUMENHISTORICOSINCRONIZADO_0003\"", c.Body);
         Assert.DoesNotContain("_0004\"", c.Body);
         Assert.DoesNotContain("_0001\"", c.Body);
         // Each status code appears as an option value in the JSON for the new row's combo.
         foreach (string code in new[] { "AR", "BR", "FC", "DR", "FR", "PE" }) Assert.Contains("\"Value\":\"" + code + "\"", c.Body);
      }

      [Fact]
      public void NewReasonRowsAreNamedByTheirIndexAndTheirHistoryRow()
      {
         var c = Client("gxajaxNewRow_Gridresumenpendiente_historico_motivorechazo,2,1,00010001");
         c.Get("gxajaxNewRow_Gridresumenpendiente_historico_motivorechazo,2,1,00010001");
         // Reason control names join the reason index to the history index: reason 1 of history
         // row 1 is 00010001, and reason 2 of it is 00020001.
         Assert.Contains("\"RESUMENMOTIVO_00010001\"", c.Body);
         Assert.Contains("\"RESUMENGLOSA_00020001\"", c.Body);
         Assert.DoesNotContain("_00030001\"", c.Body);
      }
   }
}
