// Stand-in for the page runtime's data layer: the statement definitions a statement helper
// returns (Cursor, ForEachCursor, UpdateCursor) and their named parameters (ParDef).
using System;

namespace GeneXus.Data.NTier
{
   /// <summary>
   /// One SQL statement. Parameters are written in the SQL as @name (the ParDef name) and bound in
   /// ParDef order from the Object[] the page passes to execute.
   /// </summary>
   public abstract class Cursor
   {
      public Cursor(string name, string sql, ParDef[] parms)
      {
         Name = name;
         Sql = sql;
         Parms = parms ?? new ParDef[0];
      }

      public string Name { get; private set; }
      public string Sql { get; private set; }
      public ParDef[] Parms { get; private set; }

      /// <summary>True when execute reads rows (into memory) rather than running a write.</summary>
      public abstract bool ReturnsRows { get; }
   }

   /// <summary>
   /// A SELECT. All rows are read into memory at execute. When forUpdate is true the SQL is expected
   /// to end in FOR UPDATE NOWAIT; a row locked by another transaction (55P03) gives status 103.
   /// </summary>
   public class ForEachCursor : Cursor
   {
      public ForEachCursor(string name, string sql, bool forUpdate, ParDef[] parms)
         : base(name, sql, parms)
      {
      }

      public override bool ReturnsRows { get { return true; } }
   }

   /// <summary>An INSERT, UPDATE or DELETE. A duplicate key (23505) gives status 1.</summary>
   public class UpdateCursor : Cursor
   {
      public UpdateCursor(string name, string sql, ParDef[] parms)
         : base(name, sql, parms)
      {
      }

      public override bool ReturnsRows { get { return false; } }
   }

   /// <summary>
   /// A named parameter. A nullable one takes TWO values from the page's array: (bool isNull, value);
   /// isNull true binds NULL. The PostgreSQL type follows the value (DateTime binds as timestamp
   /// without time zone, which PostgreSQL compares with and assigns to date columns too).
   /// </summary>
   public class ParDef
   {
      public ParDef(string name, bool nullable)
      {
         if (string.IsNullOrEmpty(name)) throw new ArgumentException("ParDef needs a name", "name");
         Name = name.TrimStart('@', ':');
         Nullable = nullable;
      }

      /// <summary>Name without the leading @.</summary>
      public string Name { get; private set; }
      public bool Nullable { get; private set; }
   }
}
