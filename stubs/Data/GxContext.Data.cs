// Stand-in for the page runtime's data layer: the data-store members of the context. Each context
// has its own data stores (one PostgreSQL connection and transaction each).
using System;
using GeneXus.Data;

namespace GeneXus.Application
{
   public partial class GxContext
   {
      /// <summary>The named data store of this context, created on first request.</summary>
      public IGxDataStore GetDataStore(string name)
      {
         return DataStoreRegistry.For(this).Get(name);
      }

      /// <summary>Commits the open transaction of every data store of this context (the argument
      /// names the caller and is not used). The next statement starts a new transaction.</summary>
      public void CommitDataStores(string callerName)
      {
         DataStoreRegistry.For(this).CommitAll();
      }

      /// <summary>Rolls back the open transaction of every data store of this context.</summary>
      public void RollbackDataStores(string callerName)
      {
         DataStoreRegistry.For(this).RollbackAll();
      }

      /// <summary>Rolls back what is still open and closes every connection of this context; a later
      /// statement opens a new one.</summary>
      public void CloseConnections()
      {
         DataStoreRegistry.For(this).CloseAll();
      }
   }
}
