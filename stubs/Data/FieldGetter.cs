// Stand-in for the page runtime's data layer: the column reader a statement helper's getResults
// uses to copy the current row of a cursor into the page's buffers.
using System;
using System.Globalization;

namespace GeneXus.Data.NTier
{
   /// <summary>
   /// Reads the current row; id is the 1-based column of the SELECT. A NULL reads as 0 / "" /
   /// DateTime.MinValue / false, and wasNull(id) is then true.
   /// </summary>
   public interface IFieldGetter
   {
      short getShort(int id);
      long getLong(int id);
      string getString(int id, int size);
      string getVarchar(int id);
      DateTime getGXDate(int id);
      DateTime getGXDateTime(int id);
      bool getBool(int id);
      bool wasNull(int id);
   }

   /// <summary>IFieldGetter over one in-memory row (NULL kept as null).</summary>
   internal sealed class RowFieldGetter : IFieldGetter
   {
      private readonly object[] row;
      private readonly string cursorName;

      public RowFieldGetter(string cursorName, object[] row)
      {
         this.cursorName = cursorName;
         this.row = row;
      }

      private object Get(int id)
      {
         if (id < 1 || id > row.Length)
            throw new IndexOutOfRangeException(string.Format(CultureInfo.InvariantCulture,
               "Cursor {0}: column {1} asked for, the SELECT returns {2} column(s)", cursorName, id, row.Length));
         return row[id - 1];
      }

      public bool wasNull(int id) { return Get(id) == null; }

      public short getShort(int id)
      {
         object v = Get(id);
         if (v == null) return 0;
         if (v is bool) return (short)((bool)v ? 1 : 0);
         return Convert.ToInt16(v, CultureInfo.InvariantCulture);
      }

      public long getLong(int id)
      {
         object v = Get(id);
         if (v == null) return 0;
         if (v is bool) return (bool)v ? 1 : 0;
         return Convert.ToInt64(v, CultureInfo.InvariantCulture);
      }

      /// <summary>The stored text as PostgreSQL returns it (char(n) comes back padded to n).</summary>
      public string getString(int id, int size)
      {
         return getVarchar(id);
      }

      public string getVarchar(int id)
      {
         object v = Get(id);
         if (v == null) return "";
         if (v is string) return (string)v;
         return Convert.ToString(v, CultureInfo.InvariantCulture);
      }

      /// <summary>The date part (time 00:00:00).</summary>
      public DateTime getGXDate(int id)
      {
         object v = Get(id);
         if (v == null) return DateTime.MinValue;
         return ToDateTime(v).Date;
      }

      /// <summary>Date and time cut to whole seconds (sub-second digits dropped).</summary>
      public DateTime getGXDateTime(int id)
      {
         object v = Get(id);
         if (v == null) return DateTime.MinValue;
         DateTime d = ToDateTime(v);
         return new DateTime(d.Ticks - d.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Unspecified);
      }

      public bool getBool(int id)
      {
         object v = Get(id);
         if (v == null) return false;
         if (v is bool) return (bool)v;
         string s = v as string;
         if (s != null)
         {
            s = s.Trim();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)
               || s.Equals("t", StringComparison.OrdinalIgnoreCase);
         }
         return Convert.ToDecimal(v, CultureInfo.InvariantCulture) != 0m;
      }

      private static DateTime ToDateTime(object v)
      {
         if (v is DateTime) return (DateTime)v;
         if (v is DateTimeOffset) return ((DateTimeOffset)v).DateTime;
         return Convert.ToDateTime(v, CultureInfo.InvariantCulture);
      }
   }
}
