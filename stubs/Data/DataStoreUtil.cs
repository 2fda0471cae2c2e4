// Stand-in for the page runtime's data layer: the start-up call that gives a context its data
// stores.
using System;
using GeneXus.Application;
using GeneXus.Data;

namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      /// <summary>
      /// Registers the "Default" data store for the context. Nothing connects until the first
      /// statement runs; GetDataStore creates a store on demand too, so this call is optional.
      /// </summary>
      public static void LoadDataStores(IGxContext context)
      {
         if (context == null) throw new ArgumentNullException("context");
         DataStoreRegistry.For(context).Get("Default");
      }
   }
}
