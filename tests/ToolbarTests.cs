/*
 * Walks the toolbar moves over three summaries and checks that they follow company order, then
 * date order. It also checks that stepping back from the first record keeps that record shown and
 * adds a message.
 */
using System;
using Xunit;

namespace ResumenPendiente.Tests
{
   public class ToolbarTests
   {
      [Fact]
      public void MovesWalkTheSummariesInKeyOrder()
      {
         // Child tables are emptied before their parents, so the three summaries seeded below are
         // the only ones.
         Db.Exec("DELETE FROM ResumenPendienteHistoricoMotiv; DELETE FROM ResumenPendienteHistorico; DELETE FROM ResumenPendiente");
         Db.Company(1);
         Db.Company(2);
         ShowTests.Store(new DateTime(2024, 5, 1));
         Db.Summary(1, new DateTime(2024, 5, 2));
         Db.Summary(2, new DateTime(2024, 4, 1));
         var c = new PageClient();
         c.Get("UPD,2,2024-04-01");
         c.Post("EFIRST.", PageClient.Set());
         Shows(c, "1", "01/05/24");
         Assert.Equal("BR", c.Value("RESUMENHISTORICOESTADO_0001"));
         c.Post("ENEXT.", PageClient.Set());
         Shows(c, "1", "02/05/24");
         c.Post("ENEXT.", PageClient.Set());
         Shows(c, "2", "01/04/24");
         c.Post("EFIRST.", PageClient.Set());
         c.Post("ELAST.", PageClient.Set());
         Shows(c, "2", "01/04/24");
         // Moving back from the first summary, company 1 on 01/05/24, finds nothing earlier.
         c.Post("EFIRST.", PageClient.Set());
         c.Post("EPREVIOUS.", PageClient.Set());
         Assert.Contains("No hay un registro anterior.", c.Body);
         Shows(c, "1", "01/05/24");
      }

      static void Shows(PageClient c, string company, string date)
      {
         Assert.Equal(company, c.Value("EMPRESAID"));
         Assert.Equal(date, c.Value("RESUMENPENDIENTEFECHA"));
      }
   }
}
