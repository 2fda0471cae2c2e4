// Stand-in for the page runtime's data layer: the data store a context hands out by name
// (IGxDataStore), the cache-invalidation hook the page calls after each write, and the
// per-context PostgreSQL connection and transaction behind every statement.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Runtime.CompilerServices;
using Npgsql;

namespace GeneXus.Data
{
   /// <summary>A named data store of one context. The page only reads SmartCacheProvider.</summary>
   public interface IGxDataStore
   {
      SmartCacheProvider SmartCacheProvider { get; }
   }

   /// <summary>
   /// Told when a table was changed. Nothing caches query results in this stand-in, so there is
   /// nothing to invalidate.
   /// </summary>
   public class SmartCacheProvider
   {
      public void SetUpdated(string table)
      {
      }
   }

   /// <summary>
   /// One data store of one context: a single PostgreSQL connection and a single transaction,
   /// both opened at the first statement. Commit/Rollback end the transaction (the next statement
   /// starts another one on the same connection); Disconnect rolls back and closes.
   /// </summary>
   public sealed class GxDataStore : IGxDataStore
   {
      public const string DefaultConnectionString =
         "Host=127.0.0.1;Port=5432;Database=resumenpendiente;Username=resumen;Password=resumen";

      private readonly SmartCacheProvider cache = new SmartCacheProvider();
      private NpgsqlConnection connection;
      private NpgsqlTransaction transaction;

      public GxDataStore(string name)
      {
         ConnectionString = ResolveConnectionString(name);
      }

      public string ConnectionString { get; private set; }
      public SmartCacheProvider SmartCacheProvider { get { return cache; } }

      /// <summary>
      /// Connection string: environment variable GX_CONNECTION when set and not empty, else the
      /// connection string of that name in the application's config file (Web.config under the web
      /// server), else the local default.
      /// </summary>
      public static string ResolveConnectionString(string name)
      {
         string env = Environment.GetEnvironmentVariable("GX_CONNECTION");
         if (!string.IsNullOrEmpty(env)) return env;
         try
         {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[name ?? "Default"];
            if (cs != null && !string.IsNullOrEmpty(cs.ConnectionString)) return cs.ConnectionString;
         }
         catch (Exception) { } // no readable config, as in a context built by hand outside the web host
         return DefaultConnectionString;
      }

      /// <summary>Opens the connection and begins the transaction when needed.</summary>
      internal void Begin(out NpgsqlConnection conn, out NpgsqlTransaction tx)
      {
         if (connection != null && connection.State != System.Data.ConnectionState.Open)
         {
            DisposeQuietly();
         }
         if (connection == null)
         {
            NpgsqlConnection c = new NpgsqlConnection(ConnectionString);
            c.Open();
            connection = c;
         }
         if (transaction == null)
         {
            transaction = connection.BeginTransaction();
         }
         conn = connection;
         tx = transaction;
      }

      public void Commit()
      {
         if (transaction == null) return;
         NpgsqlTransaction tx = transaction;
         transaction = null;
         try { tx.Commit(); }
         finally { tx.Dispose(); }
      }

      public void Rollback()
      {
         if (transaction == null) return;
         NpgsqlTransaction tx = transaction;
         transaction = null;
         try { tx.Rollback(); }
         finally { tx.Dispose(); }
      }

      /// <summary>Rolls back what is open and closes the connection (reopened on next use).</summary>
      public void Disconnect()
      {
         try { Rollback(); }
         catch (Exception) { }
         DisposeQuietly();
      }

      private void DisposeQuietly()
      {
         if (transaction != null)
         {
            try { transaction.Dispose(); } catch (Exception) { }
            transaction = null;
         }
         if (connection != null)
         {
            try { connection.Dispose(); } catch (Exception) { }
            connection = null;
         }
      }
   }

   /// <summary>The data stores of each context, found by the context object itself.</summary>
   internal sealed class DataStoreRegistry
   {
      private static readonly ConditionalWeakTable<object, DataStoreRegistry> table =
         new ConditionalWeakTable<object, DataStoreRegistry>();

      private readonly Dictionary<string, GxDataStore> stores =
         new Dictionary<string, GxDataStore>(StringComparer.OrdinalIgnoreCase);

      public static DataStoreRegistry For(object context)
      {
         if (context == null) throw new ArgumentNullException("context");
         return table.GetValue(context, delegate (object k) { return new DataStoreRegistry(); });
      }

      /// <summary>The named store, created (not yet connected) on first request.</summary>
      public GxDataStore Get(string name)
      {
         if (string.IsNullOrEmpty(name)) name = "Default";
         lock (stores)
         {
            GxDataStore ds;
            if (!stores.TryGetValue(name, out ds))
            {
               ds = new GxDataStore(name);
               stores.Add(name, ds);
            }
            return ds;
         }
      }

      private List<GxDataStore> All()
      {
         lock (stores) { return new List<GxDataStore>(stores.Values); }
      }

      public void CommitAll()
      {
         foreach (GxDataStore ds in All()) ds.Commit();
      }

      public void RollbackAll()
      {
         foreach (GxDataStore ds in All()) ds.Rollback();
      }

      public void CloseAll()
      {
         foreach (GxDataStore ds in All()) ds.Disconnect();
      }
   }
}

