/*
 * Saves a header record and its grid of history rows within one transaction. ProcessLevel0A34
 * keeps Gx_mode aside and hands off to ProcessNestedLevel0A35. That method picks insert, update or
 * delete for each posted row of grid 66, using the flags posted with the row. EndLevel0A34 then
 * commits the "ResumenPendiente" data stores if AnyError is still 0, and rolls them back
 * otherwise. The row methods share the A* current values, the Z* snapshot of values as first read,
 * RcdFound35 and AnyError, and they use numbered pr_default cursors in which a status of 101 means
 * no row was returned.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class resumenpendiente : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks the posted history grid and persists each row, then writes each row's values,
      /// snapshot and flags back into the post so the page can redisplay and re-check them.
      /// </summary>
      protected void ProcessNestedLevel0A35( )
      {
         nGXsfl_66_idx = 0;
         // The loop body never changes nGXsfl_66_idx itself, so moving to the next row relies on
         // ReadRow0A35.
         while ( nGXsfl_66_idx < nRC_Grid1 )
         {
            ReadRow0A35( ) ;
            // A row that is neither stored nor edited is not persisted, but its values are still
            // echoed back below.
            if ( ( nRcdExists_35 != 0 ) || ( nIsMod_35 != 0 ) )
            {
               standaloneNotModal0A35( ) ;
               GetKey0A35( ) ;
               // Not yet stored and not marked for deletion means a new row. A row added and then
               // deleted in the grid matches neither branch's action and is dropped silently.
               if ( ( nRcdExists_35 == 0 ) && ( nRcdDeleted_35 == 0 ) )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  Insert0A35( ) ;
               }
               else
               {
                  // RcdFound35 comes from the GetKey0A35 lookup just above. It confirms that the
                  // row the client believes is stored is really present.
                  if ( RcdFound35 != 0 )
                  {
                     // Deletion wins over modification when both flags are set on a stored row.
                     if ( ( nRcdDeleted_35 != 0 ) && ( nRcdExists_35 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete0A35( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_35 != 0 ) && ( nRcdExists_35 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update0A35( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was expected in the database but its key is gone. This is reported
                     // as deleted elsewhere unless the user had also marked it for deletion, in
                     // which case nothing needs doing.
                     if ( nRcdDeleted_35 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "RESUMENHISORICOSECUENCIA");
                        AnyError = 1;
                        GX_FocusControl = edtResumenHisoricoSecuencia_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Each grid control name carries the row suffix sGXsfl_66_idx, so these calls
            // overwrite the posted cell values of the current row only.
            ChangePostValue( edtResumenHisoricoSecuencia_Internalname, StringUtil.LTrim( StringUtil.NToC( A215ResumenHisoricoSecuencia, 4, 0, ",", "")) ) ;
            ChangePostValue( edtResumenHistoricoXML_Internalname, A216ResumenHistoricoXML) ;
            ChangePostValue( cmbResumenHistoricoEstado_Internalname, StringUtil.RTrim( A217ResumenHistoricoEstado)) ;
            ChangePostValue( edtResumenHistoricoEnviadoDgi_Internalname, StringUtil.LTrim( StringUtil.NToC( A218ResumenHistoricoEnviadoDgi, 4, 0, ",", ""))) ;
            ChangePostValue( edtResumenHistoricoWSError_Internalname, StringUtil.RTrim( A230ResumenHistoricoWSError)) ;
            ChangePostValue( edtResumenHistoricoWSRespuesta_Internalname, A260ResumenHistoricoWSRespuesta) ;
            ChangePostValue( edtResumenHistoricoWSRespuestaCon_Internalname, A409ResumenHistoricoWSRespuestaCon) ;
            // The display value uses a short "99/99/99 99:99" picture, while the hidden snapshot
            // below uses TToC with a 10-character date and an 8-character time.
            ChangePostValue( edtResumenHistoricoWSFechaInvoca_Internalname, context.localUtil.Format(A490ResumenHistoricoWSFechaInvoca, "99/99/99 99:99")) ;
            ChangePostValue( chkResumenHistoricoSincronizado_Internalname, StringUtil.BoolToStr( A492ResumenHistoricoSincronizado)) ;
            // The ZT_ hidden fields carry the original values forward, so on the next post
            // CheckOptimisticConcurrency0A35 can compare them with the database.
            ChangePostValue( "ZT_"+"Z215ResumenHisoricoSecuencia_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( Z215ResumenHisoricoSecuencia, 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z217ResumenHistoricoEstado_"+sGXsfl_66_idx, StringUtil.RTrim( Z217ResumenHistoricoEstado)) ;
            ChangePostValue( "ZT_"+"Z218ResumenHistoricoEnviadoDgi_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( Z218ResumenHistoricoEnviadoDgi, 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z230ResumenHistoricoWSError_"+sGXsfl_66_idx, StringUtil.RTrim( Z230ResumenHistoricoWSError)) ;
            ChangePostValue( "ZT_"+"Z490ResumenHistoricoWSFechaInvoca_"+sGXsfl_66_idx, context.localUtil.TToC( Z490ResumenHistoricoWSFechaInvoca, 10, 8, 0, 0, "/", ":", " ")) ;
            ChangePostValue( "ZT_"+"Z492ResumenHistoricoSincronizado_"+sGXsfl_66_idx, StringUtil.BoolToStr( Z492ResumenHistoricoSincronizado)) ;
            ChangePostValue( "nRC_"+"Gridresumenpendiente_historico_motivorechazo_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( nRC_Gridresumenpendiente_historico_motivorechazo, 4, 0, ",", ""))) ;
            // The three row flags are posted back so the next request still knows which rows
            // exist, were deleted or were edited.
            ChangePostValue( "nRcdDeleted_35_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_35, 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_35_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( nRcdExists_35, 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_35_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( nIsMod_35, 4, 0, ",", ""))) ;
            // Enabled states are echoed only for edited rows. Untouched rows keep the state they
            // were rendered with.
            if ( nIsMod_35 != 0 )
            {
               ChangePostValue( "RESUMENHISORICOSECUENCIA_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHisoricoSecuencia_Enabled, 5, 0, ".", ""))) ;
               ChangePostValue( "RESUMENHISTORICOXML_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoXML_Enabled, 5, 0, ".", ""))) ;
               ChangePostValue( "RESUMENHISTORICOESTADO_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( cmbResumenHistoricoEstado.Enabled, 5, 0, ".", ""))) ;
               ChangePostValue( "RESUMENHISTORICOENVIADODGI_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoEnviadoDgi_Enabled, 5, 0, ".", ""))) ;
               ChangePostValue( "RESUMENHISTORICOWSERROR_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoWSError_Enabled, 5, 0, ".", ""))) ;
               ChangePostValue( "RESUMENHISTORICOWSRESPUESTA_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoWSRespuesta_Enabled, 5, 0, ".", ""))) ;
               ChangePostValue( "RESUMENHISTORICOWSRESPUESTACON_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoWSRespuestaCon_Enabled, 5, 0, ".", ""))) ;
               ChangePostValue( "RESUMENHISTORICOWSFECHAINVOCA_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoWSFechaInvoca_Enabled, 5, 0, ".", ""))) ;
               ChangePostValue( "RESUMENHISTORICOSINCRONIZADO_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( chkResumenHistoricoSincronizado.Enabled, 5, 0, ".", ""))) ;
            }
         }
         // Once the loop ends, the per-row flags are cleared so the last row's values cannot leak
         // into later processing of this level.
         InitAll0A35( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_35 = 0;
         nIsMod_35 = 0;
         nRcdDeleted_35 = 0;
      }

      /// <summary>
      /// Nested row processing overwrites Gx_mode with INS, UPD or DLT per row. The header mode is
      /// saved first and restored afterwards, so EndLevel0A34 sees the header's own mode.
      /// </summary>
      protected void ProcessLevel0A34( )
      {
         sMode34 = Gx_mode;
         ProcessNestedLevel0A35( ) ;
         if ( AnyError != 0 )
         {
         }
         Gx_mode = sMode34;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes the header transaction. Cursor 12 is closed only when the mode is not insert. The
      /// before-complete rules run only if nothing has failed. On success, cursors 11, 10, 3, 2, 1
      /// and 0 are closed before the commit, and ConfirmValues0A0 runs only if the commit left
      /// AnyError at 0. On failure the same cursors are closed and the stores are rolled back.
      /// </summary>
      protected void EndLevel0A34( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(12);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0A34( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(11);
            pr_default.close(10);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            context.CommitDataStores("ResumenPendiente");
            if ( AnyError == 0 )
            {
               ConfirmValues0A0( ) ;
            }
            // trnEnded is set only on the commit path, never after a rollback.
            trnEnded = 1;
         }
         else
         {
            pr_default.close(11);
            pr_default.close(10);
            pr_default.close(3);
            pr_default.close(2);
            pr_default.close(1);
            pr_default.close(0);
            context.RollbackDataStores("ResumenPendiente");
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // After a failure the pending redirect target and user-return flag are cleared, so the
            // page stays on the form to show the errors.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 17 and loads the first header key (EmpresaId, ResumenPendienteFecha) into the
      /// A fields and the Ajax response. RcdFound34 stays 0 when status 101 signals that no row was
      /// returned.
      /// </summary>
      public void ScanStart0A34( )
      {
         pr_default.execute(17);
         RcdFound34 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound34 = 1;
            A1EmpresaId = T000A19_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
            A212ResumenPendienteFecha = T000A19_A212ResumenPendienteFecha[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212ResumenPendienteFecha", context.localUtil.Format(A212ResumenPendienteFecha, "99/99/99"));
         }
      }

      /// <summary>
      /// Advances cursor 17 with the same field mapping as ScanStart0A34. RcdFound34 drops to 0 at
      /// the end of the rows, which ends a caller's scan loop.
      /// </summary>
      protected void ScanNext0A34( )
      {
         /* Scan next routine */
         pr_default.readNext(17);
         RcdFound34 = 0;
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound34 = 1;
            A1EmpresaId = T000A19_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
            A212ResumenPendienteFecha = T000A19_A212ResumenPendienteFecha[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212ResumenPendienteFecha", context.localUtil.Format(A212ResumenPendienteFecha, "99/99/99"));
         }
      }

      /// <summary>
      /// Releases cursor 17. It should follow ScanStart0A34 and any ScanNext0A34 calls.
      /// </summary>
      protected void ScanEnd0A34( )
      {
         pr_default.close(17);
      }

      /// <summary>
      /// This and the following rule hooks have empty bodies. They leave AnyError unchanged, so the
      /// AnyError checks that follow them in callers are not affected.
      /// </summary>
      protected void AfterConfirm0A34( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0A34( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0A34( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0A34( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0A34( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0A34( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Turns off editing for every header field, including the key fields EmpresaId and
      /// ResumenPendienteFecha. Each change is also pushed to the client as an "Enabled" property
      /// of value 0.
      /// </summary>
      protected void DisableAttributes0A34( )
      {
         edtEmpresaId_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEmpresaId_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtEmpresaId_Enabled, 5, 0)));
         edtResumenPendienteFecha_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResumenPendienteFecha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtResumenPendienteFecha_Enabled, 5, 0)));
         edtResumenPendienteGenerar_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResumenPendienteGenerar_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtResumenPendienteGenerar_Enabled, 5, 0)));
         edtResumenPendienteSecuencia_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResumenPendienteSecuencia_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtResumenPendienteSecuencia_Enabled, 5, 0)));
         edtResumenPendienteErrorAlGenerar_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResumenPendienteErrorAlGenerar_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtResumenPendienteErrorAlGenerar_Enabled, 5, 0)));
      }

      /// <summary>
      /// Fills the Z* snapshot of a history row. For GX_JID 12 or 0 it covers only the five columns
      /// that CheckOptimisticConcurrency0A35 compares. Outside insert mode these come from the
      /// T000A5 read buffer; in insert mode they come from the current A values. GX_JID -12 copies
      /// every column, keys included. For example, Insert0A35 calls ZM0A35(0) while Gx_mode is
      /// "INS", so Z equals A and the concurrency check is skipped anyway.
      /// </summary>
      protected void ZM0A35( short GX_JID )
      {
         if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z217ResumenHistoricoEstado = T000A5_A217ResumenHistoricoEstado[0];
               Z218ResumenHistoricoEnviadoDgi = T000A5_A218ResumenHistoricoEnviadoDgi[0];
               Z230ResumenHistoricoWSError = T000A5_A230ResumenHistoricoWSError[0];
               Z490ResumenHistoricoWSFechaInvoca = T000A5_A490ResumenHistoricoWSFechaInvoca[0];
               Z492ResumenHistoricoSincronizado = T000A5_A492ResumenHistoricoSincronizado[0];
            }
            else
            {
               Z217ResumenHistoricoEstado = A217ResumenHistoricoEstado;
               Z218ResumenHistoricoEnviadoDgi = A218ResumenHistoricoEnviadoDgi;
               Z230ResumenHistoricoWSError = A230ResumenHistoricoWSError;
               Z490ResumenHistoricoWSFechaInvoca = A490ResumenHistoricoWSFechaInvoca;
               Z492ResumenHistoricoSincronizado = A492ResumenHistoricoSincronizado;
            }
         }
         if ( GX_JID == -12 )
         {
            Z1EmpresaId = A1EmpresaId;
            Z212ResumenPendienteFecha = A212ResumenPendienteFecha;
            Z215ResumenHisoricoSecuencia = A215ResumenHisoricoSecuencia;
            Z216ResumenHistoricoXML = A216ResumenHistoricoXML;
            Z217ResumenHistoricoEstado = A217ResumenHistoricoEstado;
            Z218ResumenHistoricoEnviadoDgi = A218ResumenHistoricoEnviadoDgi;
            Z230ResumenHistoricoWSError = A230ResumenHistoricoWSError;
            Z260ResumenHistoricoWSRespuesta = A260ResumenHistoricoWSRespuesta;
            Z409ResumenHistoricoWSRespuestaCon = A409ResumenHistoricoWSRespuestaCon;
            Z490ResumenHistoricoWSFechaInvoca = A490ResumenHistoricoWSFechaInvoca;
            Z492ResumenHistoricoSincronizado = A492ResumenHistoricoSincronizado;
         }
      }

      protected void standaloneNotModal0A35( )
      {
      }

      /// <summary>
      /// The sequence is part of the row key, so its field can be edited only while inserting. Any
      /// other mode, including DSP, disables it.
      /// </summary>
      protected void standaloneModal0A35( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtResumenHisoricoSecuencia_Enabled = 0;
         }
         else
         {
            edtResumenHisoricoSecuencia_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the full row through cursor 18, matched on all three key parts. On a hit it copies
      /// the values with their n* null flags and snapshots everything via ZM0A35(-12). On a miss
      /// RcdFound35 keeps whatever value it had before.
      /// </summary>
      protected void Load0A35( )
      {
         /* Using cursor T000A20 */
         pr_default.execute(18, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound35 = 1;
            A216ResumenHistoricoXML = T000A20_A216ResumenHistoricoXML[0];
            A217ResumenHistoricoEstado = T000A20_A217ResumenHistoricoEstado[0];
            n217ResumenHistoricoEstado = T000A20_n217ResumenHistoricoEstado[0];
            A218ResumenHistoricoEnviadoDgi = T000A20_A218ResumenHistoricoEnviadoDgi[0];
            A230ResumenHistoricoWSError = T000A20_A230ResumenHistoricoWSError[0];
            A260ResumenHistoricoWSRespuesta = T000A20_A260ResumenHistoricoWSRespuesta[0];
            A409ResumenHistoricoWSRespuestaCon = T000A20_A409ResumenHistoricoWSRespuestaCon[0];
            A490ResumenHistoricoWSFechaInvoca = T000A20_A490ResumenHistoricoWSFechaInvoca[0];
            n490ResumenHistoricoWSFechaInvoca = T000A20_n490ResumenHistoricoWSFechaInvoca[0];
            A492ResumenHistoricoSincronizado = T000A20_A492ResumenHistoricoSincronizado[0];
            n492ResumenHistoricoSincronizado = T000A20_n492ResumenHistoricoSincronizado[0];
            ZM0A35( -12) ;
         }
         pr_default.close(18);
         OnLoadActions0A35( ) ;
      }

      protected void OnLoadActions0A35( )
      {
      }

      protected void CheckExtendedTable0A35( )
      {
         // Gx_BScreen is set before the checks run.
         Gx_BScreen = 1;
         standaloneModal0A35( ) ;
         // Estado must be one of the six listed codes or blank. For example "PE" passes, "  "
         // passes because it trims to empty, and "XX" is flagged OutOfRange with focus moved to
         // the combo.
         if ( ! ( ( StringUtil.StrCmp(A217ResumenHistoricoEstado, "AR") == 0 ) || ( StringUtil.StrCmp(A217ResumenHistoricoEstado, "BR") == 0 ) || ( StringUtil.StrCmp(A217ResumenHistoricoEstado, "FC") == 0 ) || ( StringUtil.StrCmp(A217ResumenHistoricoEstado, "DR") == 0 ) || ( StringUtil.StrCmp(A217ResumenHistoricoEstado, "FR") == 0 ) || ( StringUtil.StrCmp(A217ResumenHistoricoEstado, "PE") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A217ResumenHistoricoEstado)) ) )
         {
            GX_msglist.addItem("Campo Resumen Historico Estado fuera de rango", "OutOfRange", 1, "RESUMENHISTORICOESTADO");
            AnyError = 1;
            GX_FocusControl = cmbResumenHistoricoEstado_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // An unset date (DateTime.MinValue) is allowed. Any other value must be on or after
         // 1753-01-01 00:00:00, so 1700-05-01 fails.
         if ( ! ( (DateTime.MinValue==A490ResumenHistoricoWSFechaInvoca) || ( A490ResumenHistoricoWSFechaInvoca >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Resumen Historico WSFecha Invoca fuera de rango", "OutOfRange", 1, "RESUMENHISTORICOWSFECHAINVOCA");
            AnyError = 1;
            GX_FocusControl = edtResumenHistoricoWSFechaInvoca_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0A35( )
      {
      }

      protected void enableDisable0A35( )
      {
      }

      /// <summary>
      /// Checks only whether the three-part key exists, using cursor 19. It sets RcdFound35 and
      /// loads no column values.
      /// </summary>
      protected void GetKey0A35( )
      {
         /* Using cursor T000A21 */
         pr_default.execute(19, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia});
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound35 = 1;
         }
         else
         {
            RcdFound35 = 0;
         }
         pr_default.close(19);
      }

      /// <summary>
      /// Reads a history row by primary key with cursor 3. ZM0A35(12) must run before the A fields
      /// are overwritten, because it reads the T000A5 buffer and not A. Gx_mode is set to DSP only
      /// while Load0A35 or standaloneModal0A35 runs, then restored. On a miss the non-key fields
      /// are reset and the sequence field is disabled.
      /// </summary>
      protected void getByPrimaryKey0A35( )
      {
         /* Using cursor T000A5 */
         pr_default.execute(3, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0A35( 12) ;
            RcdFound35 = 1;
            InitializeNonKey0A35( ) ;
            A215ResumenHisoricoSecuencia = T000A5_A215ResumenHisoricoSecuencia[0];
            A216ResumenHistoricoXML = T000A5_A216ResumenHistoricoXML[0];
            A217ResumenHistoricoEstado = T000A5_A217ResumenHistoricoEstado[0];
            n217ResumenHistoricoEstado = T000A5_n217ResumenHistoricoEstado[0];
            A218ResumenHistoricoEnviadoDgi = T000A5_A218ResumenHistoricoEnviadoDgi[0];
            A230ResumenHistoricoWSError = T000A5_A230ResumenHistoricoWSError[0];
            A260ResumenHistoricoWSRespuesta = T000A5_A260ResumenHistoricoWSRespuesta[0];
            A409ResumenHistoricoWSRespuestaCon = T000A5_A409ResumenHistoricoWSRespuestaCon[0];
            A490ResumenHistoricoWSFechaInvoca = T000A5_A490ResumenHistoricoWSFechaInvoca[0];
            n490ResumenHistoricoWSFechaInvoca = T000A5_n490ResumenHistoricoWSFechaInvoca[0];
            A492ResumenHistoricoSincronizado = T000A5_A492ResumenHistoricoSincronizado[0];
            n492ResumenHistoricoSincronizado = T000A5_n492ResumenHistoricoSincronizado[0];
            Z1EmpresaId = A1EmpresaId;
            Z212ResumenPendienteFecha = A212ResumenPendienteFecha;
            Z215ResumenHisoricoSecuencia = A215ResumenHisoricoSecuencia;
            sMode35 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            Load0A35( ) ;
            Gx_mode = sMode35;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound35 = 0;
            InitializeNonKey0A35( ) ;
            sMode35 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal0A35( ) ;
            Gx_mode = sMode35;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // This check sees the restored mode, so fields are disabled only when the caller itself
         // is displaying or deleting.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0A35( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Re-reads the stored row through cursor 2, except in insert mode. Status 103 is reported as
      /// a locked record. A missing row (101), or any difference in Estado, EnviadoDgi, WSError,
      /// WSFechaInvoca or Sincronizado against the Z snapshot, is reported as changed. For example,
      /// a Z217 of "PE" against a stored "FC" sets AnyError with RecordWasChanged.
      /// </summary>
      protected void CheckOptimisticConcurrency0A35( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T000A4 */
            pr_default.execute(2, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia});
            if ( ! (pr_default.getStatus(2) != 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ResumenPendienteHistorico"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z217ResumenHistoricoEstado, T000A4_A217ResumenHistoricoEstado[0]) != 0 ) || ( Z218ResumenHistoricoEnviadoDgi != T000A4_A218ResumenHistoricoEnviadoDgi[0] ) || ( StringUtil.StrCmp(Z230ResumenHistoricoWSError, T000A4_A230ResumenHistoricoWSError[0]) != 0 ) || ( Z490ResumenHistoricoWSFechaInvoca != T000A4_A490ResumenHistoricoWSFechaInvoca[0] ) || ( Z492ResumenHistoricoSincronizado != T000A4_A492ResumenHistoricoSincronizado[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ResumenPendienteHistorico"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
            pr_default.close(2);
         }
      }

      /// <summary>
      /// Runs the insert pipeline in order: validation rules, range checks, snapshot, concurrency
      /// check, after-confirm rules, before-insert rules, then the insert through cursor 20. Each
      /// step runs only while AnyError is 0. CloseExtendedTableCursors0A35 runs on every path.
      /// </summary>
      protected void Insert0A35( )
      {
         BeforeValidate0A35( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0A35( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0A35( 0) ;
            CheckOptimisticConcurrency0A35( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0A35( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0A35( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000A22 */
                     pr_default.execute(20, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia, A216ResumenHistoricoXML, n217ResumenHistoricoEstado, A217ResumenHistoricoEstado, A218ResumenHistoricoEnviadoDgi, A230ResumenHistoricoWSError, A260ResumenHistoricoWSRespuesta, A409ResumenHistoricoWSRespuestaCon, n490ResumenHistoricoWSFechaInvoca, A490ResumenHistoricoWSFechaInvoca, n492ResumenHistoricoSincronizado, A492ResumenHistoricoSincronizado});
                     pr_default.close(20);
                     // Marks the ResumenPendienteHistorico table as updated in the data store's
                     // smart cache after the insert attempt.
                     dsDefault.SmartCacheProvider.SetUpdated("ResumenPendienteHistorico");
                     // The status of cursor 20 is read after it is closed. A status of 1 is
                     // reported as a duplicate primary key.
                     if ( (pr_default.getStatus(20) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Any level nested under the history row is processed only after this
                           // row was inserted without error.
                           ProcessLevel0A35( ) ;
                           if ( AnyError == 0 )
                           {
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Reached when the concurrency check failed. The row is reloaded from the database
               // so the form shows the values currently stored.
               Load0A35( ) ;
            }
            // EndLevel0A35 runs whenever validation passed, whether the insert succeeded or the
            // concurrency check failed.
            EndLevel0A35( ) ;
         }
         CloseExtendedTableCursors0A35( ) ;
      }
   }
}
