/*
 * Moves the rows of the two nested grids between the page and the browser. ReadRow0A35 advances to
 * the next posted historico row and reads its enabled flags, its edited values with range and date
 * checks, and its previous values and row-state flags from hidden fields. It also reads how many
 * reason rows were posted under that row. AddRow0A36 and SendRow0A36 emit one reason row: its
 * styling, its two edit columns and the hidden fields that ReadRow0A36 later reads back by the
 * same names. ReadRow0A35, AddRow0A36 and ReadRow0A36 advance the row index before building names,
 * so rows are numbered from the caller's starting index plus one.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class resumenpendiente : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The index is advanced first, so a caller starting from 0 reads the row with suffix "0001",
      /// and every name below is built from that suffix.
      /// </summary>
      protected void ReadRow0A35( )
      {
         nGXsfl_66_idx = (short)(nGXsfl_66_idx+1);
         sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_66_idx, 4, 0)), 4, "0");
         lblTextblockresumenhisoricosecuencia_Internalname = "TEXTBLOCKRESUMENHISORICOSECUENCIA_"+sGXsfl_66_idx;
         edtResumenHisoricoSecuencia_Internalname = "RESUMENHISORICOSECUENCIA_"+sGXsfl_66_idx;
         lblTextblockresumenhistoricoxml_Internalname = "TEXTBLOCKRESUMENHISTORICOXML_"+sGXsfl_66_idx;
         edtResumenHistoricoXML_Internalname = "RESUMENHISTORICOXML_"+sGXsfl_66_idx;
         lblTextblockresumenhistoricoestado_Internalname = "TEXTBLOCKRESUMENHISTORICOESTADO_"+sGXsfl_66_idx;
         cmbResumenHistoricoEstado_Internalname = "RESUMENHISTORICOESTADO_"+sGXsfl_66_idx;
         lblTextblockresumenhistoricoenviadodgi_Internalname = "TEXTBLOCKRESUMENHISTORICOENVIADODGI_"+sGXsfl_66_idx;
         edtResumenHistoricoEnviadoDgi_Internalname = "RESUMENHISTORICOENVIADODGI_"+sGXsfl_66_idx;
         lblTextblockresumenhistoricowserror_Internalname = "TEXTBLOCKRESUMENHISTORICOWSERROR_"+sGXsfl_66_idx;
         edtResumenHistoricoWSError_Internalname = "RESUMENHISTORICOWSERROR_"+sGXsfl_66_idx;
         lblTextblockresumenhistoricowsrespuesta_Internalname = "TEXTBLOCKRESUMENHISTORICOWSRESPUESTA_"+sGXsfl_66_idx;
         edtResumenHistoricoWSRespuesta_Internalname = "RESUMENHISTORICOWSRESPUESTA_"+sGXsfl_66_idx;
         lblTextblockresumenhistoricowsrespuestaconsulta_Internalname = "TEXTBLOCKRESUMENHISTORICOWSRESPUESTACONSULTA_"+sGXsfl_66_idx;
         edtResumenHistoricoWSRespuestaCon_Internalname = "RESUMENHISTORICOWSRESPUESTACON_"+sGXsfl_66_idx;
         lblTextblockresumenhistoricowsfechainvoca_Internalname = "TEXTBLOCKRESUMENHISTORICOWSFECHAINVOCA_"+sGXsfl_66_idx;
         edtResumenHistoricoWSFechaInvoca_Internalname = "RESUMENHISTORICOWSFECHAINVOCA_"+sGXsfl_66_idx;
         lblTextblockresumenhistoricosincronizado_Internalname = "TEXTBLOCKRESUMENHISTORICOSINCRONIZADO_"+sGXsfl_66_idx;
         chkResumenHistoricoSincronizado_Internalname = "RESUMENHISTORICOSINCRONIZADO_"+sGXsfl_66_idx;
         lblTitlemotivorechazo_Internalname = "TITLEMOTIVORECHAZO_"+sGXsfl_66_idx;
         subGridresumenpendiente_historico_motivorechazo_Internalname = "GRIDRESUMENPENDIENTE_HISTORICO_MOTIVORECHAZO_"+sGXsfl_66_idx;
         // Enabled states come back from hidden fields named after each control plus "Enabled". A
         // control that was disabled when the row was sent therefore stays disabled after the
         // post.
         edtResumenHisoricoSecuencia_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESUMENHISORICOSECUENCIA_"+sGXsfl_66_idx+"Enabled"), ",", "."));
         edtResumenHistoricoXML_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESUMENHISTORICOXML_"+sGXsfl_66_idx+"Enabled"), ",", "."));
         cmbResumenHistoricoEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "RESUMENHISTORICOESTADO_"+sGXsfl_66_idx+"Enabled"), ",", "."));
         edtResumenHistoricoEnviadoDgi_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESUMENHISTORICOENVIADODGI_"+sGXsfl_66_idx+"Enabled"), ",", "."));
         edtResumenHistoricoWSError_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESUMENHISTORICOWSERROR_"+sGXsfl_66_idx+"Enabled"), ",", "."));
         edtResumenHistoricoWSRespuesta_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESUMENHISTORICOWSRESPUESTA_"+sGXsfl_66_idx+"Enabled"), ",", "."));
         edtResumenHistoricoWSRespuestaCon_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESUMENHISTORICOWSRESPUESTACON_"+sGXsfl_66_idx+"Enabled"), ",", "."));
         edtResumenHistoricoWSFechaInvoca_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESUMENHISTORICOWSFECHAINVOCA_"+sGXsfl_66_idx+"Enabled"), ",", "."));
         chkResumenHistoricoSincronizado.Enabled = (int)(context.localUtil.CToN( cgiGet( "RESUMENHISTORICOSINCRONIZADO_"+sGXsfl_66_idx+"Enabled"), ",", "."));
         // The sequence must parse to a number from 0 to 9999. "42" gives 42, while "-1" or
         // "12345" queues the bad-number message, sets AnyError and wbErr, moves focus to the
         // field and stores 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtResumenHisoricoSecuencia_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtResumenHisoricoSecuencia_Internalname), ",", ".") > 9999) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RESUMENHISORICOSECUENCIA");
            AnyError = 1;
            GX_FocusControl = edtResumenHisoricoSecuencia_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A215ResumenHisoricoSecuencia = 0;
         }
         else
         {
            A215ResumenHisoricoSecuencia = (short)(context.localUtil.CToN( cgiGet( edtResumenHisoricoSecuencia_Internalname), ",", "."));
         }
         A216ResumenHistoricoXML = cgiGet( edtResumenHistoricoXML_Internalname);
         cmbResumenHistoricoEstado.Name = cmbResumenHistoricoEstado_Internalname;
         cmbResumenHistoricoEstado.CurrentValue = cgiGet( cmbResumenHistoricoEstado_Internalname);
         // The posted state is stored, then marked null when it is empty after trimming trailing
         // blanks; for example, "  " becomes "" and sets the flag.
         A217ResumenHistoricoEstado = cgiGet( cmbResumenHistoricoEstado_Internalname);
         n217ResumenHistoricoEstado = false;
         n217ResumenHistoricoEstado = String.IsNullOrEmpty(StringUtil.RTrim( A217ResumenHistoricoEstado));
         // The same 0 to 9999 rule and error handling as the sequence apply here, for
         // ResumenHistoricoEnviadoDgi.
         if ( ( ( context.localUtil.CToN( cgiGet( edtResumenHistoricoEnviadoDgi_Internalname), ",", ".") < 0) ) || ( ( context.localUtil.CToN( cgiGet( edtResumenHistoricoEnviadoDgi_Internalname), ",", ".") > 9999) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "RESUMENHISTORICOENVIADODGI");
            AnyError = 1;
            GX_FocusControl = edtResumenHistoricoEnviadoDgi_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A218ResumenHistoricoEnviadoDgi = 0;
         }
         else
         {
            A218ResumenHistoricoEnviadoDgi = (short)(context.localUtil.CToN( cgiGet( edtResumenHistoricoEnviadoDgi_Internalname), ",", "."));
         }
         A230ResumenHistoricoWSError = cgiGet( edtResumenHistoricoWSError_Internalname);
         A260ResumenHistoricoWSRespuesta = cgiGet( edtResumenHistoricoWSRespuesta_Internalname);
         A409ResumenHistoricoWSRespuestaCon = cgiGet( edtResumenHistoricoWSRespuestaCon_Internalname);
         // A posted value that VCDateTime rejects queues the bad date-time message naming the
         // field, flags the error and stores DateTime.MinValue.
         if ( context.localUtil.VCDateTime( cgiGet( edtResumenHistoricoWSFechaInvoca_Internalname), 2, 0) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Resumen Historico WSFecha Invoca"}), 1, "RESUMENHISTORICOWSFECHAINVOCA");
            AnyError = 1;
            GX_FocusControl = edtResumenHistoricoWSFechaInvoca_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A490ResumenHistoricoWSFechaInvoca = DateTime.MinValue;
            n490ResumenHistoricoWSFechaInvoca = false;
         }
         else
         {
            A490ResumenHistoricoWSFechaInvoca = context.localUtil.CToT( cgiGet( edtResumenHistoricoWSFechaInvoca_Internalname));
            n490ResumenHistoricoWSFechaInvoca = false;
         }
         // The null flag is recomputed from the stored value. Any path that leaves
         // DateTime.MinValue, including the error branch, therefore marks the date null despite
         // the false set just above.
         n490ResumenHistoricoWSFechaInvoca = (DateTime.MinValue==A490ResumenHistoricoWSFechaInvoca) ;
         // The checkbox text is turned into a bool, and the null flag is set whenever it is false,
         // so an unchecked box is carried as null rather than as false.
         A492ResumenHistoricoSincronizado = StringUtil.StrToBool( cgiGet( chkResumenHistoricoSincronizado_Internalname));
         n492ResumenHistoricoSincronizado = false;
         n492ResumenHistoricoSincronizado = !(A492ResumenHistoricoSincronizado);
         // The Z fields hold the values the row carried when it was sent, read from hidden fields
         // named with the same row suffix. The null flags recomputed between them still follow the
         // A values just read.
         GXCCtl = "Z215ResumenHisoricoSecuencia_"+sGXsfl_66_idx;
         Z215ResumenHisoricoSecuencia = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z217ResumenHistoricoEstado_"+sGXsfl_66_idx;
         Z217ResumenHistoricoEstado = cgiGet( GXCCtl);
         n217ResumenHistoricoEstado = String.IsNullOrEmpty(StringUtil.RTrim( A217ResumenHistoricoEstado));
         GXCCtl = "Z218ResumenHistoricoEnviadoDgi_"+sGXsfl_66_idx;
         Z218ResumenHistoricoEnviadoDgi = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z230ResumenHistoricoWSError_"+sGXsfl_66_idx;
         Z230ResumenHistoricoWSError = cgiGet( GXCCtl);
         GXCCtl = "Z490ResumenHistoricoWSFechaInvoca_"+sGXsfl_66_idx;
         Z490ResumenHistoricoWSFechaInvoca = context.localUtil.CToT( cgiGet( GXCCtl), 0);
         n490ResumenHistoricoWSFechaInvoca = (DateTime.MinValue==A490ResumenHistoricoWSFechaInvoca) ;
         GXCCtl = "Z492ResumenHistoricoSincronizado_"+sGXsfl_66_idx;
         Z492ResumenHistoricoSincronizado = StringUtil.StrToBool( cgiGet( GXCCtl));
         n492ResumenHistoricoSincronizado = !(A492ResumenHistoricoSincronizado);
         // The reason-grid row count is read per historico row, so each parent knows how many
         // nested rows it posted.
         GXCCtl = "nRC_Gridresumenpendiente_historico_motivorechazo_"+sGXsfl_66_idx;
         nRC_Gridresumenpendiente_historico_motivorechazo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Row-state counters for deletion, existence and modification come from hidden fields.
         // The change handlers emitted in SendRow0A36 set the parent's nIsMod_35 to 1 whenever a
         // reason field changes.
         GXCCtl = "nRcdDeleted_35_"+sGXsfl_66_idx;
         nRcdDeleted_35 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_35_"+sGXsfl_66_idx;
         nRcdExists_35 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_35_"+sGXsfl_66_idx;
         nIsMod_35 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The page variables AV7EmpresaId and AV8ResumenPendienteFecha are overwritten with this
         // row's copies, so after the reads they hold the last row's values.
         GXCCtl = "vEMPRESAID_"+sGXsfl_66_idx;
         AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vRESUMENPENDIENTEFECHA_"+sGXsfl_66_idx;
         AV8ResumenPendienteFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "nRC_Gridresumenpendiente_historico_motivorechazo_"+sGXsfl_66_idx;
         nRC_Gridresumenpendiente_historico_motivorechazo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Advances the reason-row index, composes its suffix from that index and the current
      /// historico suffix, renames the two edits and sends the row. sGXsfl_66_idx must already
      /// point at the parent row.
      /// </summary>
      protected void AddRow0A36( )
      {
         nGXsfl_121_idx = (short)(nGXsfl_121_idx+1);
         sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_121_idx, 4, 0)), 4, "0") + sGXsfl_66_idx;
         edtResumenMotivo_Internalname = "RESUMENMOTIVO_"+sGXsfl_121_idx;
         edtResumenGlosa_Internalname = "RESUMENGLOSA_"+sGXsfl_121_idx;
         SendRow0A36( ) ;
      }

      /// <summary>
      /// Builds one reason row: it picks the row's style, adds the ResumenMotivo and ResumenGlosa
      /// edits, then writes hidden fields whose names end with the row suffix.
      /// </summary>
      protected void SendRow0A36( )
      {
         Gridresumenpendiente_historico_motivorechazoRow = GXWebRow.GetNew(context);
         // Style 0 sets back style 0 with the Odd class and leaves the color as it was; style 1
         // applies the grid-wide color with the Uniform class; style 2 uses one fixed color with
         // the Odd class. Style 3 alternates by index parity, so row 4 gets the Even class and row
         // 5 the Odd class. A class suffix is added only when the grid class is not empty, and any
         // other style value leaves all three properties as they were.
         if ( subGridresumenpendiente_historico_motivorechazo_Backcolorstyle == 0 )
         {
            subGridresumenpendiente_historico_motivorechazo_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridresumenpendiente_historico_motivorechazo_Class, "") != 0 )
            {
               subGridresumenpendiente_historico_motivorechazo_Linesclass = subGridresumenpendiente_historico_motivorechazo_Class+"Odd";
            }
         }
         else if ( subGridresumenpendiente_historico_motivorechazo_Backcolorstyle == 1 )
         {
            subGridresumenpendiente_historico_motivorechazo_Backstyle = 0;
            subGridresumenpendiente_historico_motivorechazo_Backcolor = subGridresumenpendiente_historico_motivorechazo_Allbackcolor;
            if ( StringUtil.StrCmp(subGridresumenpendiente_historico_motivorechazo_Class, "") != 0 )
            {
               subGridresumenpendiente_historico_motivorechazo_Linesclass = subGridresumenpendiente_historico_motivorechazo_Class+"Uniform";
            }
         }
         else if ( subGridresumenpendiente_historico_motivorechazo_Backcolorstyle == 2 )
         {
            subGridresumenpendiente_historico_motivorechazo_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridresumenpendiente_historico_motivorechazo_Class, "") != 0 )
            {
               subGridresumenpendiente_historico_motivorechazo_Linesclass = subGridresumenpendiente_historico_motivorechazo_Class+"Odd";
            }
            subGridresumenpendiente_historico_motivorechazo_Backcolor = 0xFFFFFF;
         }
         else if ( subGridresumenpendiente_historico_motivorechazo_Backcolorstyle == 3 )
         {
            subGridresumenpendiente_historico_motivorechazo_Backstyle = 1;
            if ( nGXsfl_121_idx % 2 == 0 )
            {
               subGridresumenpendiente_historico_motivorechazo_Backcolor = 0x0;
               if ( StringUtil.StrCmp(subGridresumenpendiente_historico_motivorechazo_Class, "") != 0 )
               {
                  subGridresumenpendiente_historico_motivorechazo_Linesclass = subGridresumenpendiente_historico_motivorechazo_Class+"Even";
               }
            }
            else
            {
               subGridresumenpendiente_historico_motivorechazo_Backcolor = 0xFFFFFF;
               if ( StringUtil.StrCmp(subGridresumenpendiente_historico_motivorechazo_Class, "") != 0 )
               {
                  subGridresumenpendiente_historico_motivorechazo_Linesclass = subGridresumenpendiente_historico_motivorechazo_Class+"Odd";
               }
            }
         }
         // On change, each edit sets both its own nIsMod_36 flag and the parent's nIsMod_35 flag
         // to 1, so an edit inside a reason row also marks its historico row as modified. Focus
         // events carry the row suffix and grid 121.
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_36_"+sGXsfl_121_idx+"',1);gx.fn.setControlValue('nIsMod_35_"+sGXsfl_66_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 122,'',false,'"+sGXsfl_121_idx+"',121)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Values are right-trimmed before display. This edit and the ResumenGlosa edit below
         // differ in control name, value, the numbers 122 and 123 passed to the focus and blur
         // handlers, and a few size arguments.
         Gridresumenpendiente_historico_motivorechazoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtResumenMotivo_Internalname,StringUtil.RTrim( A219ResumenMotivo),"",TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(122);\"","","","","","",edtResumenMotivo_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtResumenMotivo_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)121,(short)1,(short)-1,(short)-1,true,"","left"});
         TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_36_"+sGXsfl_121_idx+"',1);gx.fn.setControlValue('nIsMod_35_"+sGXsfl_66_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 123,'',false,'"+sGXsfl_121_idx+"',121)\"";
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Gridresumenpendiente_historico_motivorechazoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtResumenGlosa_Internalname,StringUtil.RTrim( A220ResumenGlosa),"",TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(123);\"","","","","","",edtResumenGlosa_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtResumenGlosa_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)500,(short)0,(short)0,(short)121,(short)1,(short)-1,(short)-1,true,"","left"});
         // Hidden fields written between this call and the later call with null are emitted while
         // this row is marked as being sent.
         context.httpAjaxContext.ajax_sending_grid_row(Gridresumenpendiente_historico_motivorechazoRow);
         // Every hidden name here except vMODE is read back by ReadRow0A36, so renaming one side
         // breaks the round trip. Numbers are written with NToC, and the date with DToC using '/'
         // as separator.
         GXCCtl = "Z219ResumenMotivo_"+sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z219ResumenMotivo));
         GXCCtl = "Z220ResumenGlosa_"+sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z220ResumenGlosa));
         GXCCtl = "nRcdDeleted_36_"+sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdDeleted_36, 4, 0, ",", "")));
         GXCCtl = "nRcdExists_36_"+sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nRcdExists_36, 4, 0, ",", "")));
         GXCCtl = "nIsMod_36_"+sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( nIsMod_36, 4, 0, ",", "")));
         GXCCtl = "vMODE_"+sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vEMPRESAID_"+sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( AV7EmpresaId, 18, 0, ",", "")));
         GXCCtl = "vRESUMENPENDIENTEFECHA_"+sGXsfl_121_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( AV8ResumenPendienteFecha, 0, "/"));
         // Enabled flags are written with '.' as decimal separator and become the source of
         // ReadRow0A36's enabled states.
         GxWebStd.gx_hidden_field( context, "RESUMENMOTIVO_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenMotivo_Enabled, 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "RESUMENGLOSA_"+sGXsfl_121_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( edtResumenGlosa_Enabled, 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row joins the container only after its hidden fields are written.
         Gridresumenpendiente_historico_motivorechazoContainer.AddRow(Gridresumenpendiente_historico_motivorechazoRow);
      }

      /// <summary>
      /// Reads the next posted reason row, mirroring SendRow0A36. It uses the same suffix rule,
      /// then reads the enabled flags, the edited values without checks, the Z values and the
      /// row-state flags.
      /// </summary>
      protected void ReadRow0A36( )
      {
         nGXsfl_121_idx = (short)(nGXsfl_121_idx+1);
         sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_121_idx, 4, 0)), 4, "0") + sGXsfl_66_idx;
         edtResumenMotivo_Internalname = "RESUMENMOTIVO_"+sGXsfl_121_idx;
         edtResumenGlosa_Internalname = "RESUMENGLOSA_"+sGXsfl_121_idx;
         edtResumenMotivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESUMENMOTIVO_"+sGXsfl_121_idx+"Enabled"), ",", "."));
         edtResumenGlosa_Enabled = (int)(context.localUtil.CToN( cgiGet( "RESUMENGLOSA_"+sGXsfl_121_idx+"Enabled"), ",", "."));
         A219ResumenMotivo = cgiGet( edtResumenMotivo_Internalname);
         A220ResumenGlosa = cgiGet( edtResumenGlosa_Internalname);
         GXCCtl = "Z219ResumenMotivo_"+sGXsfl_121_idx;
         Z219ResumenMotivo = cgiGet( GXCCtl);
         GXCCtl = "Z220ResumenGlosa_"+sGXsfl_121_idx;
         Z220ResumenGlosa = cgiGet( GXCCtl);
         GXCCtl = "nRcdDeleted_36_"+sGXsfl_121_idx;
         nRcdDeleted_36 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_36_"+sGXsfl_121_idx;
         nRcdExists_36 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_36_"+sGXsfl_121_idx;
         nIsMod_36 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // As in ReadRow0A35, the page variables AV7EmpresaId and AV8ResumenPendienteFecha are
         // overwritten with this row's copies.
         GXCCtl = "vEMPRESAID_"+sGXsfl_121_idx;
         AV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "vRESUMENPENDIENTEFECHA_"+sGXsfl_121_idx;
         AV8ResumenPendienteFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
      }

      /// <summary>
      /// Records the current Enabled values of the ResumenMotivo and sequence edits in the def
      /// fields.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtResumenMotivo_Enabled = edtResumenMotivo_Enabled;
         defedtResumenHisoricoSecuencia_Enabled = edtResumenHisoricoSecuencia_Enabled;
      }

   }

}
