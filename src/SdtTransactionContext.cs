/*
 * The transaction context that the page creates for its caller (AV11TrnContext in initialize);
 * the page only builds it over its own context and reads nothing from it.
 */
using GeneXus.Application;
namespace GeneXus.Programs {
   public class SdtTransactionContext
   {
      public SdtTransactionContext( IGxContext context )
      {
         this.context = context;
      }

      protected IGxContext context ;
   }

}

namespace GeneXus.Programs.wwpbaseobjects {
}
