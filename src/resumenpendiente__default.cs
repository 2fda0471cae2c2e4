/*
 * The page's statements, in the order of the buffer table that resumenpendiente_initialize.cs
 * hands to the DataStoreProvider (position = statement number - 2), and the reading of each result
 * row into those buffers by position. A bool[] buffer after a nullable column receives its null flag.
 */
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Two lookups share one index. getCursors builds the statement list, and getResults copies one
   /// fetched row into the caller's buffers by that same index. Adding, removing or reordering a
   /// statement shifts every later index, so the switch below and each caller's cursor numbers must
   /// move with it.
   /// </summary>
   public class resumenpendiente__default : DataStoreHelperBase
   {
      /// <summary>
      /// The column list ends in its FROM clause, so a statement is formed as "SELECT " + columns +
      /// a key constant. The columns come back in this order, and getResults reads them as
      /// positions 1 to 11.
      /// </summary>
      private const string HistoricoColumns = "EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia, ResumenHistoricoXML, ResumenHistoricoEstado, ResumenHistoricoEnviadoDgi, ResumenHistoricoWSError, ResumenHistoricoWSRespuesta, ResumenHistoricoWSRespuestaCon, ResumenHistoricoWSFechaInvoca, ResumenHistoricoSincronizado FROM ResumenPendienteHistorico";
      /// <summary>
      /// Unlike the other lists, the key column EmpresaId comes last here. The reader for these
      /// statements therefore fills buffer 5 with it and buffer 0 with the date.
      /// </summary>
      private const string ResumenColumns = "ResumenPendienteFecha, ResumenPendienteGenerar, ResumenPendienteSecuencia, ResumenPendienteErrorAlGenerar, EmpresaId FROM ResumenPendiente";
      /// <summary>
      /// Each key constant starts with a space so it can follow a table name directly. The three
      /// chain together: ResumenKey matches one ResumenPendiente row by company and date,
      /// HistoricoKey adds the sequence, and MotivoKey adds the reason, giving the full key of each
      /// child level.
      /// </summary>
      private const string ResumenKey = " WHERE EmpresaId = @EmpresaId AND ResumenPendienteFecha = @ResumenPendienteFecha";
      private const string HistoricoKey = ResumenKey + " AND ResumenHisoricoSecuencia = @ResumenHisoricoSecuencia";
      private const string MotivoKey = HistoricoKey + " AND ResumenMotivo = @ResumenMotivo";

      /// <summary>
      /// Returns the statements in a fixed order. A statement's array index is what callers pass to
      /// execute, close and getResults; for example, index 30 is T000A32, the company lookup.
      /// </summary>
      public override Cursor[] getCursors( )
      {
         // These parameter lists are shared by several statements and name their parameters in the
         // order the placeholders appear in the key clause. The update statements below list their
         // SET parameters before the key parameters, following the same placeholder order. Their
         // boolean is true only for the columns whose null flag getResults records.
         ParDef[] prmEmpresa = new ParDef[] {new ParDef("EmpresaId", false)};
         ParDef[] prmResumen = new ParDef[] {new ParDef("EmpresaId", false), new ParDef("ResumenPendienteFecha", false)};
         ParDef[] prmHistorico = new ParDef[] {new ParDef("EmpresaId", false), new ParDef("ResumenPendienteFecha", false), new ParDef("ResumenHisoricoSecuencia", false)};
         ParDef[] prmMotivo = new ParDef[] {new ParDef("EmpresaId", false), new ParDef("ResumenPendienteFecha", false), new ParDef("ResumenHisoricoSecuencia", false), new ParDef("ResumenMotivo", false)};
         // ForEachCursor entries return rows, while UpdateCursor entries run an INSERT, UPDATE or
         // DELETE and have no case in getResults. The three entries with true as third argument
         // end in FOR UPDATE NOWAIT: this locks the matched row and fails at once, rather than
         // waiting, if another transaction holds it. T000A12 and T000A13 step to the next and
         // previous key in (EmpresaId, ResumenPendienteFecha) order. From company 5 on date d, the
         // next key is company 5's earliest date after d, or else the first date of the lowest
         // higher company; LIMIT 1 keeps only that row.
         return new Cursor[] {
             new ForEachCursor("T000A2", "SELECT EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia, ResumenMotivo, ResumenGlosa FROM ResumenPendienteHistoricoMotiv" + MotivoKey + " FOR UPDATE NOWAIT", true, prmMotivo)
            ,new ForEachCursor("T000A3", "SELECT EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia, ResumenMotivo, ResumenGlosa FROM ResumenPendienteHistoricoMotiv" + MotivoKey, false, prmMotivo)
            ,new ForEachCursor("T000A4", "SELECT " + HistoricoColumns + HistoricoKey + " FOR UPDATE NOWAIT", true, prmHistorico)
            ,new ForEachCursor("T000A5", "SELECT " + HistoricoColumns + HistoricoKey, false, prmHistorico)
            ,new ForEachCursor("T000A6", "SELECT " + ResumenColumns + ResumenKey, false, prmResumen)
            ,new ForEachCursor("T000A7", "SELECT " + ResumenColumns + ResumenKey, false, prmResumen)
            ,new ForEachCursor("T000A8", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = @EmpresaId", false, prmEmpresa)
            ,new ForEachCursor("T000A9", "SELECT " + ResumenColumns + ResumenKey, false, prmResumen)
            ,new ForEachCursor("T000A10", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = @EmpresaId", false, prmEmpresa)
            ,new ForEachCursor("T000A11", "SELECT EmpresaId, ResumenPendienteFecha FROM ResumenPendiente" + ResumenKey, false, prmResumen)
            ,new ForEachCursor("T000A12", "SELECT EmpresaId, ResumenPendienteFecha FROM ResumenPendiente WHERE EmpresaId > @EmpresaId OR (EmpresaId = @EmpresaId AND ResumenPendienteFecha > @ResumenPendienteFecha) ORDER BY EmpresaId, ResumenPendienteFecha LIMIT 1", false, prmResumen)
            ,new ForEachCursor("T000A13", "SELECT EmpresaId, ResumenPendienteFecha FROM ResumenPendiente WHERE EmpresaId < @EmpresaId OR (EmpresaId = @EmpresaId AND ResumenPendienteFecha < @ResumenPendienteFecha) ORDER BY EmpresaId DESC, ResumenPendienteFecha DESC LIMIT 1", false, prmResumen)
            ,new ForEachCursor("T000A14", "SELECT " + ResumenColumns + ResumenKey + " FOR UPDATE NOWAIT", true, prmResumen)
            ,new UpdateCursor("T000A15", "INSERT INTO ResumenPendiente(EmpresaId, ResumenPendienteFecha, ResumenPendienteGenerar, ResumenPendienteSecuencia, ResumenPendienteErrorAlGenerar) VALUES(@EmpresaId, @ResumenPendienteFecha, @ResumenPendienteGenerar, @ResumenPendienteSecuencia, @ResumenPendienteErrorAlGenerar)", new ParDef[] {new ParDef("EmpresaId", false), new ParDef("ResumenPendienteFecha", false), new ParDef("ResumenPendienteGenerar", false), new ParDef("ResumenPendienteSecuencia", false), new ParDef("ResumenPendienteErrorAlGenerar", true)})
            ,new UpdateCursor("T000A16", "UPDATE ResumenPendiente SET ResumenPendienteGenerar = @ResumenPendienteGenerar, ResumenPendienteSecuencia = @ResumenPendienteSecuencia, ResumenPendienteErrorAlGenerar = @ResumenPendienteErrorAlGenerar" + ResumenKey, new ParDef[] {new ParDef("ResumenPendienteGenerar", false), new ParDef("ResumenPendienteSecuencia", false), new ParDef("ResumenPendienteErrorAlGenerar", true), new ParDef("EmpresaId", false), new ParDef("ResumenPendienteFecha", false)})
            ,new UpdateCursor("T000A17", "DELETE FROM ResumenPendiente" + ResumenKey, prmResumen)
            ,new ForEachCursor("T000A18", "SELECT EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia FROM ResumenPendienteHistorico" + ResumenKey + " ORDER BY ResumenHisoricoSecuencia", false, prmResumen)
            ,new ForEachCursor("T000A19", "SELECT EmpresaId, ResumenPendienteFecha FROM ResumenPendiente ORDER BY EmpresaId, ResumenPendienteFecha", false, new ParDef[] {})
            ,new ForEachCursor("T000A20", "SELECT " + HistoricoColumns + HistoricoKey, false, prmHistorico)
            ,new ForEachCursor("T000A21", "SELECT EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia FROM ResumenPendienteHistorico" + HistoricoKey, false, prmHistorico)
            ,new UpdateCursor("T000A22", "INSERT INTO ResumenPendienteHistorico(EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia, ResumenHistoricoXML, ResumenHistoricoEstado, ResumenHistoricoEnviadoDgi, ResumenHistoricoWSError, ResumenHistoricoWSRespuesta, ResumenHistoricoWSRespuestaCon, ResumenHistoricoWSFechaInvoca, ResumenHistoricoSincronizado) VALUES(@EmpresaId, @ResumenPendienteFecha, @ResumenHisoricoSecuencia, @ResumenHistoricoXML, @ResumenHistoricoEstado, @ResumenHistoricoEnviadoDgi, @ResumenHistoricoWSError, @ResumenHistoricoWSRespuesta, @ResumenHistoricoWSRespuestaCon, @ResumenHistoricoWSFechaInvoca, @ResumenHistoricoSincronizado)", new ParDef[] {new ParDef("EmpresaId", false), new ParDef("ResumenPendienteFecha", false), new ParDef("ResumenHisoricoSecuencia", false), new ParDef("ResumenHistoricoXML", false), new ParDef("ResumenHistoricoEstado", true), new ParDef("ResumenHistoricoEnviadoDgi", false), new ParDef("ResumenHistoricoWSError", false), new ParDef("ResumenHistoricoWSRespuesta", false), new ParDef("ResumenHistoricoWSRespuestaCon", false), new ParDef("ResumenHistoricoWSFechaInvoca", true), new ParDef("ResumenHistoricoSincronizado", true)})
            ,new UpdateCursor("T000A23", "UPDATE ResumenPendienteHistorico SET ResumenHistoricoXML = @ResumenHistoricoXML, ResumenHistoricoEstado = @ResumenHistoricoEstado, ResumenHistoricoEnviadoDgi = @ResumenHistoricoEnviadoDgi, ResumenHistoricoWSError = @ResumenHistoricoWSError, ResumenHistoricoWSRespuesta = @ResumenHistoricoWSRespuesta, ResumenHistoricoWSRespuestaCon = @ResumenHistoricoWSRespuestaCon, ResumenHistoricoWSFechaInvoca = @ResumenHistoricoWSFechaInvoca, ResumenHistoricoSincronizado = @ResumenHistoricoSincronizado" + HistoricoKey, new ParDef[] {new ParDef("ResumenHistoricoXML", false), new ParDef("ResumenHistoricoEstado", true), new ParDef("ResumenHistoricoEnviadoDgi", false), new ParDef("ResumenHistoricoWSError", false), new ParDef("ResumenHistoricoWSRespuesta", false), new ParDef("ResumenHistoricoWSRespuestaCon", false), new ParDef("ResumenHistoricoWSFechaInvoca", true), new ParDef("ResumenHistoricoSincronizado", true), new ParDef("EmpresaId", false), new ParDef("ResumenPendienteFecha", false), new ParDef("ResumenHisoricoSecuencia", false)})
            ,new UpdateCursor("T000A24", "DELETE FROM ResumenPendienteHistorico" + HistoricoKey, prmHistorico)
            ,new ForEachCursor("T000A25", "SELECT EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia FROM ResumenPendienteHistorico" + ResumenKey + " ORDER BY ResumenHisoricoSecuencia", false, prmResumen)
            ,new ForEachCursor("T000A26", "SELECT EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia, ResumenMotivo, ResumenGlosa FROM ResumenPendienteHistoricoMotiv" + MotivoKey, false, prmMotivo)
            ,new ForEachCursor("T000A27", "SELECT EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia, ResumenMotivo FROM ResumenPendienteHistoricoMotiv" + MotivoKey, false, prmMotivo)
            ,new UpdateCursor("T000A28", "INSERT INTO ResumenPendienteHistoricoMotiv(EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia, ResumenMotivo, ResumenGlosa) VALUES(@EmpresaId, @ResumenPendienteFecha, @ResumenHisoricoSecuencia, @ResumenMotivo, @ResumenGlosa)", new ParDef[] {new ParDef("EmpresaId", false), new ParDef("ResumenPendienteFecha", false), new ParDef("ResumenHisoricoSecuencia", false), new ParDef("ResumenMotivo", false), new ParDef("ResumenGlosa", false)})
            ,new UpdateCursor("T000A29", "UPDATE ResumenPendienteHistoricoMotiv SET ResumenGlosa = @ResumenGlosa" + MotivoKey, new ParDef[] {new ParDef("ResumenGlosa", false), new ParDef("EmpresaId", false), new ParDef("ResumenPendienteFecha", false), new ParDef("ResumenHisoricoSecuencia", false), new ParDef("ResumenMotivo", false)})
            ,new UpdateCursor("T000A30", "DELETE FROM ResumenPendienteHistoricoMotiv" + MotivoKey, prmMotivo)
            ,new ForEachCursor("T000A31", "SELECT EmpresaId, ResumenPendienteFecha, ResumenHisoricoSecuencia, ResumenMotivo FROM ResumenPendienteHistoricoMotiv" + HistoricoKey + " ORDER BY ResumenMotivo", false, prmHistorico)
            ,new ForEachCursor("T000A32", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = @EmpresaId", false, prmEmpresa)
         };
      }

      /// <summary>
      /// Copies the current row of the given statement into buf, one single-element array per
      /// column; rslt columns are numbered from 1 and buffer slots from 0. The caller must supply
      /// arrays of exactly the types cast here, in this order, or the cast throws. An index with no
      /// case, such as any UpdateCursor, leaves buf untouched.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // T000A2, T000A3 and T000A26: a full reason row, the four key columns followed by
               // ResumenGlosa.
               case 0 :
               case 1 :
               case 24 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                  return;
               // T000A4, T000A5 and T000A20: a full historico row in HistoricoColumns order. Each
               // wasNull call directly follows the read of the same column, so it reports on that
               // column. Estado (5), WSFechaInvoca (10) and Sincronizado (11) each get a flag in
               // the next buffer, which shifts later slots by one; for example, column 6 lands in
               // buf[6] after the flag in buf[5]. Estado is read with a length of 2, the length of
               // every code the state combo offers.
               case 2 :
               case 3 :
               case 18 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((string[]) buf[4])[0] = rslt.getString(5, 2) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6) ;
                  ((string[]) buf[7])[0] = rslt.getVarchar(7) ;
                  ((string[]) buf[8])[0] = rslt.getVarchar(8) ;
                  ((string[]) buf[9])[0] = rslt.getVarchar(9) ;
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10) ;
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((bool[]) buf[12])[0] = rslt.getBool(11) ;
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
                  return;
               // T000A6, T000A7, T000A9 and T000A14, all in ResumenColumns order: the date comes
               // first, EmpresaId last in buf[5], and the null flag of
               // ResumenPendienteErrorAlGenerar sits in buf[4].
               case 4 :
               case 5 :
               case 7 :
               case 12 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5) ;
                  return;
               // T000A8, T000A10 and T000A32 only confirm that a company exists; a fetched row
               // holds just its id.
               case 6 :
               case 8 :
               case 30 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  return;
               // T000A11, T000A12, T000A13 and T000A19 return the ResumenPendiente key alone, for
               // existence checks and for stepping through records in key order.
               case 9 :
               case 10 :
               case 11 :
               case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  return;
               // T000A18, T000A21 and T000A25: the three-column historico key.
               case 16 :
               case 19 :
               case 23 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  return;
               // T000A27 and T000A31: the four-column reason key, without ResumenGlosa.
               case 25 :
               case 29 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  return;
         }
      }

   }

}
