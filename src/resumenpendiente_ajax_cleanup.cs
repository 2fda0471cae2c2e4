/*
 * Serves the page's asynchronous requests and its teardown. Two row renderers emit freshly built
 * rows, one for the historico grid and one for the reason grid nested inside each historico row.
 * For each row they run the standalone setup, rebuild the state combo and checkbox and send the
 * row, and at the end they write the grid container to the response as JavaScript source.
 * Valid_Empresaid looks up the posted company with statement 30 and answers with the message list
 * as JSON. cleanup flushes output, closes the cursors the page may leave open, and closes
 * connections only when the page runs as main.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Data.NTier;
using GeneXus.Data;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class resumenpendiente : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Renders historico rows from index nGXsfl_66_idx through nRC_Grid1 inclusive, in insert
      /// mode; starting at 3 with a count of 5, it emits rows 3, 4 and 5. The suffix sGXsfl_66_idx
      /// must already match the starting index, since the first row's control names are built from
      /// it before the loop.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_66_idx ,
                                       string sGXsfl_66_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Insert mode is set before the standalone routines run and is also assigned on the
         // client, so those routines run in insert mode and the client's Gx_mode matches.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // Each control name takes the row's four-digit suffix so that controls of different rows
         // get distinct names. The same list is rebuilt at the end of the loop for the following
         // row.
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
         while ( nGXsfl_66_idx <= nRC_Grid1 )
         {
            // The page-level standalone routines run before the historico-level ones, in that
            // order, for every row.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0A35( ) ;
            standaloneModal0A35( ) ;
            // The combo and checkbox are renamed to this row's control names, and their items are
            // set again before the row is sent.
            GXCCtl = "RESUMENHISTORICOESTADO_" + sGXsfl_66_idx;
            cmbResumenHistoricoEstado.Name = GXCCtl;
            cmbResumenHistoricoEstado.WebTags = "";
            cmbResumenHistoricoEstado.addItem("AR", "Aceptado", 0);
            cmbResumenHistoricoEstado.addItem("BR", "Rechazado", 0);
            cmbResumenHistoricoEstado.addItem("FC", "Falla Consulta", 0);
            cmbResumenHistoricoEstado.addItem("DR", "Procesado", 0);
            cmbResumenHistoricoEstado.addItem("FR", "En Gestion", 0);
            cmbResumenHistoricoEstado.addItem("PE", "Pendiente Envio", 0);
            if ( cmbResumenHistoricoEstado.ItemCount > 0 )
            {
               // With the items in place, the current state value is passed through getValidValue
               // and its null flag is cleared.
               A217ResumenHistoricoEstado = cmbResumenHistoricoEstado.getValidValue(A217ResumenHistoricoEstado);
               n217ResumenHistoricoEstado = false;
            }
            GXCCtl = "RESUMENHISTORICOSINCRONIZADO_" + sGXsfl_66_idx;
            chkResumenHistoricoSincronizado.Name = GXCCtl;
            chkResumenHistoricoSincronizado.WebTags = "";
            chkResumenHistoricoSincronizado.Caption = "";
            chkResumenHistoricoSincronizado.CheckedValue = "false";
            dynload_actions( ) ;
            // SendRow0A35 builds Grid1Row, and the nested reason grid container is then attached
            // to that row, so these two calls must stay in this order.
            SendRow0A35( ) ;
            Grid1Row.AddGrid("Gridresumenpendiente_historico_motivorechazo", Gridresumenpendiente_historico_motivorechazoContainer);
            nGXsfl_66_idx = (short)(nGXsfl_66_idx+1);
            // The suffix is the index padded with zeros to four digits; for example, 7 gives
            // "0007".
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
         }
         // Only after all rows are added is the whole historico grid serialized into the response.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
         /* End function gxnrGrid1_newrow */
      }

      /// <summary>
      /// Renders reason rows from nGXsfl_121_idx through the given count inclusive, nested in the
      /// historico row whose suffix is sGXsfl_66_idx. For each row it runs the page, historico and
      /// reason standalone routines, in that order.
      /// </summary>
      protected void gxnrGridresumenpendiente_historico_motivorechazo_newrow( short nRC_Gridresumenpendiente_historico_motivorechazo ,
                                                                              short nGXsfl_121_idx ,
                                                                              string sGXsfl_121_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         edtResumenMotivo_Internalname = "RESUMENMOTIVO_"+sGXsfl_121_idx;
         edtResumenGlosa_Internalname = "RESUMENGLOSA_"+sGXsfl_121_idx;
         while ( nGXsfl_121_idx <= nRC_Gridresumenpendiente_historico_motivorechazo )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0A35( ) ;
            standaloneModal0A35( ) ;
            standaloneNotModal0A36( ) ;
            standaloneModal0A36( ) ;
            // The combo and checkbox keep the parent historico row's names here, since
            // sGXsfl_66_idx does not change inside this loop.
            GXCCtl = "RESUMENHISTORICOESTADO_" + sGXsfl_66_idx;
            cmbResumenHistoricoEstado.Name = GXCCtl;
            cmbResumenHistoricoEstado.WebTags = "";
            cmbResumenHistoricoEstado.addItem("AR", "Aceptado", 0);
            cmbResumenHistoricoEstado.addItem("BR", "Rechazado", 0);
            cmbResumenHistoricoEstado.addItem("FC", "Falla Consulta", 0);
            cmbResumenHistoricoEstado.addItem("DR", "Procesado", 0);
            cmbResumenHistoricoEstado.addItem("FR", "En Gestion", 0);
            cmbResumenHistoricoEstado.addItem("PE", "Pendiente Envio", 0);
            if ( cmbResumenHistoricoEstado.ItemCount > 0 )
            {
               A217ResumenHistoricoEstado = cmbResumenHistoricoEstado.getValidValue(A217ResumenHistoricoEstado);
               n217ResumenHistoricoEstado = false;
            }
            GXCCtl = "RESUMENHISTORICOSINCRONIZADO_" + sGXsfl_66_idx;
            chkResumenHistoricoSincronizado.Name = GXCCtl;
            chkResumenHistoricoSincronizado.WebTags = "";
            chkResumenHistoricoSincronizado.Caption = "";
            chkResumenHistoricoSincronizado.CheckedValue = "false";
            dynload_actions( ) ;
            SendRow0A36( ) ;
            nGXsfl_121_idx = (short)(nGXsfl_121_idx+1);
            // A reason row's suffix is its own four-digit index followed by the parent's suffix.
            // For example, reason row 2 under historico row 3 gives "00020003", which keeps names
            // unique across all nested grids.
            sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_121_idx, 4, 0)), 4, "0")+sGXsfl_66_idx;
            edtResumenMotivo_Internalname = "RESUMENMOTIVO_"+sGXsfl_121_idx;
            edtResumenGlosa_Internalname = "RESUMENGLOSA_"+sGXsfl_121_idx;
         }
         context.GX_webresponse.AddString(Gridresumenpendiente_historico_motivorechazoContainer.ToJavascriptSource());
         /* End function gxnrGridresumenpendiente_historico_motivorechazo_newrow */
      }

      /// <summary>
      /// Validates a posted company id. Statement 30 selects the Empresa row, and status 101 is
      /// taken as no row found; that case queues a ForeignKeyNotFound error on EMPRESAID, sets
      /// AnyError and moves focus to the company field. The cursor is closed on both paths so it
      /// can be executed again.
      /// </summary>
      public void Valid_Empresaid( long GX_Parm1 )
      {
         A1EmpresaId = GX_Parm1;
         pr_default.execute(30, new Object[] {A1EmpresaId});
         if ( (pr_default.getStatus(30) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.", "ForeignKeyNotFound", 1, "EMPRESAID");
            AnyError = 1;
            GX_FocusControl = edtEmpresaId_Internalname;
         }
         pr_default.close(30);
         dynload_actions( ) ;
         // The reply is the message list, as JavaScript source, wrapped in a JSON string and sent
         // with the JSON content type. When the company exists, this check adds no error to the
         // list.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType( "application/json");
      }

      public void cleanup( )
      {
         // Pending output is flushed before the cursors are closed. Connections are closed only
         // when this page is the main program; otherwise a caller's connections stay open.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes statements 29, 23, 17, 11, 10 and 30, which are T000A31, T000A25, T000A19, T000A13,
      /// T000A12 and T000A32: the row-listing, key-stepping and company-lookup selects.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(29);
         pr_default.close(23);
         pr_default.close(17);
         pr_default.close(11);
         pr_default.close(10);
         pr_default.close(30);
      }

   }

}
