/*
 * Saves one history row of the resumenpendiente screen and the rejection-reason rows nested under
 * it, and builds the client control names for each history grid row. Level 35 methods act on a
 * history row keyed by EmpresaId, fecha and secuencia. Level 36 methods act on its reason rows,
 * which add ResumenMotivo to that key. Update0A35 writes the parent, then ProcessLevel0A35 walks
 * the posted reason grid and inserts, updates or deletes each row; Delete0A35 removes all reasons
 * before the parent. Every step is gated on the shared AnyError flag, and Gx_mode is saved,
 * switched and restored around child work and echoed to the client each time it changes.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Http.Client;
using GeneXus.Notifications;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class resumenpendiente : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each stage runs only while AnyError is still 0, so the first failing hook or check stops
      /// the chain. CloseExtendedTableCursors0A35 runs in every case, and EndLevel0A35 runs
      /// whenever validation passed.
      /// </summary>
      protected void Update0A35( )
      {
         this.BeforeValidate0A35( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0A35( ) ;
         }
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0A35( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0A35( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate0A35( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 21 takes the non-key columns first, each nullable one preceded by
                     // its null indicator, and the key triple EmpresaId, fecha, secuencia last to
                     // select the row.
                     pr_default.execute(21, new Object[] {A216ResumenHistoricoXML, n217ResumenHistoricoEstado, A217ResumenHistoricoEstado, A218ResumenHistoricoEnviadoDgi, A230ResumenHistoricoWSError, A260ResumenHistoricoWSRespuesta, A409ResumenHistoricoWSRespuestaCon, n490ResumenHistoricoWSFechaInvoca, A490ResumenHistoricoWSFechaInvoca, n492ResumenHistoricoSincronizado, A492ResumenHistoricoSincronizado, A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia});
                     pr_default.close(21);
                     // The cache entry is marked as changed before the status is read, so it is
                     // marked even when the lock branch below fires.
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenPendienteHistorico");
                     // Status 103 means the row was locked by another session; it becomes a
                     // RecordIsLocked message.
                     if ( (pr_default.getStatus(21) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenPendienteHistorico"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     // DeferredUpdate0A35 has no body, so a lock reported just above leaves
                     // AnyError at 1 and this path falls into the else branch with a second,
                     // generic message.
                     this.DeferredUpdate0A35( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Start of After( level) rules */
                           /* End of After( level) rules */
                        }
                        // Reason rows are processed only after the parent row has been written, so
                        // inserted children find their parent key in place.
                        this.ProcessLevel0A35( ) ;
                        if ( AnyError == 0 )
                        {
                           // nUserReturn = 1 tells the context to return to the caller after an
                           // update or delete; EndLevel0A35 sets it back to 0 if any error
                           // follows.
                           if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = 1;
                              }
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            // EndLevel0A35 closes cursor 2 unless the mode is INS and clears any pending return on
            // error.
            this.EndLevel0A35( ) ;
         }
         this.CloseExtendedTableCursors0A35( ) ;
      }

      protected void DeferredUpdate0A35( )
      {
      }

      /// <summary>
      /// Sets DLT up front so the hooks and OnDeleteControls0A35 see delete mode. Child reasons are
      /// deleted first, and the parent row is deleted only when all of them succeed.
      /// </summary>
      protected void Delete0A35( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate0A35( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0A35( ) ;
         }
         if ( AnyError == 0 )
         {
            this.OnDeleteControls0A35( ) ;
            this.AfterConfirm0A35( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete0A35( ) ;
               if ( AnyError == 0 )
               {
                  // Cursor 29 yields every reason for the current parent key. Each pass loads the
                  // full row by key, deletes it and advances. RcdFound36 drops to 0 once the
                  // cursor reports status 101.
                  this.ScanStart0A36( ) ;
                  while ( RcdFound36 != 0 )
                  {
                     this.getByPrimaryKey0A36( ) ;
                     this.Delete0A36( ) ;
                     this.ScanNext0A36( ) ;
                  }
                  this.ScanEnd0A36( ) ;
                  if ( AnyError == 0 )
                  {
                     // Statement 22 deletes the history row by its three-part key once every child
                     // is gone.
                     pr_default.execute(22, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia});
                     pr_default.close(22);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenPendienteHistorico");
                     if ( AnyError != 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
         }
         // EndLevel0A35 is run in DLT mode so it closes cursor 2. The mode is then restored and
         // re-sent to the client.
         sMode35 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.EndLevel0A35( ) ;
         Gx_mode = sMode35;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0A35( )
      {
         standaloneModal0A35( ) ;
      }

      /// <summary>
      /// Walks the posted reason grid row by row, from index 0 up to
      /// nRC_Gridresumenpendiente_historico_motivorechazo. The loop body never changes
      /// nGXsfl_121_idx itself, so the loop depends on ReadRow0A36 to advance it and to load each
      /// row's values and flags.
      /// </summary>
      protected void ProcessNestedLevel0A36( )
      {
         nGXsfl_121_idx = 0;
         while ( nGXsfl_121_idx < nRC_Gridresumenpendiente_historico_motivorechazo )
         {
            ReadRow0A36( ) ;
            // Rows that were never stored and never edited are blank grid lines and are skipped
            // entirely.
            if ( ( nRcdExists_36 != 0 ) || ( nIsMod_36 != 0 ) )
            {
               standaloneNotModal0A36( ) ;
               // GetKey0A36 sets RcdFound36 from the database, which is then checked against the
               // row's client-side flags.
               GetKey0A36( ) ;
               // A row that is new and not marked deleted is inserted. Otherwise the database
               // result decides: found, marked deleted and existing leads to delete; found,
               // modified and existing leads to update. A row that exists or is deleted but is not
               // found in the database takes the else branch.
               if ( ( nRcdExists_36 == 0 ) && ( nRcdDeleted_36 == 0 ) )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  Insert0A36( ) ;
               }
               else
               {
                  if ( RcdFound36 != 0 )
                  {
                     if ( ( nRcdDeleted_36 != 0 ) && ( nRcdExists_36 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete0A36( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_36 != 0 ) && ( nRcdExists_36 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update0A36( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A row believed to exist but no longer found was removed elsewhere, so an
                     // error is raised and focus moves to the sequence field. A row already marked
                     // deleted that is gone needs no action.
                     if ( nRcdDeleted_36 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "RESUMENHISORICOSECUENCIA");
                        AnyError = 1 ;
                        GX_FocusControl = edtResumenHisoricoSecuencia_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Current values, original Z values and the three row flags are posted back under the
            // row suffix sGXsfl_121_idx, so the next round trip sees this row's state. The flags
            // are formatted as plain integers, for example 1 becomes "1".
            ChangePostValue( edtResumenMotivo_Internalname, StringUtil.RTrim( A219ResumenMotivo)) ;
            ChangePostValue( edtResumenGlosa_Internalname, StringUtil.RTrim( A220ResumenGlosa)) ;
            ChangePostValue( "ZT_Z219ResumenMotivo_"+sGXsfl_121_idx, StringUtil.RTrim( Z219ResumenMotivo)) ;
            ChangePostValue( "ZT_Z220ResumenGlosa_"+sGXsfl_121_idx, StringUtil.RTrim( Z220ResumenGlosa)) ;
            ChangePostValue( "nRcdDeleted_36_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_36, 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_36_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( nRcdExists_36, 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_36_"+sGXsfl_121_idx, StringUtil.LTrim( StringUtil.NToC( nIsMod_36, 4, 0, ",", ""))) ;
            // Enabled states are posted back only for modified rows.
            if ( nIsMod_36 != 0 )
            {
               ChangePostValue( "RESUMENMOTIVO_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenMotivo_Enabled, 5, 0, ".", ""))) ;
               ChangePostValue( "RESUMENGLOSA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenGlosa_Enabled, 5, 0, ".", ""))) ;
            }
         }
         // Flags are reset after the loop so the last row's state does not carry into the next
         // parent row.
         this.InitAll0A36( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_36 = 0;
         nIsMod_36 = 0;
         nRcdDeleted_36 = 0;
      }

      /// <summary>
      /// Child operations set Gx_mode to INS, UPD or DLT per row. Saving and restoring the mode
      /// keeps the parent's mode for the UPD/DLT check in Update0A35 that runs afterwards.
      /// </summary>
      protected void ProcessLevel0A35( )
      {
         /* Save parent mode. */
         sMode35 = Gx_mode;
         this.ProcessNestedLevel0A36( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode35;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Cursor 2 is left alone in INS mode. On any error, wjLoc and nUserReturn are cleared so no
      /// redirect or return happens.
      /// </summary>
      protected void EndLevel0A35( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 23 over the history rows of one EmpresaId and fecha and loads only the
      /// sequence of the first row. Status 101 means no row, which leaves RcdFound35 at 0.
      /// ScanNext0A35 and ScanEnd0A35 must follow on the same cursor.
      /// </summary>
      public void ScanStart0A35( )
      {
         pr_default.execute(23, new Object[] {A1EmpresaId, A212ResumenPendienteFecha});
         RcdFound35 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound35 = 1;
            A215ResumenHisoricoSecuencia = T000A25_A215ResumenHisoricoSecuencia[0];
         }
      }

      protected void ScanNext0A35( )
      {
         // Advances cursor 23 using the same found/not-found rule as ScanStart0A35.
         pr_default.readNext(23);
         RcdFound35 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound35 = 1;
            A215ResumenHisoricoSecuencia = T000A25_A215ResumenHisoricoSecuencia[0];
         }
      }

      protected void ScanEnd0A35( )
      {
         pr_default.close(23);
      }

      /// <summary>
      /// These rule hooks have no body. Their callers still check AnyError after each one, so a
      /// rule added here that sets AnyError stops the rest of the chain.
      /// </summary>
      protected void AfterConfirm0A35( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0A35( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0A35( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0A35( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0A35( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0A35( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes every history-level field read-only, including the state combo and the synchronized
      /// checkbox.
      /// </summary>
      protected void DisableAttributes0A35( )
      {
         edtResumenHisoricoSecuencia_Enabled = 0;
         edtResumenHistoricoXML_Enabled = 0;
         cmbResumenHistoricoEstado.Enabled = 0;
         edtResumenHistoricoEnviadoDgi_Enabled = 0;
         edtResumenHistoricoWSError_Enabled = 0;
         edtResumenHistoricoWSRespuesta_Enabled = 0;
         edtResumenHistoricoWSRespuestaCon_Enabled = 0;
         edtResumenHistoricoWSFechaInvoca_Enabled = 0;
         chkResumenHistoricoSincronizado.Enabled = 0;
      }

      /// <summary>
      /// GX_JID picks which snapshot to take. For 13 or 0, only the original Glosa is recorded:
      /// outside INS it comes from the cursor 1 buffer, and in INS from the current value. For -13,
      /// all key and data fields are copied from A to Z. For example, Insert0A36 calls ZM0A36(0) in
      /// INS, so Z220 becomes A220.
      /// </summary>
      protected void ZM0A36( short GX_JID )
      {
         if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
         {
            if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) )
            {
               Z220ResumenGlosa = T000A3_A220ResumenGlosa[0];
            }
            else
            {
               Z220ResumenGlosa = A220ResumenGlosa;
            }
         }
         if ( GX_JID == -13 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z212ResumenPendienteFecha = A212ResumenPendienteFecha;
            Z215ResumenHisoricoSecuencia = A215ResumenHisoricoSecuencia;
            Z219ResumenMotivo = A219ResumenMotivo;
            Z220ResumenGlosa = A220ResumenGlosa;
         }
      }

      protected void standaloneNotModal0A36( )
      {
      }

      /// <summary>
      /// The reason code is part of the row key, so it is editable only while inserting and locked
      /// in every other mode.
      /// </summary>
      protected void standaloneModal0A36( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtResumenMotivo_Enabled = 0;
         }
         else
         {
            edtResumenMotivo_Enabled = 1;
         }
      }

      /// <summary>
      /// Statement 24 reads the row by its full four-part key. When found, it loads Glosa and
      /// snapshots all values into Z. When nothing is found, RcdFound36 is left as it was.
      /// </summary>
      protected void Load0A36( )
      {
         pr_default.execute(24, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia, A219ResumenMotivo});
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound36 = 1;
            A220ResumenGlosa = T000A26_A220ResumenGlosa[0];
            ZM0A36( -13) ;
         }
         pr_default.close(24);
         OnLoadActions0A36( ) ;
      }

      protected void OnLoadActions0A36( )
      {
      }

      /// <summary>
      /// Sets Gx_BScreen and reapplies the mode-dependent enabling of the reason code; no other
      /// checks run here.
      /// </summary>
      protected void CheckExtendedTable0A36( )
      {
         Gx_BScreen = 1;
         standaloneModal0A36( ) ;
      }

      protected void CloseExtendedTableCursors0A36( )
      {
      }

      protected void enableDisable0A36( )
      {
      }

      /// <summary>
      /// Existence check only: statement 25 sets RcdFound36 to 1 or 0 and loads no column values.
      /// </summary>
      protected void GetKey0A36( )
      {
         pr_default.execute(25, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia, A219ResumenMotivo});
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound36 = 1;
         }
         else
         {
            RcdFound36 = 0;
         }
         pr_default.close(25);
      }

      /// <summary>
      /// Fetches a reason row through cursor 1 and records its original Glosa and key in the Z
      /// fields. The load runs in DSP mode and the caller's mode is then restored. On a miss,
      /// non-key fields are cleared and only the enabling rules run. The fields are disabled only
      /// when the restored mode is DSP or DLT.
      /// </summary>
      protected void getByPrimaryKey0A36( )
      {
         pr_default.execute(1, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia, A219ResumenMotivo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0A36( 13) ;
            RcdFound36 = 1;
            this.InitializeNonKey0A36( ) ;
            A219ResumenMotivo = T000A3_A219ResumenMotivo[0];
            A220ResumenGlosa = T000A3_A220ResumenGlosa[0];
            Z1EmpresaId = A1EmpresaId;
            Z212ResumenPendienteFecha = A212ResumenPendienteFecha;
            Z215ResumenHisoricoSecuencia = A215ResumenHisoricoSecuencia;
            Z219ResumenMotivo = A219ResumenMotivo;
            sMode36 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            this.Load0A36( ) ;
            Gx_mode = sMode36;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound36 = 0;
            this.InitializeNonKey0A36( ) ;
            sMode36 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0A36( ) ;
            Gx_mode = sMode36;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            this.DisableAttributes0A36( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in INS, where no stored row exists yet. Statement 0 reads and locks the stored
      /// row.
      /// </summary>
      protected void CheckOptimisticConcurrency0A36( )
      {
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) )
         {
            pr_default.execute(0, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia, A219ResumenMotivo});
            // This double negative is true exactly when the status is 103, which means the row is
            // locked.
            if ( ! (pr_default.getStatus(0) != 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenPendienteHistoricoMotiv"}), "RecordIsLocked", 1, "");
               AnyError = 1 ;
            }
            else
            {
               // Fails when the row is gone (status 101) or its stored Glosa differs from the
               // value first read. For example, if Z220 is "A" and another session saved "B", the
               // update is refused with RecordWasChanged.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z220ResumenGlosa, T000A2_A220ResumenGlosa[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenPendienteHistoricoMotiv"}), "RecordWasChanged", 1, "");
                  AnyError = 1 ;
               }
            }
         }
         return  ;
      }

      /// <summary>
      /// Takes the snapshot with ZM0A36(0) before writing. If the concurrency step sets an error,
      /// Load0A36 refreshes the row from the database instead.
      /// </summary>
      protected void Insert0A36( )
      {
         this.BeforeValidate0A36( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0A36( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Save original values for change propagation. */
            ZM0A36( 0) ;
            this.CheckOptimisticConcurrency0A36( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0A36( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeInsert0A36( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(26, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia, A219ResumenMotivo, A220ResumenGlosa});
                     pr_default.close(26);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenPendienteHistoricoMotiv");
                     // Status 1 from the insert means a duplicate primary key, reported as
                     // DuplicatePrimaryKey.
                     if ( (pr_default.getStatus(26) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( level) rules */
                        /* End of After( level) rules */
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert0A36 set an error.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               this.Load0A36( ) ;
            }
            this.EndLevel0A36( ) ;
         }
         this.CloseExtendedTableCursors0A36( ) ;
      }

      /// <summary>
      /// Statement 27 changes only Glosa, matched by the four-part key. On success the row is
      /// re-fetched so the A and Z values equal the stored row for the next concurrency check.
      /// </summary>
      protected void Update0A36( )
      {
         this.BeforeValidate0A36( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable0A36( ) ;
         }
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0A36( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm0A36( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate0A36( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(27, new Object[] {A220ResumenGlosa, A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia, A219ResumenMotivo});
                     pr_default.close(27);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenPendienteHistoricoMotiv");
                     if ( (pr_default.getStatus(27) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenPendienteHistoricoMotiv"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     this.DeferredUpdate0A36( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( level) rules */
                        /* End of After( level) rules */
                        if ( AnyError == 0 )
                        {
                           this.getByPrimaryKey0A36( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            this.EndLevel0A36( ) ;
         }
         this.CloseExtendedTableCursors0A36( ) ;
      }

      protected void DeferredUpdate0A36( )
      {
      }

      /// <summary>
      /// Statement 28 deletes one reason by its full key. EndLevel0A36 then runs in DLT mode so it
      /// closes cursor 0, which the concurrency check opened.
      /// </summary>
      protected void Delete0A36( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate0A36( ) ;
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency0A36( ) ;
         }
         if ( AnyError == 0 )
         {
            this.OnDeleteControls0A36( ) ;
            this.AfterConfirm0A36( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete0A36( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(28, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia, A219ResumenMotivo});
                  pr_default.close(28);
                  dsDefault.SmartCacheProvider.SetUpdated("ResumenPendienteHistoricoMotiv");
                  if ( AnyError == 0 )
                  {
                  }
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1 ;
               }
            }
         }
         // sMode36 is captured after the assignment to DLT above, so Gx_mode is still DLT when
         // this method returns. Callers such as ProcessLevel0A35 restore their own mode.
         sMode36 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.EndLevel0A36( ) ;
         Gx_mode = sMode36;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0A36( )
      {
         standaloneModal0A36( ) ;
      }

      /// <summary>
      /// Cursor 0 is opened only by the non-INS concurrency check, so it is closed only outside
      /// INS. Errors clear any pending redirect or return.
      /// </summary>
      protected void EndLevel0A36( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 29 over every reason of one history row and loads only the reason code.
      /// Delete0A35 relies on it to visit each child.
      /// </summary>
      public void ScanStart0A36( )
      {
         pr_default.execute(29, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia});
         RcdFound36 = 0;
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound36 = 1;
            A219ResumenMotivo = T000A31_A219ResumenMotivo[0];
         }
      }

      protected void ScanNext0A36( )
      {
         pr_default.readNext(29);
         RcdFound36 = 0;
         if ( (pr_default.getStatus(29) != 101) )
         {
            RcdFound36 = 1;
            A219ResumenMotivo = T000A31_A219ResumenMotivo[0];
         }
      }

      protected void ScanEnd0A36( )
      {
         pr_default.close(29);
      }

      protected void AfterConfirm0A36( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0A36( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0A36( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0A36( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0A36( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0A36( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes both reason fields read-only, used for display and delete modes.
      /// </summary>
      protected void DisableAttributes0A36( )
      {
         edtResumenMotivo_Enabled = 0;
         edtResumenGlosa_Enabled = 0;
      }

      /// <summary>
      /// Builds the next history grid row. It resets the nested reason count, increments the row
      /// index and pads it to four digits, then suffixes every control name with it. For example,
      /// index 7 gives "0007" and the control name RESUMENHISORICOSECUENCIA_0007; SendRow0A35 then
      /// emits the row.
      /// </summary>
      protected void AddRow0A35( )
      {
         // Each new history row starts with an empty nested reason grid.
         nRC_Gridresumenpendiente_historico_motivorechazo = 0;
         nGXsfl_66_idx = (short)(nGXsfl_66_idx+1);
         sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_66_idx, 4, 0), 4, "0");
         lblTextblockresumenhisoricosecuencia_Internalname = "TEXTBLOCKRESUMENHISORICOSECUENCIA_"+sGXsfl_66_idx ;
         edtResumenHisoricoSecuencia_Internalname = "RESUMENHISORICOSECUENCIA_"+sGXsfl_66_idx ;
         lblTextblockresumenhistoricoxml_Internalname = "TEXTBLOCKRESUMENHISTORICOXML_"+sGXsfl_66_idx ;
         edtResumenHistoricoXML_Internalname = "RESUMENHISTORICOXML_"+sGXsfl_66_idx ;
         lblTextblockresumenhistoricoestado_Internalname = "TEXTBLOCKRESUMENHISTORICOESTADO_"+sGXsfl_66_idx ;
         cmbResumenHistoricoEstado_Internalname = "RESUMENHISTORICOESTADO_"+sGXsfl_66_idx ;
         lblTextblockresumenhistoricoenviadodgi_Internalname = "TEXTBLOCKRESUMENHISTORICOENVIADODGI_"+sGXsfl_66_idx ;
         edtResumenHistoricoEnviadoDgi_Internalname = "RESUMENHISTORICOENVIADODGI_"+sGXsfl_66_idx ;
         lblTextblockresumenhistoricowserror_Internalname = "TEXTBLOCKRESUMENHISTORICOWSERROR_"+sGXsfl_66_idx ;
         edtResumenHistoricoWSError_Internalname = "RESUMENHISTORICOWSERROR_"+sGXsfl_66_idx ;
         lblTextblockresumenhistoricowsrespuesta_Internalname = "TEXTBLOCKRESUMENHISTORICOWSRESPUESTA_"+sGXsfl_66_idx ;
         edtResumenHistoricoWSRespuesta_Internalname = "RESUMENHISTORICOWSRESPUESTA_"+sGXsfl_66_idx ;
         lblTextblockresumenhistoricowsrespuestaconsulta_Internalname = "TEXTBLOCKRESUMENHISTORICOWSRESPUESTACONSULTA_"+sGXsfl_66_idx ;
         edtResumenHistoricoWSRespuestaCon_Internalname = "RESUMENHISTORICOWSRESPUESTACON_"+sGXsfl_66_idx ;
         lblTextblockresumenhistoricowsfechainvoca_Internalname = "TEXTBLOCKRESUMENHISTORICOWSFECHAINVOCA_"+sGXsfl_66_idx ;
         edtResumenHistoricoWSFechaInvoca_Internalname = "RESUMENHISTORICOWSFECHAINVOCA_"+sGXsfl_66_idx ;
         lblTextblockresumenhistoricosincronizado_Internalname = "TEXTBLOCKRESUMENHISTORICOSINCRONIZADO_"+sGXsfl_66_idx ;
         chkResumenHistoricoSincronizado_Internalname = "RESUMENHISTORICOSINCRONIZADO_"+sGXsfl_66_idx ;
         lblTitlemotivorechazo_Internalname = "TITLEMOTIVORECHAZO_"+sGXsfl_66_idx ;
         subGridresumenpendiente_historico_motivorechazo_Internalname = "GRIDRESUMENPENDIENTE_HISTORICO_MOTIVORECHAZO_"+sGXsfl_66_idx ;
         SendRow0A35( ) ;
      }

   }

}
