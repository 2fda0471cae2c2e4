/*
 * Renders and initializes a data-entry page for a pending summary keyed by a company id and a
 * date. The page nests a free-style grid of history rows, and each history row holds its own grid
 * of motive and gloss rows. RenderHtmlOpenForm writes the head, the body and the opening of the
 * form. RenderHtmlCloseForm then writes hidden fields with the Z-prefixed old values, the mode and
 * a history row number before it closes the form. On the next post, ConfirmValues0A0 moves each
 * row's ZT_-prefixed posted values under their Z names, and the InitAll and InitializeNonKey
 * methods reset each level's attributes.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Http;
using System.Web.Services;
namespace GeneXus.Programs {
   public partial class resumenpendiente : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Grid-row control names end in a four-digit, zero-padded row number. A nested row puts its
      /// own number in front of the outer row's suffix, so inner row 2 of history row 5 becomes
      /// "00020005". For each row, the value posted as "ZT_Z&lt;attribute&gt;_&lt;suffix&gt;" is
      /// copied into the post value "Z&lt;attribute&gt;_&lt;suffix&gt;" and the ZT_ entry is
      /// deleted. The nested grid is walked first, using whatever outer suffix is current on entry,
      /// and the history grid is walked second.
      /// </summary>
      protected void ConfirmValues0A0( )
      {
         nGXsfl_121_idx = 0;
         // Str(n, 4, 0) gives a right-aligned four-character number, LTrim drops the spaces and
         // PadL refills to four with zeros, so 7 becomes "0007".
         sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_121_idx, 4, 0)), 4, "0") + sGXsfl_66_idx;
         edtResumenMotivo_Internalname = "RESUMENMOTIVO_"+sGXsfl_121_idx;
         edtResumenGlosa_Internalname = "RESUMENGLOSA_"+sGXsfl_121_idx;
         // The index is raised before use, so rows 1 through the count are handled. With a count
         // of 3, rows 1, 2 and 3 are handled; with 0, nothing is moved. The names built above for
         // index 0 never have values moved.
         while ( nGXsfl_121_idx < nRC_Gridresumenpendiente_historico_motivorechazo )
         {
            // The cast is needed because the index field is a short and the addition yields an
            // int.
            nGXsfl_121_idx = (short)(nGXsfl_121_idx+1);
            sGXsfl_121_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_121_idx, 4, 0)), 4, "0") + sGXsfl_66_idx;
            edtResumenMotivo_Internalname = "RESUMENMOTIVO_"+sGXsfl_121_idx;
            edtResumenGlosa_Internalname = "RESUMENGLOSA_"+sGXsfl_121_idx;
            // The old motive and gloss values of this nested row come from the ZT_ names and are
            // stored under the Z names that later reads use.
            ChangePostValue( "Z219ResumenMotivo_"+sGXsfl_121_idx, cgiGet( "ZT_Z219ResumenMotivo_"+sGXsfl_121_idx)) ;
            // Deleting the ZT_ entry leaves only the Z-named copy of the old value in the post
            // data.
            DeletePostValue( "ZT_Z219ResumenMotivo_"+sGXsfl_121_idx);
            ChangePostValue( "Z220ResumenGlosa_"+sGXsfl_121_idx, cgiGet( "ZT_Z220ResumenGlosa_"+sGXsfl_121_idx)) ;
            DeletePostValue( "ZT_Z220ResumenGlosa_"+sGXsfl_121_idx);
         }
         // The outer index and suffix are reset only here, after the nested loop has finished. The
         // nested rows above were therefore named with the outer suffix that held on entry.
         nGXsfl_66_idx = 0;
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
         // Runs once per history row, from 1 to nRC_Grid1. All row control names are rebuilt on
         // each pass, so after the loop the name fields hold the names of the last row handled.
         while ( nGXsfl_66_idx < nRC_Grid1 )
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
            // Old values are moved for six history attributes: 215, 217, 218, 230, 490 and 492.
            // ResumenHistoricoXML, ResumenHistoricoWSRespuesta and ResumenHistoricoWSRespuestaCon
            // get no such copy here.
            ChangePostValue( "Z215ResumenHisoricoSecuencia_"+sGXsfl_66_idx, cgiGet( "ZT_Z215ResumenHisoricoSecuencia_"+sGXsfl_66_idx)) ;
            DeletePostValue( "ZT_Z215ResumenHisoricoSecuencia_"+sGXsfl_66_idx);
            ChangePostValue( "Z217ResumenHistoricoEstado_"+sGXsfl_66_idx, cgiGet( "ZT_Z217ResumenHistoricoEstado_"+sGXsfl_66_idx)) ;
            DeletePostValue( "ZT_Z217ResumenHistoricoEstado_"+sGXsfl_66_idx);
            ChangePostValue( "Z218ResumenHistoricoEnviadoDgi_"+sGXsfl_66_idx, cgiGet( "ZT_Z218ResumenHistoricoEnviadoDgi_"+sGXsfl_66_idx)) ;
            DeletePostValue( "ZT_Z218ResumenHistoricoEnviadoDgi_"+sGXsfl_66_idx);
            ChangePostValue( "Z230ResumenHistoricoWSError_"+sGXsfl_66_idx, cgiGet( "ZT_Z230ResumenHistoricoWSError_"+sGXsfl_66_idx)) ;
            DeletePostValue( "ZT_Z230ResumenHistoricoWSError_"+sGXsfl_66_idx);
            ChangePostValue( "Z490ResumenHistoricoWSFechaInvoca_"+sGXsfl_66_idx, cgiGet( "ZT_Z490ResumenHistoricoWSFechaInvoca_"+sGXsfl_66_idx)) ;
            DeletePostValue( "ZT_Z490ResumenHistoricoWSFechaInvoca_"+sGXsfl_66_idx);
            ChangePostValue( "Z492ResumenHistoricoSincronizado_"+sGXsfl_66_idx, cgiGet( "ZT_Z492ResumenHistoricoSincronizado_"+sGXsfl_66_idx)) ;
            DeletePostValue( "ZT_Z492ResumenHistoricoSincronizado_"+sGXsfl_66_idx);
         }
      }

      public override void RenderHtmlHeaders( )
      {
         // Emits the page's header block from the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      public override void RenderHtmlOpenForm( )
      {
         // Writes the whole document head (title, optional base tag, styles and scripts) before it
         // opens the body and MAINFORM. This must come before the content is drawn and before
         // RenderHtmlCloseForm closes the form.
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base tag is written only when sDynURL is non-empty, so relative URLs on the page
         // resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Page style sheets and the scripts listed in Form.Jscriptsrc are added first, then the
         // master page's styles.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Smart devices get their own set of SD script files in place of gxgral.js. Both branches
         // load the time zone script and the configuration script.
         if ( ! context.isSmartDevice( ) )
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?201782412342560");
         }
         else
         {
            context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxapiSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfxSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxhtmlSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxtypesSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxpopupSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxfrmutlSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgridSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("JavaScripTableSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("rijndaelSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxgralSD.js", "?" + context.GetBuildNumber( 80183));
            context.AddJavascriptSource("gxcfg.js", "?" + context.GetBuildNumber( 80183));
         }
         // The three calendar scripts are added for both kinds of device, after the
         // device-specific ones.
         context.AddJavascriptSource("calendar.js", "?" + context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-setup.js", "?" + context.GetBuildNumber( 80183));
         context.AddJavascriptSource("calendar-es.js", "?" + context.GetBuildNumber( 80183));
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess holds the key handlers that the body tag receives at the end of its style
         // attribute. All three key events are routed to the client-side gx.evt handlers.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
         context.WriteHtmlText( "<body") ;
         // The body starts fully transparent, and its background color comes from Form.Backcolor.
         // The style attribute opened here stays open until the closing quote written together
         // with FormProcess.
         context.WriteHtmlText( " class=\"Form\"" + "  style=\"-moz-opacity:0;opacity:0;" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";") ;
         // A background image is added only when Form.Background is not blank after trailing
         // spaces are removed. initialize_properties sets it to "", which skips this step.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")") ;
         }
         context.WriteHtmlText( "\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page with the mode, company id and date as comma-separated,
         // URL-encoded parameters. This is the same string GetSelfLink builds; for company 12 it
         // reads "?<mode>,12,<date>". If client validation throws, onsubmit returns true and the
         // post goes ahead.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\"" + formatLink("resumenpendiente.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode("" +AV7EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV8ResumenPendienteFecha)) +"\">") ;
         // The three event hidden fields are written empty when the form opens.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         // Writes the state the next post depends on; every hidden field must come before the
         // closing form tag below. The Z values are the summary's old values. The company id is
         // formatted to up to 18 digits with no decimals, and LTrim removes the padding, so 12
         // becomes "12".
         GxWebStd.gx_hidden_field( context, "Z1EmpresaId", StringUtil.LTrim( StringUtil.NToC( Z1EmpresaId, 18, 0, ",", "")));
         // Dates are written with "/" as the separator, both for the old date and for the page's
         // date parameter.
         GxWebStd.gx_hidden_field( context, "Z212ResumenPendienteFecha", context.localUtil.DToC( Z212ResumenPendienteFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z213ResumenPendienteGenerar", StringUtil.LTrim( StringUtil.NToC( Z213ResumenPendienteGenerar, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z214ResumenPendienteSecuencia", StringUtil.LTrim( StringUtil.NToC( Z214ResumenPendienteSecuencia, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z355ResumenPendienteErrorAlGenerar", StringUtil.RTrim( Z355ResumenPendienteErrorAlGenerar));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( IsConfirmed, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( IsModified, 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The field is named nRC_Grid1 but holds nGXsfl_66_idx, the current history row index
         // after drawing. This is the same name as the count that bounds the history loop in
         // ConfirmValues0A0.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( nGXsfl_66_idx, 4, 0, ",", "")));
         // vEMPRESAID and vRESUMENPENDIENTEFECHA carry the page parameters AV7EmpresaId and
         // AV8ResumenPendienteFecha, the same values placed in the form's action URL.
         GxWebStd.gx_hidden_field( context, "vEMPRESAID", StringUtil.LTrim( StringUtil.NToC( AV7EmpresaId, 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vRESUMENPENDIENTEFECHA", context.localUtil.DToC( AV8ResumenPendienteFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV13Pgmname));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The encryption key, component objects, server commands and state are all sent inside
         // the form, in this order, before it is closed.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // The message, decimal and page scripts are added only after the form has been closed.
         include_jscripts( ) ;
      }

      public override short ExecuteStartEvent( )
      {
         // Runs the standalone startup, then returns 1 when the request is an ajax call and 0
         // otherwise. The result is also kept in gxajaxcallmode.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         Draw();
      }

      public override void DispatchEvents( )
      {
         Process();
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override string GetPgmname( )
      {
         return "ResumenPendiente" ;
      }

      public override string GetPgmdesc( )
      {
         return "Resumen Pendiente" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds the same mode, company id and date URL as the form action, with the date
         // formatted through FormatDateParm. A link to this page and the form's post target
         // therefore agree.
         return formatLink("resumenpendiente.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode("" +AV7EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV8ResumenPendienteFecha)) ;
      }

      protected void InitializeNonKey0A34( )
      {
         // Clears the summary's non-key attributes to zero or empty and pushes each new value into
         // the ajax response. This lets the client show the cleared fields.
         A213ResumenPendienteGenerar = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213ResumenPendienteGenerar", StringUtil.LTrim( StringUtil.Str( A213ResumenPendienteGenerar, 4, 0)));
         A214ResumenPendienteSecuencia = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A214ResumenPendienteSecuencia", StringUtil.LTrim( StringUtil.Str( A214ResumenPendienteSecuencia, 4, 0)));
         A355ResumenPendienteErrorAlGenerar = "";
         // The null flag is first set false and then recomputed from whether the value is blank.
         // Because A355 was just set to "", RTrim returns "" and the flag ends up true.
         n355ResumenPendienteErrorAlGenerar = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A355ResumenPendienteErrorAlGenerar", A355ResumenPendienteErrorAlGenerar);
         n355ResumenPendienteErrorAlGenerar = String.IsNullOrEmpty(StringUtil.RTrim( A355ResumenPendienteErrorAlGenerar));
      }

      protected void InitAll0A34( )
      {
         // The key attributes are reset before the non-key ones. The MinValue date is sent to the
         // client formatted with the picture "99/99/99".
         A1EmpresaId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
         A212ResumenPendienteFecha = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212ResumenPendienteFecha", context.localUtil.Format(A212ResumenPendienteFecha, "99/99/99"));
         InitializeNonKey0A34( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      protected void InitializeNonKey0A35( )
      {
         // Resets the history level's non-key attributes. Unlike InitializeNonKey0A34, nothing is
         // pushed to the ajax response, and every null flag here is left false.
         A216ResumenHistoricoXML = "";
         A217ResumenHistoricoEstado = "";
         n217ResumenHistoricoEstado = false;
         A218ResumenHistoricoEnviadoDgi = 0;
         A230ResumenHistoricoWSError = "";
         A260ResumenHistoricoWSRespuesta = "";
         A409ResumenHistoricoWSRespuestaCon = "";
         A490ResumenHistoricoWSFechaInvoca = DateTime.MinValue;
         n490ResumenHistoricoWSFechaInvoca = false;
         A492ResumenHistoricoSincronizado = false;
         n492ResumenHistoricoSincronizado = false;
      }

      protected void InitAll0A35( )
      {
         // Clears the history row's sequence key, then its non-key attributes.
         A215ResumenHisoricoSecuencia = 0;
         InitializeNonKey0A35( ) ;
      }

      protected void StandaloneModalInsert0A35( )
      {
      }

      protected void InitializeNonKey0A36( )
      {
         // The motive level has a single non-key attribute, the gloss.
         A220ResumenGlosa = "";
      }

      protected void InitAll0A36( )
      {
         // Clears the motive key first, then the gloss through InitializeNonKey0A36.
         A219ResumenMotivo = "";
         InitializeNonKey0A36( ) ;
      }

      protected void StandaloneModalInsert0A36( )
      {
      }

      protected void define_styles( )
      {
         // Adds the calendar style sheet and a theme style sheet named after the current theme
         // plus ".css", then every script in Form.Jscriptsrc.
         AddStyleSheetFile("calendar-system.css", "?1346380");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?184496");
         // The collection is read 1-based, up to and including Count; an empty collection adds no
         // scripts.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?201782412342585");
            idxLst = idxLst+1;
         }
      }

      protected void include_jscripts( )
      {
         // Called from RenderHtmlCloseForm after the form tag is closed, so these three scripts
         // follow the form in the page.
         context.AddJavascriptSource("messages.spa.js", "?" + context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxdec.js", "?" + context.GetBuildNumber( 80183));
         context.AddJavascriptSource("resumenpendiente.js", "?201782412342586");
      }

      protected void init_level_properties35( )
      {
         // Restores the history sequence field's enabled state from its default before a history
         // row is processed.
         edtResumenHisoricoSecuencia_Enabled = defedtResumenHisoricoSecuencia_Enabled;
      }

      protected void init_level_properties36( )
      {
         // Restores the motive field's enabled state from its default, the same way as for history
         // rows.
         edtResumenMotivo_Enabled = defedtResumenMotivo_Enabled;
      }

      protected void init_default_properties( )
      {
         // Sets fixed internal names for the toolbar, the top-level fields, the tables and the
         // buttons. Grid-row controls get row-suffixed names elsewhere, for example in
         // ConfirmValues0A0.
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockempresaid_Internalname = "TEXTBLOCKEMPRESAID";
         edtEmpresaId_Internalname = "EMPRESAID";
         lblTextblockresumenpendientefecha_Internalname = "TEXTBLOCKRESUMENPENDIENTEFECHA";
         edtResumenPendienteFecha_Internalname = "RESUMENPENDIENTEFECHA";
         lblTextblockresumenpendientegenerar_Internalname = "TEXTBLOCKRESUMENPENDIENTEGENERAR";
         edtResumenPendienteGenerar_Internalname = "RESUMENPENDIENTEGENERAR";
         lblTextblockresumenpendientesecuencia_Internalname = "TEXTBLOCKRESUMENPENDIENTESECUENCIA";
         edtResumenPendienteSecuencia_Internalname = "RESUMENPENDIENTESECUENCIA";
         lblTextblockresumenpendienteerroralgenerar_Internalname = "TEXTBLOCKRESUMENPENDIENTEERRORALGENERAR";
         edtResumenPendienteErrorAlGenerar_Internalname = "RESUMENPENDIENTEERRORALGENERAR";
         lblTitlehistorico_Internalname = "TITLEHISTORICO";
         tblTable3_Internalname = "TABLE3";
         tblTable5_Internalname = "TABLE5";
         tblTable4_Internalname = "TABLE4";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         imgprompt_1_Internalname = "PROMPT_1";
         // The nested grid's name takes the current history-row suffix, so its value depends on
         // sGXsfl_66_idx at the time of the call.
         subGridresumenpendiente_historico_motivorechazo_Internalname = "GRIDRESUMENPENDIENTE_HISTORICO_MOTIVORECHAZO_"+sGXsfl_66_idx;
         subGrid1_Internalname = "GRID1";
      }

      public override void initialize_properties( )
      {
         // Internal names are assigned first; the captions, flags and styles follow. A value of 1
         // marks a control as enabled or visible.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         // 0xffffff is white in RGB; RenderHtmlOpenForm writes it as the body's background color.
         Form.Backcolor = 0xffffff;
         Form.Caption = "Resumen Pendiente";
         edtResumenGlosa_Jsonclick = "";
         edtResumenMotivo_Jsonclick = "";
         subGridresumenpendiente_historico_motivorechazo_Class = "Grid";
         subGridresumenpendiente_historico_motivorechazo_Allowcollapsing = 0;
         subGridresumenpendiente_historico_motivorechazo_Allowselection = 0;
         subGridresumenpendiente_historico_motivorechazo_Backcolorstyle = 2;
         edtResumenHistoricoWSFechaInvoca_Jsonclick = "";
         edtResumenHistoricoEnviadoDgi_Jsonclick = "";
         cmbResumenHistoricoEstado_Jsonclick = "";
         edtResumenHisoricoSecuencia_Jsonclick = "";
         // The history grid uses the "FreeStyleGrid" class, while the nested motive grid uses
         // "Grid".
         subGrid1_Class = "FreeStyleGrid";
         edtResumenGlosa_Enabled = 1;
         edtResumenMotivo_Enabled = 1;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         // The captions set here are the label texts shown beside each history field and above the
         // motive grid.
         lblTitlemotivorechazo_Caption = "Motivo Rechazo";
         subGrid1_Allowcollapsing = 0;
         chkResumenHistoricoSincronizado.Enabled = 1;
         lblTextblockresumenhistoricosincronizado_Caption = "Historico Sincronizado";
         edtResumenHistoricoWSFechaInvoca_Enabled = 1;
         lblTextblockresumenhistoricowsfechainvoca_Caption = "WSFecha Invoca";
         edtResumenHistoricoWSRespuestaCon_Enabled = 1;
         lblTextblockresumenhistoricowsrespuestaconsulta_Caption = "WSRespuesta Consulta";
         edtResumenHistoricoWSRespuesta_Enabled = 1;
         lblTextblockresumenhistoricowsrespuesta_Caption = "Historico WSRespuesta";
         edtResumenHistoricoWSError_Enabled = 1;
         lblTextblockresumenhistoricowserror_Caption = "Historico WSError";
         edtResumenHistoricoEnviadoDgi_Enabled = 1;
         lblTextblockresumenhistoricoenviadodgi_Caption = "Enviado Dgi";
         cmbResumenHistoricoEstado.Enabled = 1;
         lblTextblockresumenhistoricoestado_Caption = "Historico Estado";
         edtResumenHistoricoXML_Enabled = 1;
         lblTextblockresumenhistoricoxml_Caption = "Historico XML";
         edtResumenHisoricoSecuencia_Enabled = 1;
         lblTextblockresumenhisoricosecuencia_Caption = "Hisorico Secuencia";
         subGrid1_Borderwidth = 1;
         subGrid1_Backcolorstyle = 0;
         edtResumenPendienteErrorAlGenerar_Enabled = 1;
         edtResumenPendienteSecuencia_Jsonclick = "";
         edtResumenPendienteSecuencia_Enabled = 1;
         edtResumenPendienteGenerar_Jsonclick = "";
         edtResumenPendienteGenerar_Enabled = 1;
         edtResumenPendienteFecha_Jsonclick = "";
         edtResumenPendienteFecha_Enabled = 1;
         imgprompt_1_Visible = 1;
         imgprompt_1_Link = "";
         edtEmpresaId_Jsonclick = "";
         edtEmpresaId_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

   }

}
