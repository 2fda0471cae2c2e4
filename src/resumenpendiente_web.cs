/*
 * The page's own run: webExecute ties INITENV and INITTRN to the master page, which drives
 * ExecuteStartEvent (standaloneStartup), DispatchEvents (Process) and the Render* methods (Draw).
 * Process reads what the form posted and dispatches the event in _EventName; Draw writes the
 * toolbar, the header, the history grid with each row's nested reasons grid, and the buttons.
 * SendRow0A35 writes one history row with every hidden value that ReadRow0A35 reads back.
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
      /// Builds the page objects only on the first call, guarded by the initialized flag, but runs
      /// INITENV and INITTRN on every call. The master page is created and handed this data area
      /// only when no web error is set and the request is not an Ajax call. So an Ajax call gets no
      /// page render from here, and cleanup runs in every case.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = new GXMasterPage();
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// nBlankRcdUsr35 and nBlankRcdUsr36 are the counts of blank entry rows. Draw appends 5 blank
      /// history rows, and SendRow0A35 appends 5 blank reason rows under each history row it
      /// writes.
      /// </summary>
      protected void standaloneStartup( )
      {
         assign_properties_default( ) ;
         nBlankRcdUsr35 = 5;
         nBlankRcdUsr36 = 5;
      }

      /// <summary>
      /// On a POST, reads two sets of values: the saved Z values that SendRow0A35 and the page
      /// wrote as hidden fields, and the edited header fields. Each field that fails its check adds
      /// a message, sets AnyError and wbErr, moves focus to that field and gets 0 or
      /// DateTime.MinValue, so later steps still see a defined value. On any other method, the
      /// record is loaded by key unless the mode is INS. The posted event is then dispatched.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z1EmpresaId = (long)(context.localUtil.CToN( cgiGet( "Z1EmpresaId"), ",", "."));
            Z212ResumenPendienteFecha = context.localUtil.CToD( cgiGet( "Z212ResumenPendienteFecha"), 0);
            Z213ResumenPendienteGenerar = (short)(context.localUtil.CToN( cgiGet( "Z213ResumenPendienteGenerar"), ",", "."));
            Z214ResumenPendienteSecuencia = (short)(context.localUtil.CToN( cgiGet( "Z214ResumenPendienteSecuencia"), ",", "."));
            Z355ResumenPendienteErrorAlGenerar = cgiGet( "Z355ResumenPendienteErrorAlGenerar");
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // nRC_Grid1 is the number of history rows the form sent. When a confirm fails, Draw
            // resends exactly this many rows through ReadRow0A35.
            nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
            AV13Pgmname = cgiGet( "vPGMNAME");
            /* Read variables values. */
            if ( ( ( context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", ".") > 999999999999999999L) ) )
            {
               // The text is parsed once for each bound, and the accepted range is 0 to
               // 999999999999999999, 18 digits, matching the 18-wide edit that Draw writes. For
               // example, "-3" fails the lower bound and leaves A1EmpresaId at 0.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EMPRESAID");
               AnyError = 1;
               GX_FocusControl = edtEmpresaId_Internalname;
               wbErr = true;
               A1EmpresaId = 0;
            }
            else
            {
               A1EmpresaId = (long)(context.localUtil.CToN( cgiGet( edtEmpresaId_Internalname), ",", "."));
            }
            // A VCDateTime result of 0 is taken as a text that is not a valid date, and the date
            // is reset to DateTime.MinValue. A valid text is then converted with CToD using the
            // same format argument 2.
            if ( context.localUtil.VCDateTime( cgiGet( edtResumenPendienteFecha_Internalname), 2, 0) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_baddate", new   object[]  {"Resumen Pendiente Fecha"}), 1, "RESUMENPENDIENTEFECHA");
               AnyError = 1;
               GX_FocusControl = edtResumenPendienteFecha_Internalname;
               wbErr = true;
               A212ResumenPendienteFecha = DateTime.MinValue;
            }
            else
            {
               A212ResumenPendienteFecha = context.localUtil.CToD( cgiGet( edtResumenPendienteFecha_Internalname), 2);
            }
            // The short fields accept 0 to 9999, the same four digits that Draw's 4-wide edits
            // show. For example, "12345" is rejected and the field becomes 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtResumenPendienteGenerar_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtResumenPendienteGenerar_Internalname), ",", ".") > 9999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RESUMENPENDIENTEGENERAR");
               AnyError = 1;
               GX_FocusControl = edtResumenPendienteGenerar_Internalname;
               wbErr = true;
               A213ResumenPendienteGenerar = 0;
            }
            else
            {
               A213ResumenPendienteGenerar = (short)(context.localUtil.CToN( cgiGet( edtResumenPendienteGenerar_Internalname), ",", "."));
            }
            if ( ( ( context.localUtil.CToN( cgiGet( edtResumenPendienteSecuencia_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtResumenPendienteSecuencia_Internalname), ",", ".") > 9999) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RESUMENPENDIENTESECUENCIA");
               AnyError = 1;
               GX_FocusControl = edtResumenPendienteSecuencia_Internalname;
               wbErr = true;
               A214ResumenPendienteSecuencia = 0;
            }
            else
            {
               A214ResumenPendienteSecuencia = (short)(context.localUtil.CToN( cgiGet( edtResumenPendienteSecuencia_Internalname), ",", "."));
            }
            A355ResumenPendienteErrorAlGenerar = cgiGet( edtResumenPendienteErrorAlGenerar_Internalname);
            // The n355 flag is set when the posted error text is empty or only trailing blanks.
            // For example, "   " sets it to true.
            n355ResumenPendienteErrorAlGenerar = String.IsNullOrEmpty(StringUtil.RTrim( A355ResumenPendienteErrorAlGenerar));
            // standaloneNotModal runs only after every posted value has been stored, on both the
            // POST and the non-POST path.
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // In INS mode no record is read. In every other mode a lookup that leaves RcdFound34
            // at 0 gives the key-not-found message and sets AnyError.
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               getByPrimaryKey0A34( ) ;
               if ( RcdFound34 == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "EMPRESAID");
                  AnyError = 1;
               }
            }
         }
         // Runs for every request, after the posted values or the loaded record are in place, and
         // before the event is dispatched.
         standaloneModal( ) ;
         /* The event the form posted, as E<name>. */
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // The event name must be longer than two characters and end with a dot. For example,
         // "EENTER." gives type "E" and Substring(1, 7-2) = "ENTER". Names of other types are not
         // dispatched.
         if ( ( StringUtil.Len( sEvt) > 2 ) && sEvt.EndsWith(".") )
         {
            sEvtType = sEvt.Substring(0, 1);
            sEvt = sEvt.Substring(1, StringUtil.Len( sEvt)-2);
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
            {
               // wbHandled is set to 1 before matching and put back to 0 when no name matches.
               // This covers "ESELECT.", which Draw's select button posts but this chain does not
               // list.
               context.wbHandled = 1;
               if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
               {
                  btn_enter( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
               {
                  btn_delete( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
               {
                  btn_cancel( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
               {
                  move_first( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
               {
                  move_previous( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
               {
                  move_next( ) ;
               }
               else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
               {
                  move_last( ) ;
               }
               else
               {
                  context.wbHandled = 0;
               }
            }
         }
      }

      /// <summary>
      /// Writes the whole page in a fixed order: toolbar, header fieldset, history grid, then
      /// bottom buttons. Each button posts one of the "E&lt;name&gt;." event names that Process
      /// parses.
      /// </summary>
      protected void Draw( )
      {
         context.WriteHtmlText( "<div id=\""+tblTablemain_Internalname+"\">") ;
         /* Toolbar */
         context.WriteHtmlText( "<div id=\""+divSectiontoolbar_Internalname+"\">") ;
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1);
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1);
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1);
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1);
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1);
         // Only the confirm and delete toolbar buttons take an enabled flag; the other toolbar
         // buttons are always written with 1.
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled);
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1);
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled);
         context.WriteHtmlText( "</div>") ;
         /* Header */
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\"><table id=\""+tblTable2_Internalname+"\"><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockempresaid_Internalname, "Empresa Id", 1);
         context.WriteHtmlText( "</td><td>") ;
         // NToC with an empty thousands separator and 0 decimals writes the key as plain digits,
         // left-trimmed, in an 18-wide field.
         GxWebStd.gx_single_line_edit( context, edtEmpresaId_Internalname, StringUtil.LTrim( StringUtil.NToC( A1EmpresaId, 18, 0, ",", "")), edtEmpresaId_Enabled, 18);
         GxWebStd.gx_link_ctrl( context, imgprompt_1_Internalname, imgprompt_1_Link, "...", imgprompt_1_Visible);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockresumenpendientefecha_Internalname, "Resumen Pendiente Fecha", 1);
         context.WriteHtmlText( "</td><td>") ;
         // The date is shown as "99/99/99" in 8 characters, which is the text Process later checks
         // with VCDateTime and CToD.
         GxWebStd.gx_single_line_edit( context, edtResumenPendienteFecha_Internalname, context.localUtil.Format(A212ResumenPendienteFecha, "99/99/99"), edtResumenPendienteFecha_Enabled, 8);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockresumenpendientegenerar_Internalname, "Resumen Pendiente Generar", 1);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtResumenPendienteGenerar_Internalname, StringUtil.LTrim( StringUtil.NToC( A213ResumenPendienteGenerar, 4, 0, ",", "")), edtResumenPendienteGenerar_Enabled, 4);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockresumenpendientesecuencia_Internalname, "Resumen Pendiente Secuencia", 1);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtResumenPendienteSecuencia_Internalname, StringUtil.LTrim( StringUtil.NToC( A214ResumenPendienteSecuencia, 4, 0, ",", "")), edtResumenPendienteSecuencia_Enabled, 4);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockresumenpendienteerroralgenerar_Internalname, "Resumen Pendiente Error Al Generar", 1);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtResumenPendienteErrorAlGenerar_Internalname, StringUtil.RTrim( A355ResumenPendienteErrorAlGenerar), edtResumenPendienteErrorAlGenerar_Enabled, 200);
         context.WriteHtmlText( "</td></tr></table></fieldset>") ;
         /* History grid: the stored rows, then blank rows for entry */
         context.WriteHtmlText( "<div id=\""+tblTable3_Internalname+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTitlehistorico_Internalname, "Historico", 1);
         // Keeps the page mode, because the blank-row loop switches Gx_mode to "INS" and must
         // restore it afterwards.
         string sPageMode = Gx_mode;
         Grid1Container.Clear();
         // The row index restarts at 0 for each render. SendRow0A35 uses the same index, through
         // sGXsfl_66_idx, to suffix every hidden field name of a row.
         nGXsfl_66_idx = 0;
         init_level_properties35( ) ;
         // A confirm that failed, with nKeyPressed 1 and AnyError set, resends the rows as posted
         // so the user's edits are kept. Otherwise stored rows are read from the database.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* Confirm failed: the rows as they were posted, so that they can be mended */
            while ( nGXsfl_66_idx < nRC_Grid1 )
            {
               ReadRow0A35( ) ;
               SendRow0A35( ) ;
               // The nested reasons container has just been filled by SendRow0A35, so it is
               // attached to the row that call created.
               Grid1Row.AddGrid(subGridresumenpendiente_historico_motivorechazo_Internalname, Gridresumenpendiente_historico_motivorechazoContainer);
            }
         }
         else if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) && ( RcdFound34 != 0 ) )
         {
            // Stored rows are listed only outside INS mode and only when the header record was
            // found.
            ScanStart0A35( ) ;
            while ( RcdFound35 != 0 )
            {
               getByPrimaryKey0A35( ) ;
               // The flags 1, 0, 0 mark a stored, unchanged, not deleted row. SendRow0A35 writes
               // them as hidden fields, and SendRow0A35 lists stored reasons only for rows whose
               // nRcdExists_35 is set.
               nRcdExists_35 = 1;
               nIsMod_35 = 0;
               nRcdDeleted_35 = 0;
               standaloneModal0A35( ) ;
               AddRow0A35( ) ;
               Grid1Row.AddGrid(subGridresumenpendiente_historico_motivorechazo_Internalname, Gridresumenpendiente_historico_motivorechazoContainer);
               ScanNext0A35( ) ;
            }
            ScanEnd0A35( ) ;
         }
         // Blank rows are added only in INS or UPD page mode, and not after a failed confirm.
         if ( ( ( nKeyPressed != 1 ) || ( AnyError == 0 ) ) && ( ( StringUtil.StrCmp(sPageMode, "INS") == 0 ) || ( StringUtil.StrCmp(sPageMode, "UPD") == 0 ) ) )
         {
            // Blank rows are built in INS mode, so the vMODE hidden field that SendRow0A35 writes
            // for each of them carries "INS".
            Gx_mode = "INS";
            nBlankRcdCount35 = nBlankRcdUsr35;
            while ( nBlankRcdCount35 > 0 )
            {
               InitAll0A35( ) ;
               ZM0A35( 0) ;
               // Resets the saved sequence, so the blank row's Z215 hidden field is written as 0
               // and not as the last stored row's value.
               Z215ResumenHisoricoSecuencia = 0;
               nRcdExists_35 = 0;
               nIsMod_35 = 0;
               nRcdDeleted_35 = 0;
               standaloneModal0A35( ) ;
               AddRow0A35( ) ;
               Grid1Row.AddGrid(subGridresumenpendiente_historico_motivorechazo_Internalname, Gridresumenpendiente_historico_motivorechazoContainer);
               // Counts down from nBlankRcdUsr35. With the 5 set in standaloneStartup, the loop
               // runs five times.
               nBlankRcdCount35 = (short)(nBlankRcdCount35-1);
            }
            // Restores the saved page mode after the blank rows are built.
            Gx_mode = sPageMode;
         }
         // The grid HTML is written once, after every row, stored or blank, has been added to the
         // container.
         context.WriteHtmlText( Grid1Container.ToHtml( subGrid1_Internalname)) ;
         context.WriteHtmlText( "</div>") ;
         /* Buttons */
         context.WriteHtmlText( "<div id=\""+tblTable1_Internalname+"\">") ;
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1);
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1);
         context.WriteHtmlText( "</div></div>") ;
      }

      /// <summary>
      /// Writes one history row. It fills the shared reasons container first, then builds Grid1Row
      /// with its columns and hidden fields, and adds it to Grid1Container. The reasons container
      /// is attached to Grid1Row by the caller after this returns.
      /// </summary>
      protected void SendRow0A35( )
      {
         /* The reasons of this row: the stored ones, then blank rows for entry */
         string sRowMode = Gx_mode;
         // A single reasons container serves all history rows, so it is cleared for each one.
         Gridresumenpendiente_historico_motivorechazoContainer.Clear();
         nGXsfl_121_idx = 0;
         init_level_properties36( ) ;
         // After a failed confirm, the posted reasons are resent. The count used is whatever
         // nRC_Gridresumenpendiente_historico_motivorechazo holds when this method runs.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* Confirm failed: the reasons as they were posted */
            while ( nGXsfl_121_idx < nRC_Gridresumenpendiente_historico_motivorechazo )
            {
               ReadRow0A36( ) ;
               SendRow0A36( ) ;
            }
         }
         else if ( nRcdExists_35 != 0 )
         {
            ScanStart0A36( ) ;
            while ( RcdFound36 != 0 )
            {
               getByPrimaryKey0A36( ) ;
               nRcdExists_36 = 1;
               nIsMod_36 = 0;
               nRcdDeleted_36 = 0;
               standaloneModal0A36( ) ;
               AddRow0A36( ) ;
               ScanNext0A36( ) ;
            }
            ScanEnd0A36( ) ;
         }
         // sRowMode is Gx_mode at entry, which Draw has set to "INS" for blank history rows. So
         // blank rows, and stored rows in UPD mode, both get the blank reason rows.
         if ( ( ( nKeyPressed != 1 ) || ( AnyError == 0 ) ) && ( ( StringUtil.StrCmp(sRowMode, "INS") == 0 ) || ( StringUtil.StrCmp(sRowMode, "UPD") == 0 ) ) )
         {
            Gx_mode = "INS";
            nBlankRcdCount36 = nBlankRcdUsr36;
            while ( nBlankRcdCount36 > 0 )
            {
               InitAll0A36( ) ;
               Z219ResumenMotivo = "";
               Z220ResumenGlosa = "";
               nRcdExists_36 = 0;
               nIsMod_36 = 0;
               nRcdDeleted_36 = 0;
               standaloneModal0A36( ) ;
               AddRow0A36( ) ;
               nBlankRcdCount36 = (short)(nBlankRcdCount36-1);
            }
            Gx_mode = sRowMode;
         }
         // The number of reason rows just written becomes this row's reason count, sent below as a
         // hidden field. For example, 2 stored reasons plus 5 blank ones gives 7.
         nRC_Gridresumenpendiente_historico_motivorechazo = nGXsfl_121_idx;
         /* The history row itself */
         Grid1Row = GXWebRow.GetNew(context);
         // With style 0 the row class is the grid class plus "Odd"; otherwise the row uses the
         // all-rows back color and the class plus "Uniform". Neither suffix is applied when the
         // grid class is empty.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else
         {
            subGrid1_Backstyle = 1;
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblockresumenhisoricosecuencia_Internalname,lblTextblockresumenhisoricosecuencia_Caption});
         // Each edit column gets its parameter array from SendEdit0A35. The sequence is 4
         // characters long, while the XML and response texts are given 2097152.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), SendEdit0A35( edtResumenHisoricoSecuencia_Internalname, StringUtil.LTrim( StringUtil.NToC( A215ResumenHisoricoSecuencia, 4, 0, ",", "")), edtResumenHisoricoSecuencia_Enabled, 4));
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblockresumenhistoricoxml_Internalname,lblTextblockresumenhistoricoxml_Caption});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), SendEdit0A35( edtResumenHistoricoXML_Internalname, A216ResumenHistoricoXML, edtResumenHistoricoXML_Enabled, 2097152));
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblockresumenhistoricoestado_Internalname,lblTextblockresumenhistoricoestado_Caption});
         cmbResumenHistoricoEstado.Name = cmbResumenHistoricoEstado_Internalname;
         // The combo box and the check box get the same change tags as the edits, so changing them
         // also sets the row's nIsMod_35 field.
         Grid1Row.AddColumnProperties("combobox", 1, isAjaxCallMode( ), new Object[] {cmbResumenHistoricoEstado,cmbResumenHistoricoEstado_Internalname,StringUtil.RTrim( A217ResumenHistoricoEstado),cmbResumenHistoricoEstado.Enabled,ChangeTags0A35( )});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblockresumenhistoricoenviadodgi_Internalname,lblTextblockresumenhistoricoenviadodgi_Caption});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), SendEdit0A35( edtResumenHistoricoEnviadoDgi_Internalname, StringUtil.LTrim( StringUtil.NToC( A218ResumenHistoricoEnviadoDgi, 4, 0, ",", "")), edtResumenHistoricoEnviadoDgi_Enabled, 4));
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblockresumenhistoricowserror_Internalname,lblTextblockresumenhistoricowserror_Caption});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), SendEdit0A35( edtResumenHistoricoWSError_Internalname, StringUtil.RTrim( A230ResumenHistoricoWSError), edtResumenHistoricoWSError_Enabled, 200));
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblockresumenhistoricowsrespuesta_Internalname,lblTextblockresumenhistoricowsrespuesta_Caption});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), SendEdit0A35( edtResumenHistoricoWSRespuesta_Internalname, A260ResumenHistoricoWSRespuesta, edtResumenHistoricoWSRespuesta_Enabled, 2097152));
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblockresumenhistoricowsrespuestaconsulta_Internalname,lblTextblockresumenhistoricowsrespuestaconsulta_Caption});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), SendEdit0A35( edtResumenHistoricoWSRespuestaCon_Internalname, A409ResumenHistoricoWSRespuestaCon, edtResumenHistoricoWSRespuestaCon_Enabled, 2097152));
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblockresumenhistoricowsfechainvoca_Internalname,lblTextblockresumenhistoricowsfechainvoca_Caption});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), SendEdit0A35( edtResumenHistoricoWSFechaInvoca_Internalname, context.localUtil.Format(A490ResumenHistoricoWSFechaInvoca, "99/99/99 99:99"), edtResumenHistoricoWSFechaInvoca_Enabled, 14));
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblockresumenhistoricosincronizado_Internalname,lblTextblockresumenhistoricosincronizado_Caption});
         chkResumenHistoricoSincronizado.Name = chkResumenHistoricoSincronizado_Internalname;
         Grid1Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkResumenHistoricoSincronizado,chkResumenHistoricoSincronizado_Internalname,StringUtil.BoolToStr( A492ResumenHistoricoSincronizado),chkResumenHistoricoSincronizado.Enabled,"true",ChangeTags0A35( )});
         Grid1Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTitlemotivorechazo_Internalname,lblTitlemotivorechazo_Caption});
         // The row is passed to the Ajax context before its hidden fields are written and cleared
         // with null afterwards, which brackets the fields that belong to this row.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         // Every hidden field name ends with the row suffix sGXsfl_66_idx, so each row's saved Z
         // values, flags and counts post back under names of their own.
         GxWebStd.gx_hidden_field( context, "Z215ResumenHisoricoSecuencia_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( Z215ResumenHisoricoSecuencia, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z217ResumenHistoricoEstado_"+sGXsfl_66_idx, StringUtil.RTrim( Z217ResumenHistoricoEstado));
         GxWebStd.gx_hidden_field( context, "Z218ResumenHistoricoEnviadoDgi_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( Z218ResumenHistoricoEnviadoDgi, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z230ResumenHistoricoWSError_"+sGXsfl_66_idx, StringUtil.RTrim( Z230ResumenHistoricoWSError));
         GxWebStd.gx_hidden_field( context, "Z490ResumenHistoricoWSFechaInvoca_"+sGXsfl_66_idx, context.localUtil.TToC( Z490ResumenHistoricoWSFechaInvoca, 10, 8, 0, 0, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z492ResumenHistoricoSincronizado_"+sGXsfl_66_idx, StringUtil.BoolToStr( Z492ResumenHistoricoSincronizado));
         // The reason count for this row, which tells the next post how many reason rows belong to
         // it.
         GxWebStd.gx_hidden_field( context, "nRC_Gridresumenpendiente_historico_motivorechazo_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( nRC_Gridresumenpendiente_historico_motivorechazo, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_35_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_35, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRcdExists_35_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( nRcdExists_35, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nIsMod_35_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( nIsMod_35, 4, 0, ",", "")));
         // The row's mode: "INS" for blank rows, and the page mode for the rest.
         GxWebStd.gx_hidden_field( context, "vMODE_"+sGXsfl_66_idx, StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vEMPRESAID_"+sGXsfl_66_idx, StringUtil.LTrim( StringUtil.NToC( AV7EmpresaId, 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vRESUMENPENDIENTEFECHA_"+sGXsfl_66_idx, context.localUtil.DToC( AV8ResumenPendienteFecha, 0, "/"));
         // The enabled state of each column is also posted back, written with "." as the decimal
         // point.
         GxWebStd.gx_hidden_field( context, "RESUMENHISORICOSECUENCIA_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHisoricoSecuencia_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESUMENHISTORICOXML_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoXML_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESUMENHISTORICOESTADO_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( cmbResumenHistoricoEstado.Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESUMENHISTORICOENVIADODGI_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoEnviadoDgi_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESUMENHISTORICOWSERROR_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoWSError_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESUMENHISTORICOWSRESPUESTA_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoWSRespuesta_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESUMENHISTORICOWSRESPUESTACON_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoWSRespuestaCon_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESUMENHISTORICOWSFECHAINVOCA_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenHistoricoWSFechaInvoca_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESUMENHISTORICOSINCRONIZADO_"+sGXsfl_66_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( chkResumenHistoricoSincronizado.Enabled, 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added last, after all its columns and hidden fields are set.
         Grid1Container.AddRow(Grid1Row);
      }

      /* A history row's edit column, laid out as SendRow0A36's: name, value, tags at 3, enabled at 15, input type at 17, length at 23. */
      protected Object[] SendEdit0A35( string sCtrlName ,
                                       string sValue ,
                                       int nEnabled ,
                                       int nLength )
      {
         // Only the name, value, enabled flag and length vary between calls. ChangeTags0A35 is
         // evaluated when this runs, so its tags carry the row suffix that is current at that
         // moment.
         return new Object[] {sCtrlName,sValue,"",ChangeTags0A35( ),"","","","","","",(short)0,"Attribute","","Attribute",(short)-1,nEnabled,(short)0,"text","",(short)0,"px",(short)17,"px",nLength,(short)0,(short)0,(short)66,(short)1,(short)-1,(short)-1,true,"","left"};
      }

      /* The tags of a history row's control: changing it marks the row as changed (nIsMod_35). */
      protected string ChangeTags0A35( )
      {
         // The row suffix is spliced into the script, so this must run while sGXsfl_66_idx still
         // names the row being written. Otherwise a change would set another row's nIsMod_35
         // field.
         return " gxoch1=\"gx.fn.setControlValue('nIsMod_35_"+sGXsfl_66_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 67,'',false,'"+sGXsfl_66_idx+"',66)\" onchange=\"gx.evt.onchange(this)\" ";
      }

      /// <summary>
      /// Only the name "Valid_Empresaid" is handled, and any other name does nothing. The next
      /// parameter is parsed with "." as the decimal point and cast to long.
      /// </summary>
      protected void dyncall( string GX_Function )
      {
         if ( StringUtil.StrCmp(GX_Function, "Valid_Empresaid") == 0 )
         {
            Valid_Empresaid( (long)(NumberUtil.Val( GetNextPar( ), "."))) ;
         }
      }

      /// <summary>
      /// Checks that the company key exists by running cursor 8 with it. Status 101 is the case
      /// this code reports as no such company: it adds the message, sets AnyError and sends the
      /// focus change through the Ajax context.
      /// </summary>
      protected void gxLoad_11( long A1EmpresaId )
      {
         /* Using cursor T000A10 */
         pr_default.execute(8, new Object[] {A1EmpresaId});
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The cursor is closed on both paths, before the response is built.
         pr_default.close(8);
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is the Ajax context's JSON, which includes the GX_FocusControl assignment
         // when the company was not found.
         context.GX_webresponse.AddString(context.httpAjaxContext.getJSONResponse());
         wbTemp = context.ResponseContentType( "application/json");
      }

   }

}
