/*
 * The header level (0A34) of the pending summary: reading it by key, its rules by mode, the
 * company check, the optimistic-concurrency check against the Z values, and its insert, update
 * and delete, which hand the history rows to ProcessLevel0A34 and end in EndLevel0A34. The
 * toolbar moves and the buttons' events also live here.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class resumenpendiente : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Snapshots the summary's values into the Z fields that CheckOptimisticConcurrency0A34 later
      /// compares against; the three callers choose the branch: getByPrimaryKey0A34 passes 11,
      /// Insert0A34 passes 0 and Load0A34 passes -11.
      /// </summary>
      protected void ZM0A34( short GX_JID )
      {
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot comes from the T000A7 buffers filled by the read
            // just executed; in insert mode there is no stored row, so the page's current values
            // are copied instead.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z213ResumenPendienteGenerar = T000A7_A213ResumenPendienteGenerar[0];
               Z214ResumenPendienteSecuencia = T000A7_A214ResumenPendienteSecuencia[0];
               Z355ResumenPendienteErrorAlGenerar = T000A7_A355ResumenPendienteErrorAlGenerar[0];
            }
            else
            {
               Z213ResumenPendienteGenerar = A213ResumenPendienteGenerar;
               Z214ResumenPendienteSecuencia = A214ResumenPendienteSecuencia;
               Z355ResumenPendienteErrorAlGenerar = A355ResumenPendienteErrorAlGenerar;
            }
         }
         // Only Load0A34 passes -11, and it copies the key fields as well as the three compared
         // values.
         if ( GX_JID == -11 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z212ResumenPendienteFecha = A212ResumenPendienteFecha;
            Z213ResumenPendienteGenerar = A213ResumenPendienteGenerar;
            Z214ResumenPendienteSecuencia = A214ResumenPendienteSecuencia;
            Z355ResumenPendienteErrorAlGenerar = A355ResumenPendienteErrorAlGenerar;
         }
      }

      /// <summary>
      /// A non-zero AV7EmpresaId or a non-MinValue AV8ResumenPendienteFecha fixes that key and
      /// locks its field. For example, AV7EmpresaId = 5 sets A1EmpresaId to 5 and
      /// edtEmpresaId_Enabled to 0, while 0 leaves the field editable.
      /// </summary>
      protected void standaloneNotModal( )
      {
         if ( ! (0==AV7EmpresaId) )
         {
            A1EmpresaId = AV7EmpresaId;
            edtEmpresaId_Enabled = 0;
         }
         else
         {
            edtEmpresaId_Enabled = 1;
         }
         if ( ! (DateTime.MinValue==AV8ResumenPendienteFecha) )
         {
            A212ResumenPendienteFecha = AV8ResumenPendienteFecha;
            edtResumenPendienteFecha_Enabled = 0;
         }
         else
         {
            edtResumenPendienteFecha_Enabled = 1;
         }
      }

      /// <summary>
      /// Sets field and button states from Gx_mode alone, so it must run after standaloneNotModal
      /// to have the last word on the key fields.
      /// </summary>
      protected void standaloneModal( )
      {
         // In every mode but insert both key fields are locked, even if standaloneNotModal just
         // enabled them.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtEmpresaId_Enabled = 0;
            edtResumenPendienteFecha_Enabled = 0;
         }
         // The prompt image copies the final enablement of the company field, which is why this
         // assignment follows the key checks.
         imgprompt_1_Visible = edtEmpresaId_Enabled;
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Visible = 0;
            imgBtn_enter2_Enabled = 0;
         }
         else
         {
            bttBtn_enter_Visible = 1;
            imgBtn_enter2_Enabled = 1;
         }
         // Delete is offered only outside insert and display, so it is visible in update and
         // delete modes.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
         {
            bttBtn_delete_Visible = 0;
            imgBtn_delete2_Enabled = 0;
         }
         else
         {
            bttBtn_delete_Visible = 1;
            imgBtn_delete2_Enabled = 1;
         }
      }

      /// <summary>
      /// Fills the non-key fields for the current key through statement 7, then snapshots them with
      /// ZM0A34(-11); when nothing is found RcdFound34 is left untouched.
      /// </summary>
      protected void Load0A34( )
      {
         /* Using cursor T000A9 */
         pr_default.execute(7, new Object[] {A1EmpresaId, A212ResumenPendienteFecha});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound34 = 1;
            A213ResumenPendienteGenerar = T000A9_A213ResumenPendienteGenerar[0];
            A214ResumenPendienteSecuencia = T000A9_A214ResumenPendienteSecuencia[0];
            A355ResumenPendienteErrorAlGenerar = T000A9_A355ResumenPendienteErrorAlGenerar[0];
            n355ResumenPendienteErrorAlGenerar = T000A9_n355ResumenPendienteErrorAlGenerar[0];
            ZM0A34( -11) ;
         }
         // The statement is closed on both the found and the not-found path.
         pr_default.close(7);
      }

      protected void CheckExtendedTable0A34( )
      {
         // Gx_BScreen is set before standaloneModal so the validation runs with the mode-based
         // field states applied.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T000A8 */
         pr_default.execute(6, new Object[] {A1EmpresaId});
         // Status 101 from the company lookup is handled as a missing company: an error is queued,
         // AnyError is set and focus moves to the company field.
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(6);
         // MinValue, the empty date, passes; any other date must be at least 1753-01-01 00:00:00,
         // so 1700-05-01 is rejected and 1753-01-01 is accepted.
         if ( ! ( (DateTime.MinValue==A212ResumenPendienteFecha) || ( A212ResumenPendienteFecha >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Resumen Pendiente Fecha fuera de rango", "OutOfRange", 1, "RESUMENPENDIENTEFECHA");
            AnyError = 1;
            GX_FocusControl = edtResumenPendienteFecha_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0A34( )
      {
      }

      /// <summary>
      /// Only sets RcdFound34 for the current key and does not change any page field, so the button
      /// handlers can test for existence before acting.
      /// </summary>
      protected void GetKey0A34( )
      {
         /* Using cursor T000A11 */
         pr_default.execute(9, new Object[] {A1EmpresaId, A212ResumenPendienteFecha});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound34 = 1;
         }
         else
         {
            RcdFound34 = 0;
         }
         pr_default.close(9);
      }

      protected void getByPrimaryKey0A34( )
      {
         /* Using cursor T000A7 */
         pr_default.execute(5, new Object[] {A1EmpresaId, A212ResumenPendienteFecha});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // ZM0A34(11) is called before the A fields are overwritten, so in insert mode it still
            // sees the values that were on the page.
            ZM0A34( 11) ;
            RcdFound34 = 1;
            A212ResumenPendienteFecha = T000A7_A212ResumenPendienteFecha[0];
            A213ResumenPendienteGenerar = T000A7_A213ResumenPendienteGenerar[0];
            A214ResumenPendienteSecuencia = T000A7_A214ResumenPendienteSecuencia[0];
            A355ResumenPendienteErrorAlGenerar = T000A7_A355ResumenPendienteErrorAlGenerar[0];
            n355ResumenPendienteErrorAlGenerar = T000A7_n355ResumenPendienteErrorAlGenerar[0];
            A1EmpresaId = T000A7_A1EmpresaId[0];
            Z1EmpresaId = A1EmpresaId;
            Z212ResumenPendienteFecha = A212ResumenPendienteFecha;
            // The mode is switched to DSP only for the load and then restored, so the caller's
            // mode is unchanged when this returns.
            sMode34 = Gx_mode;
            Gx_mode = "DSP";
            Load0A34( ) ;
            Gx_mode = sMode34;
         }
         else
         {
            // With no row the non-key fields are cleared, and standaloneModal runs under DSP,
            // which hides the enter and delete buttons until standaloneModal runs again in the
            // restored mode.
            RcdFound34 = 0;
            InitializeNonKey0A34( ) ;
            sMode34 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode34;
         }
         // In display and delete modes the input fields are disabled after every load, whether or
         // not a row was found.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0A34( ) ;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Re-reads the row by key and reports an error if it is locked, gone, or differs from the Z
      /// snapshot; insert mode skips the check because it has no stored row.
      /// </summary>
      protected void CheckOptimisticConcurrency0A34( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Using cursor T000A14 */
            pr_default.execute(12, new Object[] {A1EmpresaId, A212ResumenPendienteFecha});
            // Status 103 on this read is reported as a locked record.
            if ( ! (pr_default.getStatus(12) != 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenPendiente"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(12) == 101) || ( Z213ResumenPendienteGenerar != T000A14_A213ResumenPendienteGenerar[0] ) || ( Z214ResumenPendienteSecuencia != T000A14_A214ResumenPendienteSecuencia[0] ) || ( StringUtil.StrCmp(Z355ResumenPendienteErrorAlGenerar, T000A14_A355ResumenPendienteErrorAlGenerar[0]) != 0 ) )
            {
               // Reached when the row has disappeared (status 101) or any compared value differs;
               // for example, Z214ResumenPendienteSecuencia = 3 against a stored 4 gives
               // RecordWasChanged.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenPendiente"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Each step runs only while AnyError is still 0, so the first failure stops every later
      /// step.
      /// </summary>
      protected void Insert0A34( )
      {
         BeforeValidate0A34( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A34( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM0A34(0) in insert mode copies the page values into Z, so the snapshot matches what
            // is about to be written.
            ZM0A34( 0) ;
            CheckOptimisticConcurrency0A34( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0A34( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0A34( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000A15 */
                     pr_default.execute(13, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A213ResumenPendienteGenerar, A214ResumenPendienteSecuencia, n355ResumenPendienteErrorAlGenerar, A355ResumenPendienteErrorAlGenerar});
                     pr_default.close(13);
                     // The cache is marked updated before the status is examined, so this also
                     // happens when the insert fails.
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenPendiente");
                     // Status 1 after the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(13) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // History rows are processed only after the summary row was written
                        // without error.
                        ProcessLevel0A34( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            // EndLevel0A34 runs once validation has passed, even when a later step failed, but not
            // when BeforeValidate0A34 or CheckExtendedTable0A34 reported an error.
            EndLevel0A34( ) ;
         }
         CloseExtendedTableCursors0A34( ) ;
      }

      /// <summary>
      /// Unlike Insert0A34 this does not call ZM0A34, so the concurrency check compares against the
      /// snapshot taken when the record was loaded.
      /// </summary>
      protected void Update0A34( )
      {
         BeforeValidate0A34( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A34( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0A34( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0A34( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0A34( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000A16 */
                     pr_default.execute(14, new Object[] {A213ResumenPendienteGenerar, A214ResumenPendienteSecuencia, n355ResumenPendienteErrorAlGenerar, A355ResumenPendienteErrorAlGenerar, A1EmpresaId, A212ResumenPendienteFecha});
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenPendiente");
                     // Status 103 after the update is reported as a locked record.
                     if ( (pr_default.getStatus(14) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenPendiente"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        ProcessLevel0A34( ) ;
                     }
                  }
               }
            }
            EndLevel0A34( ) ;
         }
         CloseExtendedTableCursors0A34( ) ;
      }

      /// <summary>
      /// Forces delete mode, and it skips CheckExtendedTable0A34, so the company and date rules are
      /// not applied to a delete.
      /// </summary>
      protected void Delete0A34( )
      {
         Gx_mode = "DLT";
         BeforeValidate0A34( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0A34( ) ;
         }
         if ( AnyError == 0 )
         {
            AfterConfirm0A34( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0A34( ) ;
               if ( AnyError == 0 )
               {
                  // Each history row is loaded and deleted before the summary row, and the loop
                  // stops when the scan sets RcdFound35 to 0.
                  ScanStart0A35( ) ;
                  while ( RcdFound35 != 0 )
                  {
                     getByPrimaryKey0A35( ) ;
                     Delete0A35( ) ;
                     ScanNext0A35( ) ;
                  }
                  ScanEnd0A35( ) ;
                  // The summary row is deleted only if none of the history deletes set AnyError.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000A17 */
                     pr_default.execute(15, new Object[] {A1EmpresaId, A212ResumenPendienteFecha});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenPendiente");
                  }
               }
            }
         }
         // EndLevel0A34 always runs in delete mode, even after an error, and the mode held just
         // before this is restored afterwards.
         sMode34 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0A34( ) ;
         Gx_mode = sMode34;
      }

      /* The buttons' events. */
      protected void btn_enter( )
      {
         // GetKey0A34 runs first so that RcdFound34 tells the update and delete branches whether
         // the key exists.
         nKeyPressed = 1;
         GetKey0A34( ) ;
         // Insert mode goes straight to Insert0A34 without checking RcdFound34; an existing key is
         // caught by the duplicate status in the insert.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            GX_FocusControl = edtEmpresaId_Internalname;
            Insert0A34( ) ;
         }
         else if ( RcdFound34 == 0 )
         {
            // In any other mode a missing key stops the action with an error, before delete or
            // update is attempted.
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            Delete0A34( ) ;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            Update0A34( ) ;
         }
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // The delete button deletes in any mode as long as the key exists.
         GetKey0A34( ) ;
         if ( RcdFound34 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
         }
         else
         {
            Delete0A34( ) ;
         }
         AfterTrn( ) ;
      }

      protected void btn_cancel( )
      {
         // Cancel only sends the browser back to this page's own link; nothing is saved or
         // deleted.
         context.wjLoc = GetSelfLink( );
      }

      protected void AfterTrn( )
      {
         // Acts only when trnEnded is 1 and immediately resets it to 0, so the success message and
         // mode change happen once per completed action.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
               // After a delete the page switches to insert mode with the non-key fields cleared.
               Gx_mode = "INS";
               RcdFound34 = 0;
               InitializeNonKey0A34( ) ;
            }
            else
            {
               // The message is chosen from the mode before it is changed to UPD, so an insert
               // reports "added" and an update "updated".
               GX_msglist.addItem(context.GetMessage( ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? "GXM_sucadded" : "GXM_sucupdated"), ""), 0, "");
               Gx_mode = "UPD";
               // The keys are copied into AV7EmpresaId and AV8ResumenPendienteFecha so
               // standaloneNotModal keeps them locked, and the reload takes a fresh snapshot for
               // the next update.
               AV7EmpresaId = A1EmpresaId;
               AV8ResumenPendienteFecha = A212ResumenPendienteFecha;
               getByPrimaryKey0A34( ) ;
            }
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
      }

      /* The toolbar moves: each loads the summary it finds, or says there is none and keeps the shown one. */
      protected void move_first( )
      {
         ScanStart0A34( ) ;
         if ( RcdFound34 == 0 )
         {
            // The message is added when the scan finds no summary; move_load runs either way and
            // reloads the current key.
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         ScanEnd0A34( ) ;
         move_load( ) ;
      }

      protected void move_last( )
      {
         ScanStart0A34( ) ;
         if ( RcdFound34 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
         }
         else
         {
            // Steps until the scan reports no further row, then sets RcdFound34 back to 1 so
            // move_load treats the last row reached as found.
            while ( RcdFound34 != 0 )
            {
               ScanNext0A34( ) ;
            }
            RcdFound34 = 1;
         }
         ScanEnd0A34( ) ;
         move_load( ) ;
      }

      protected void move_next( )
      {
         /* Using cursor T000A12 */
         move_step( 10, T000A12_A1EmpresaId, T000A12_A212ResumenPendienteFecha, "GXM_nonext") ;
      }

      protected void move_previous( )
      {
         /* Using cursor T000A13 */
         move_step( 11, T000A13_A1EmpresaId, T000A13_A212ResumenPendienteFecha, "GXM_noprevious") ;
      }

      /* Loads the summary that the cursor finds next to the shown key, or says there is none. */
      protected void move_step( int cursor ,
                                long[] aEmpresaId ,
                                DateTime[] aResumenPendienteFecha ,
                                string sNoneMessage )
      {
         // The cursor is given the shown key; on a hit only the found key is copied, and move_load
         // reads the rest of the row.
         pr_default.execute(cursor, new Object[] {A1EmpresaId, A212ResumenPendienteFecha});
         // Cleared first so the not-found path leaves RcdFound34 at 0 and move_load keeps the
         // shown key.
         RcdFound34 = 0;
         if ( (pr_default.getStatus(cursor) != 101) )
         {
            RcdFound34 = 1;
            A1EmpresaId = aEmpresaId[0];
            A212ResumenPendienteFecha = aResumenPendienteFecha[0];
         }
         else
         {
            GX_msglist.addItem(context.GetMessage( sNoneMessage, ""), 0, "");
         }
         pr_default.close(cursor);
         move_load( ) ;
      }

      protected void move_load( )
      {
         // On a found row the mode becomes UPD unless the page is in display mode, and the keys
         // are copied into the AV values that standaloneNotModal applies.
         if ( RcdFound34 != 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
            {
               Gx_mode = "UPD";
            }
            AV7EmpresaId = A1EmpresaId;
            AV8ResumenPendienteFecha = A212ResumenPendienteFecha;
         }
         standaloneNotModal( ) ;
         // getByPrimaryKey0A34 runs between the two state methods, so the loaded row's mode
         // decides the final field and button states.
         getByPrimaryKey0A34( ) ;
         standaloneModal( ) ;
      }

   }

}
