// Stand-in for the page runtime's data layer: the statement helper base class and the provider
// that runs a helper's statements on the context's PostgreSQL connection and copies the rows into
// the page's buffer arrays.
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data.NTier
{
   /// <summary>
   /// The page's statement table. getCursors returns one Cursor per statement, in the order of the
   /// page's buffer table; getResults copies the current row into buf (buf[k] is a one-slot array,
   /// e.g. ((long[]) buf[0])[0] = rslt.getLong(1)).
   /// </summary>
   public abstract class DataStoreHelperBase
   {
      public abstract Cursor[] getCursors();
      public abstract void getResults(int cursor, IFieldGetter rslt, Object[] buf);

      /// <summary>The data store the statements run on.</summary>
      public virtual string getDataStoreName() { return "Default"; }
   }

   public interface IDataStoreProvider
   {
      void execute(int cursor);
      void execute(int cursor, Object[] parms);
      void readNext(int cursor);
      int getStatus(int cursor);
      void close(int cursor);
   }

   /// <summary>
   /// Runs the helper's statements. Status per cursor: 0 ok / row available, 101 no (more) rows,
   /// 103 row locked by another transaction (55P03), 1 duplicate key (23505). Every statement runs
   /// inside a SAVEPOINT, released on success and rolled back to on failure, so a failed statement
   /// leaves the context's transaction usable. Database errors other than 55P03 and 23505 are thrown
   /// (after the rollback to the savepoint). close keeps the status of the last execute.
   /// </summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      public const int STATUS_OK = 0;
      public const int STATUS_DUPLICATE = 1;
      public const int STATUS_EOF = 101;
      public const int STATUS_LOCKED = 103;

      private const string SavepointName = "gx_stmt";

      private sealed class CursorState
      {
         public List<object[]> Rows;
         public int Position;
         public int Status;
      }

      private readonly IGxContext context;
      private readonly DataStoreHelperBase helper;
      private readonly Object[][] buffers;
      private readonly Cursor[] cursors;
      private readonly CursorState[] states;

      public DataStoreProvider(IGxContext context, DataStoreHelperBase helper, Object[][] buffers)
      {
         if (context == null) throw new ArgumentNullException("context");
         if (helper == null) throw new ArgumentNullException("helper");
         this.context = context;
         this.helper = helper;
         this.buffers = buffers ?? new Object[0][];
         cursors = helper.getCursors() ?? new Cursor[0];
         if (cursors.Length != this.buffers.Length)
            throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
               "{0}.getCursors() returns {1} statement(s) but the buffer table has {2} row(s)",
               helper.GetType().Name, cursors.Length, this.buffers.Length));
         states = new CursorState[cursors.Length];
         for (int i = 0; i < states.Length; i++) states[i] = new CursorState();
      }

      public void execute(int cursor)
      {
         execute(cursor, null);
      }

      public void execute(int cursor, Object[] parms)
      {
         Cursor c = GetCursor(cursor);
         CursorState st = states[cursor];
         st.Rows = null;
         st.Position = 0;
         st.Status = STATUS_OK;

         GxDataStore ds = DataStore();
         NpgsqlConnection conn;
         NpgsqlTransaction tx;
         ds.Begin(out conn, out tx);

         List<object[]> rows = null;
         Run(conn, tx, "SAVEPOINT " + SavepointName);
         try
         {
            using (NpgsqlCommand cmd = new NpgsqlCommand(c.Sql, conn, tx))
            {
               Bind(cmd, c, parms);
               if (c.ReturnsRows)
               {
                  rows = new List<object[]>();
                  using (NpgsqlDataReader rd = cmd.ExecuteReader())
                  {
                     int n = rd.FieldCount;
                     while (rd.Read())
                     {
                        object[] row = new object[n];
                        for (int i = 0; i < n; i++)
                        {
                           object v = rd.GetValue(i);
                           row[i] = v is DBNull ? null : v;
                        }
                        rows.Add(row);
                     }
                  }
               }
               else
               {
                  cmd.ExecuteNonQuery();
               }
            }
            Run(conn, tx, "RELEASE SAVEPOINT " + SavepointName);
         }
         catch (PostgresException e)
         {
            UndoStatement(conn, tx);
            if (e.SqlState == "55P03") { st.Status = STATUS_LOCKED; return; }
            if (e.SqlState == "23505") { st.Status = STATUS_DUPLICATE; return; }
            throw;
         }
         catch (Exception)
         {
            UndoStatement(conn, tx);
            throw;
         }

         if (rows != null)
         {
            st.Rows = rows;
            CopyCurrent(cursor);
         }
      }

      public void readNext(int cursor)
      {
         GetCursor(cursor);
         CursorState st = states[cursor];
         if (st.Rows == null) { st.Status = STATUS_EOF; return; }
         st.Position++;
         CopyCurrent(cursor);
      }

      public int getStatus(int cursor)
      {
         GetCursor(cursor);
         return states[cursor].Status;
      }

      /// <summary>Forgets the rows read; the status stays that of the last execute.</summary>
      public void close(int cursor)
      {
         GetCursor(cursor);
         states[cursor].Rows = null;
         states[cursor].Position = 0;
      }

      private void CopyCurrent(int cursor)
      {
         CursorState st = states[cursor];
         if (st.Rows == null || st.Position >= st.Rows.Count)
         {
            st.Status = STATUS_EOF;
            return;
         }
         Object[] buf = buffers[cursor];
         if (buf == null)
            throw new InvalidOperationException("Cursor " + cursors[cursor].Name + ": no buffer row in the provider table");
         for (int k = 0; k < buf.Length; k++)
         {
            if (buf[k] == null)
               throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture,
                  "Cursor {0}: buffer {1} of its row in the provider table is null (array never allocated)",
                  cursors[cursor].Name, k));
         }
         helper.getResults(cursor, new RowFieldGetter(cursors[cursor].Name, st.Rows[st.Position]), buf);
         st.Status = STATUS_OK;
      }

      private Cursor GetCursor(int cursor)
      {
         if (cursor < 0 || cursor >= cursors.Length)
            throw new ArgumentOutOfRangeException("cursor", cursor, string.Format(CultureInfo.InvariantCulture,
               "{0} defines {1} statement(s)", helper.GetType().Name, cursors.Length));
         return cursors[cursor];
      }

      private GxDataStore DataStore()
      {
         string name = helper.getDataStoreName();
         GxDataStore ds = context.GetDataStore(name) as GxDataStore;
         return ds ?? DataStoreRegistry.For(context).Get(name);
      }

      private static void Run(NpgsqlConnection conn, NpgsqlTransaction tx, string sql)
      {
         using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn, tx))
         {
            cmd.ExecuteNonQuery();
         }
      }

      private static void UndoStatement(NpgsqlConnection conn, NpgsqlTransaction tx)
      {
         try
         {
            Run(conn, tx, "ROLLBACK TO SAVEPOINT " + SavepointName);
            Run(conn, tx, "RELEASE SAVEPOINT " + SavepointName);
         }
         catch (Exception)
         {
            // The connection is broken; the original error is the one worth reporting.
         }
      }

      private static void Bind(NpgsqlCommand cmd, Cursor c, Object[] parms)
      {
         if (parms == null) parms = new Object[0];
         int k = 0;
         foreach (ParDef p in c.Parms)
         {
            int need = p.Nullable ? 2 : 1;
            if (k + need > parms.Length)
               throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                  "Cursor {0}: parameter @{1} needs value(s) at position {2}, only {3} value(s) passed",
                  c.Name, p.Name, k, parms.Length));
            bool isNull = false;
            if (p.Nullable)
            {
               isNull = Convert.ToBoolean(parms[k], CultureInfo.InvariantCulture);
               k++;
            }
            object v = parms[k];
            k++;

            NpgsqlParameter np = new NpgsqlParameter();
            np.ParameterName = p.Name;
            NpgsqlDbType? t = InferType(v);
            if (t.HasValue) np.NpgsqlDbType = t.Value;
            np.Value = (isNull || v == null) ? (object)DBNull.Value : v;
            cmd.Parameters.Add(np);
         }
         if (k != parms.Length)
            throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
               "Cursor {0}: its parameters take {1} value(s), {2} passed", c.Name, k, parms.Length));
      }

      private static NpgsqlDbType? InferType(object v)
      {
         if (v is DateTime) return NpgsqlDbType.Timestamp;
         if (v is string) return NpgsqlDbType.Text;
         if (v is bool) return NpgsqlDbType.Boolean;
         if (v is short) return NpgsqlDbType.Smallint;
         if (v is int) return NpgsqlDbType.Integer;
         if (v is long) return NpgsqlDbType.Bigint;
         if (v is decimal) return NpgsqlDbType.Numeric;
         if (v is double) return NpgsqlDbType.Double;
         return null;
      }
   }
}
