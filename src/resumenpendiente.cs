/*
 * Serves the web page for one pending summary, keyed by a company id and a date, with one grid of
 * history entries (row index sGXsfl_66_idx) and one grid of rejection reasons (row index
 * sGXsfl_121_idx). A host either builds the page with its own context and calls execute, which
 * stores the mode and both keys before running the web request, or shares a caller's context
 * through the second constructor. INITTRN reads the first request parameter and branches on it:
 * the ajax calls (dynamic call, company load, new grid row) are checked, served and end the
 * method, while event calls and plain requests carry on to read the mode, company id and date from
 * the next parameters. After that it makes sure the session cookie exists, derives GXKey from it,
 * sets up the per-row status combo and sync checkbox, and sets the page meta data and initial
 * focus. GxWebError ties the steps together: INITTRN sets it when a request fails validation, and
 * INITENV stops early once it is set.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.Services;
using System.Xml.Serialization;

using System.Web.SessionState;
namespace GeneXus.Programs {
public partial class resumenpendiente : GXDataArea  ,System.Web.SessionState.IRequiresSessionState{
		/// <summary>
		/// Error flag for the request; starts at 0, INITTRN sets it to 1 when a request fails
		/// IsValidAjaxCall, and INITENV returns at once while it is non-zero.
		/// </summary>
		private short GxWebError =0 ;
		/// <summary>
		/// Row count for the rejection reason grid, read from a new-row ajax request and handed to
		/// its new-row handler.
		/// </summary>
		private short nRC_Gridresumenpendiente_historico_motivorechazo ;
		/// <summary>
		/// Row count for the history grid, read from a new-row ajax request and handed to
		/// gxnrGrid1_newrow.
		/// </summary>
		private short nRC_Grid1 ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private int trnEnded ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private long wcpOAV7EmpresaId ;
		/// <summary>
		/// Company id read by the company load ajax call in INITTRN; it is echoed to the ajax
		/// response before gxLoad_11 receives it.
		/// </summary>
		private long A1EmpresaId ;
		/// <summary>
		/// Company key of the page: set by execute, or by INITTRN from the request unless the first
		/// parameter is "viewer".
		/// </summary>
		private long AV7EmpresaId ;
		private long Z1EmpresaId ;
		private short A213ResumenPendienteGenerar ;
		private short A214ResumenPendienteSecuencia ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Borderwidth ;
		private short A215ResumenHisoricoSecuencia ;
		private short A218ResumenHistoricoEnviadoDgi ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		private short nBlankRcdCount35 ;
		private short nRcdExists_35 ;
		private short RcdFound35 ;
		private short nIsMod_35 ;
		private short nBlankRcdUsr35 ;
		private short Z213ResumenPendienteGenerar ;
		private short Z214ResumenPendienteSecuencia ;
		private short RcdFound34 ;
		private short nRcdDeleted_36 ;
		private short nRcdExists_36 ;
		private short nIsMod_36 ;
		private short RcdFound36 ;
		private short nRcdDeleted_35 ;
		private short Z215ResumenHisoricoSecuencia ;
		private short Z218ResumenHistoricoEnviadoDgi ;
		private short GX_JID ;
		private short Gx_BScreen ;
		private short subGrid1_Backstyle ;
		private short subGridresumenpendiente_historico_motivorechazo_Backcolorstyle ;
		private short subGridresumenpendiente_historico_motivorechazo_Allowselection ;
		private short subGridresumenpendiente_historico_motivorechazo_Allowhovering ;
		private short subGridresumenpendiente_historico_motivorechazo_Allowcollapsing ;
		private short subGridresumenpendiente_historico_motivorechazo_Collapsed ;
		private short nBlankRcdCount36 ;
		private short nBlankRcdUsr36 ;
		private short subGridresumenpendiente_historico_motivorechazo_Backstyle ;
		private short gxajaxcallmode ;
		private short wbTemp ;
		private int edtEmpresaId_Enabled ;
		private int imgprompt_1_Visible ;
		private int edtResumenPendienteFecha_Enabled ;
		private int edtResumenPendienteGenerar_Enabled ;
		private int edtResumenPendienteSecuencia_Enabled ;
		private int edtResumenPendienteErrorAlGenerar_Enabled ;
		private int edtResumenHisoricoSecuencia_Enabled ;
		private int edtResumenHistoricoXML_Enabled ;
		private int edtResumenHistoricoEnviadoDgi_Enabled ;
		private int edtResumenHistoricoWSError_Enabled ;
		private int edtResumenHistoricoWSRespuesta_Enabled ;
		private int edtResumenHistoricoWSRespuestaCon_Enabled ;
		private int edtResumenHistoricoWSFechaInvoca_Enabled ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private int fRowAdded ;
		private int imgBtn_first_Visible ;
		private int imgBtn_first_separator_Visible ;
		private int imgBtn_previous_Visible ;
		private int imgBtn_previous_separator_Visible ;
		private int imgBtn_next_Visible ;
		private int imgBtn_next_separator_Visible ;
		private int imgBtn_last_Visible ;
		private int imgBtn_last_separator_Visible ;
		private int imgBtn_select_Visible ;
		private int imgBtn_select_separator_Visible ;
		private int imgBtn_enter2_Visible ;
		private int imgBtn_enter2_Enabled ;
		private int imgBtn_enter2_separator_Visible ;
		private int imgBtn_cancel2_Visible ;
		private int imgBtn_cancel2_separator_Visible ;
		private int imgBtn_delete2_Visible ;
		private int imgBtn_delete2_Enabled ;
		private int imgBtn_delete2_separator_Visible ;
		private int GRID1_nFirstRecordOnPage ;
		private int GRIDRESUMENPENDIENTE_HISTORICO_MOTIVORECHAZO_nFirstRecordOnPage ;
		private int edtResumenMotivo_Enabled ;
		private int edtResumenGlosa_Enabled ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int GRID1_IsPaging ;
		private int subGridresumenpendiente_historico_motivorechazo_Selectioncolor ;
		private int subGridresumenpendiente_historico_motivorechazo_Hoveringcolor ;
		private int GRIDRESUMENPENDIENTE_HISTORICO_MOTIVORECHAZO_nCurrentRecord ;
		private int subGridresumenpendiente_historico_motivorechazo_Backcolor ;
		private int subGridresumenpendiente_historico_motivorechazo_Allbackcolor ;
		private int defedtResumenMotivo_Enabled ;
		private int defedtResumenHisoricoSecuencia_Enabled ;
		private int idxLst ;
		private string sPrefix ;
		private string wcpOGx_mode ;
		private string scmdbuf ;
		/// <summary>
		/// First request parameter after DecryptAjaxCall; only this decrypted form is compared
		/// against the ajax call names.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Raw first parameter saved before decryption, so a plain request can put it back and use
		/// it as the mode.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Page mode, taken from execute or from the first request parameter.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Key decrypted from the GX_SESSION_ID cookie with the server key on every pass through
		/// INITTRN.
		/// </summary>
		private string GXKey ;
		private string A217ResumenHistoricoEstado ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtEmpresaId_Internalname ;
		private string sStyleString ;
		private string tblTablemain_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string grpGroupdata_Internalname ;
		private string tblTable1_Internalname ;
		private string TempTags ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTextblockempresaid_Internalname ;
		private string lblTextblockempresaid_Jsonclick ;
		private string edtEmpresaId_Jsonclick ;
		private string imgprompt_1_Internalname ;
		private string imgprompt_1_Link ;
		private string lblTextblockresumenpendientefecha_Internalname ;
		private string lblTextblockresumenpendientefecha_Jsonclick ;
		private string edtResumenPendienteFecha_Internalname ;
		private string edtResumenPendienteFecha_Jsonclick ;
		private string lblTextblockresumenpendientegenerar_Internalname ;
		private string lblTextblockresumenpendientegenerar_Jsonclick ;
		private string edtResumenPendienteGenerar_Internalname ;
		private string edtResumenPendienteGenerar_Jsonclick ;
		private string lblTextblockresumenpendientesecuencia_Internalname ;
		private string lblTextblockresumenpendientesecuencia_Jsonclick ;
		private string edtResumenPendienteSecuencia_Internalname ;
		private string edtResumenPendienteSecuencia_Jsonclick ;
		private string lblTextblockresumenpendienteerroralgenerar_Internalname ;
		private string lblTextblockresumenpendienteerroralgenerar_Jsonclick ;
		private string edtResumenPendienteErrorAlGenerar_Internalname ;
		private string lblTextblockresumenhisoricosecuencia_Internalname ;
		private string lblTextblockresumenhisoricosecuencia_Caption ;
		private string lblTextblockresumenhistoricoxml_Internalname ;
		private string lblTextblockresumenhistoricoxml_Caption ;
		private string lblTextblockresumenhistoricoestado_Internalname ;
		private string lblTextblockresumenhistoricoestado_Caption ;
		private string lblTextblockresumenhistoricoenviadodgi_Internalname ;
		private string lblTextblockresumenhistoricoenviadodgi_Caption ;
		private string lblTextblockresumenhistoricowserror_Internalname ;
		private string lblTextblockresumenhistoricowserror_Caption ;
		private string lblTextblockresumenhistoricowsrespuesta_Internalname ;
		private string lblTextblockresumenhistoricowsrespuesta_Caption ;
		private string lblTextblockresumenhistoricowsrespuestaconsulta_Internalname ;
		private string lblTextblockresumenhistoricowsrespuestaconsulta_Caption ;
		private string lblTextblockresumenhistoricowsfechainvoca_Internalname ;
		private string lblTextblockresumenhistoricowsfechainvoca_Caption ;
		private string lblTextblockresumenhistoricosincronizado_Internalname ;
		private string lblTextblockresumenhistoricosincronizado_Caption ;
		private string sMode35 ;
		private string edtResumenHisoricoSecuencia_Internalname ;
		private string tblTable3_Internalname ;
		private string lblTitlehistorico_Internalname ;
		private string lblTitlehistorico_Jsonclick ;
		private string tblTabletoolbar_Internalname ;
		private string divSectiontoolbar_Internalname ;
		private string imgBtn_first_Internalname ;
		private string imgBtn_first_Jsonclick ;
		private string imgBtn_first_separator_Internalname ;
		private string imgBtn_first_separator_Jsonclick ;
		private string imgBtn_previous_Internalname ;
		private string imgBtn_previous_Jsonclick ;
		private string imgBtn_previous_separator_Internalname ;
		private string imgBtn_previous_separator_Jsonclick ;
		private string imgBtn_next_Internalname ;
		private string imgBtn_next_Jsonclick ;
		private string imgBtn_next_separator_Internalname ;
		private string imgBtn_next_separator_Jsonclick ;
		private string imgBtn_last_Internalname ;
		private string imgBtn_last_Jsonclick ;
		private string imgBtn_last_separator_Internalname ;
		private string imgBtn_last_separator_Jsonclick ;
		private string imgBtn_select_Internalname ;
		private string imgBtn_select_Jsonclick ;
		private string imgBtn_select_separator_Internalname ;
		private string imgBtn_select_separator_Jsonclick ;
		private string imgBtn_enter2_Internalname ;
		private string imgBtn_enter2_Jsonclick ;
		private string imgBtn_enter2_separator_Internalname ;
		private string imgBtn_enter2_separator_Jsonclick ;
		private string imgBtn_cancel2_Internalname ;
		private string imgBtn_cancel2_Jsonclick ;
		private string imgBtn_cancel2_separator_Internalname ;
		private string imgBtn_cancel2_separator_Jsonclick ;
		private string imgBtn_delete2_Internalname ;
		private string imgBtn_delete2_Jsonclick ;
		private string imgBtn_delete2_separator_Internalname ;
		private string imgBtn_delete2_separator_Jsonclick ;
		private string AV13Pgmname ;
		private string sMode34 ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtResumenMotivo_Internalname ;
		private string edtResumenGlosa_Internalname ;
		private string edtResumenHistoricoXML_Internalname ;
		private string cmbResumenHistoricoEstado_Internalname ;
		private string edtResumenHistoricoEnviadoDgi_Internalname ;
		private string edtResumenHistoricoWSError_Internalname ;
		private string edtResumenHistoricoWSRespuesta_Internalname ;
		private string edtResumenHistoricoWSRespuestaCon_Internalname ;
		private string edtResumenHistoricoWSFechaInvoca_Internalname ;
		private string chkResumenHistoricoSincronizado_Internalname ;
		private string Z217ResumenHistoricoEstado ;
		private string sMode36 ;
		private string sDynURL ;
		private string FormProcess ;
		/// <summary>
		/// Four-digit text form of the rejection reason grid row index; starts at "0001" and is
		/// replaced by the value sent with a new-row request.
		/// </summary>
		private string sGXsfl_121_idx="0001" ;
		/// <summary>
		/// Four-digit text form of the history grid row index; INITTRN appends it to the combo and
		/// checkbox names, so those names follow the row that the request targets.
		/// </summary>
		private string sGXsfl_66_idx="0001" ;
		private string subGrid1_Internalname ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string tblTable4_Internalname ;
		private string lblTextblockresumenhisoricosecuencia_Jsonclick ;
		private string ROClassString ;
		private string edtResumenHisoricoSecuencia_Jsonclick ;
		private string lblTextblockresumenhistoricoxml_Jsonclick ;
		private string lblTextblockresumenhistoricoestado_Jsonclick ;
		private string GXCCtl ;
		private string cmbResumenHistoricoEstado_Jsonclick ;
		private string lblTextblockresumenhistoricoenviadodgi_Jsonclick ;
		private string edtResumenHistoricoEnviadoDgi_Jsonclick ;
		private string lblTextblockresumenhistoricowserror_Jsonclick ;
		private string lblTextblockresumenhistoricowsrespuesta_Jsonclick ;
		private string lblTextblockresumenhistoricowsrespuestaconsulta_Jsonclick ;
		private string lblTextblockresumenhistoricowsfechainvoca_Jsonclick ;
		private string edtResumenHistoricoWSFechaInvoca_Jsonclick ;
		private string lblTextblockresumenhistoricosincronizado_Jsonclick ;
		private string tblTable5_Internalname ;
		private string lblTitlemotivorechazo_Internalname ;
		private string lblTitlemotivorechazo_Jsonclick ;
		private string lblTitlemotivorechazo_Caption ;
		private string subGridresumenpendiente_historico_motivorechazo_Internalname ;
		private string subGridresumenpendiente_historico_motivorechazo_Class ;
		private string subGridresumenpendiente_historico_motivorechazo_Linesclass ;
		private string edtResumenMotivo_Jsonclick ;
		private string edtResumenGlosa_Jsonclick ;
		private DateTime A212ResumenPendienteFecha ;
		private DateTime Z212ResumenPendienteFecha ;
		/// <summary>
		/// Date key of the page, set by execute or parsed by INITTRN from the third request
		/// parameter.
		/// </summary>
		private DateTime AV8ResumenPendienteFecha ;
		private DateTime A490ResumenHistoricoWSFechaInvoca ;
		private DateTime wcpOAV8ResumenPendienteFecha ;
		private DateTime Z490ResumenHistoricoWSFechaInvoca ;
		private bool entryPointCalled ;
		private bool n217ResumenHistoricoEstado ;
		private bool wbErr ;
		private bool A492ResumenHistoricoSincronizado ;
		private bool n355ResumenPendienteErrorAlGenerar ;
		private bool Z492ResumenHistoricoSincronizado ;
		private bool AV10IsAuthorized ;
		private bool returnInSub ;
		private bool n490ResumenHistoricoWSFechaInvoca ;
		private bool n492ResumenHistoricoSincronizado ;
		private string A216ResumenHistoricoXML ;
		private string A260ResumenHistoricoWSRespuesta ;
		private string A409ResumenHistoricoWSRespuestaCon ;
		private string Z216ResumenHistoricoXML ;
		private string Z260ResumenHistoricoWSRespuesta ;
		private string Z409ResumenHistoricoWSRespuestaCon ;
		private string A355ResumenPendienteErrorAlGenerar ;
		private string A230ResumenHistoricoWSError ;
		private string Z355ResumenPendienteErrorAlGenerar ;
		private string A219ResumenMotivo ;
		private string A220ResumenGlosa ;
		private string Z219ResumenMotivo ;
		private string Z220ResumenGlosa ;
		private string Z230ResumenHistoricoWSError ;
		private IGxSession AV12WebSession ;
		private GxUnknownObjectCollection isValidOutput ;
		private GXMasterPage MasterPageObj ;
		private GXWebGrid Grid1Container ;
		private GXWebGrid Gridresumenpendiente_historico_motivorechazoContainer ;
		private GXWebRow Grid1Row ;
		private GXWebRow Gridresumenpendiente_historico_motivorechazoRow ;
		private GXWebColumn Grid1Column ;
		private GXWebColumn Gridresumenpendiente_historico_motivorechazoColumn ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Status combo for history rows; createObjects builds it and INITTRN names it and fills
		/// its six codes.
		/// </summary>
		private GXCombobox cmbResumenHistoricoEstado ;
		/// <summary>
		/// Sync checkbox for history rows; createObjects builds it and INITTRN names it.
		/// </summary>
		private GXCheckbox chkResumenHistoricoSincronizado ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Column arrays grouped by statement prefix, one array per column, with each column's name
		/// carried in the suffix after the prefix.
		/// </summary>
		private DateTime[] T000A9_A212ResumenPendienteFecha ;
		private short[] T000A9_A213ResumenPendienteGenerar ;
		private short[] T000A9_A214ResumenPendienteSecuencia ;
		private string[] T000A9_A355ResumenPendienteErrorAlGenerar ;
		private bool[] T000A9_n355ResumenPendienteErrorAlGenerar ;
		private long[] T000A9_A1EmpresaId ;
		private long[] T000A8_A1EmpresaId ;
		private long[] T000A10_A1EmpresaId ;
		private long[] T000A11_A1EmpresaId ;
		private DateTime[] T000A11_A212ResumenPendienteFecha ;
		private DateTime[] T000A7_A212ResumenPendienteFecha ;
		private short[] T000A7_A213ResumenPendienteGenerar ;
		private short[] T000A7_A214ResumenPendienteSecuencia ;
		private string[] T000A7_A355ResumenPendienteErrorAlGenerar ;
		private bool[] T000A7_n355ResumenPendienteErrorAlGenerar ;
		private long[] T000A7_A1EmpresaId ;
		private long[] T000A12_A1EmpresaId ;
		private DateTime[] T000A12_A212ResumenPendienteFecha ;
		private long[] T000A13_A1EmpresaId ;
		private DateTime[] T000A13_A212ResumenPendienteFecha ;
		private DateTime[] T000A14_A212ResumenPendienteFecha ;
		private short[] T000A14_A213ResumenPendienteGenerar ;
		private short[] T000A14_A214ResumenPendienteSecuencia ;
		private string[] T000A14_A355ResumenPendienteErrorAlGenerar ;
		private bool[] T000A14_n355ResumenPendienteErrorAlGenerar ;
		private long[] T000A14_A1EmpresaId ;
		private long[] T000A18_A1EmpresaId ;
		private DateTime[] T000A18_A212ResumenPendienteFecha ;
		private short[] T000A18_A215ResumenHisoricoSecuencia ;
		private long[] T000A19_A1EmpresaId ;
		private DateTime[] T000A19_A212ResumenPendienteFecha ;
		private long[] T000A20_A1EmpresaId ;
		private DateTime[] T000A20_A212ResumenPendienteFecha ;
		private short[] T000A20_A215ResumenHisoricoSecuencia ;
		private string[] T000A20_A216ResumenHistoricoXML ;
		private string[] T000A20_A217ResumenHistoricoEstado ;
		private bool[] T000A20_n217ResumenHistoricoEstado ;
		private short[] T000A20_A218ResumenHistoricoEnviadoDgi ;
		private string[] T000A20_A230ResumenHistoricoWSError ;
		private string[] T000A20_A260ResumenHistoricoWSRespuesta ;
		private string[] T000A20_A409ResumenHistoricoWSRespuestaCon ;
		private DateTime[] T000A20_A490ResumenHistoricoWSFechaInvoca ;
		private bool[] T000A20_n490ResumenHistoricoWSFechaInvoca ;
		private bool[] T000A20_A492ResumenHistoricoSincronizado ;
		private bool[] T000A20_n492ResumenHistoricoSincronizado ;
		private long[] T000A21_A1EmpresaId ;
		private DateTime[] T000A21_A212ResumenPendienteFecha ;
		private short[] T000A21_A215ResumenHisoricoSecuencia ;
		private long[] T000A5_A1EmpresaId ;
		private DateTime[] T000A5_A212ResumenPendienteFecha ;
		private short[] T000A5_A215ResumenHisoricoSecuencia ;
		private string[] T000A5_A216ResumenHistoricoXML ;
		private string[] T000A5_A217ResumenHistoricoEstado ;
		private bool[] T000A5_n217ResumenHistoricoEstado ;
		private short[] T000A5_A218ResumenHistoricoEnviadoDgi ;
		private string[] T000A5_A230ResumenHistoricoWSError ;
		private string[] T000A5_A260ResumenHistoricoWSRespuesta ;
		private string[] T000A5_A409ResumenHistoricoWSRespuestaCon ;
		private DateTime[] T000A5_A490ResumenHistoricoWSFechaInvoca ;
		private bool[] T000A5_n490ResumenHistoricoWSFechaInvoca ;
		private bool[] T000A5_A492ResumenHistoricoSincronizado ;
		private bool[] T000A5_n492ResumenHistoricoSincronizado ;
		private long[] T000A4_A1EmpresaId ;
		private DateTime[] T000A4_A212ResumenPendienteFecha ;
		private short[] T000A4_A215ResumenHisoricoSecuencia ;
		private string[] T000A4_A216ResumenHistoricoXML ;
		private string[] T000A4_A217ResumenHistoricoEstado ;
		private bool[] T000A4_n217ResumenHistoricoEstado ;
		private short[] T000A4_A218ResumenHistoricoEnviadoDgi ;
		private string[] T000A4_A230ResumenHistoricoWSError ;
		private string[] T000A4_A260ResumenHistoricoWSRespuesta ;
		private string[] T000A4_A409ResumenHistoricoWSRespuestaCon ;
		private DateTime[] T000A4_A490ResumenHistoricoWSFechaInvoca ;
		private bool[] T000A4_n490ResumenHistoricoWSFechaInvoca ;
		private bool[] T000A4_A492ResumenHistoricoSincronizado ;
		private bool[] T000A4_n492ResumenHistoricoSincronizado ;
		private long[] T000A25_A1EmpresaId ;
		private DateTime[] T000A25_A212ResumenPendienteFecha ;
		private short[] T000A25_A215ResumenHisoricoSecuencia ;
		private long[] T000A26_A1EmpresaId ;
		private DateTime[] T000A26_A212ResumenPendienteFecha ;
		private short[] T000A26_A215ResumenHisoricoSecuencia ;
		private string[] T000A26_A219ResumenMotivo ;
		private string[] T000A26_A220ResumenGlosa ;
		private long[] T000A27_A1EmpresaId ;
		private DateTime[] T000A27_A212ResumenPendienteFecha ;
		private short[] T000A27_A215ResumenHisoricoSecuencia ;
		private string[] T000A27_A219ResumenMotivo ;
		private long[] T000A3_A1EmpresaId ;
		private DateTime[] T000A3_A212ResumenPendienteFecha ;
		private short[] T000A3_A215ResumenHisoricoSecuencia ;
		private string[] T000A3_A219ResumenMotivo ;
		private string[] T000A3_A220ResumenGlosa ;
		private long[] T000A2_A1EmpresaId ;
		private DateTime[] T000A2_A212ResumenPendienteFecha ;
		private short[] T000A2_A215ResumenHisoricoSecuencia ;
		private string[] T000A2_A219ResumenMotivo ;
		private string[] T000A2_A220ResumenGlosa ;
		private long[] T000A31_A1EmpresaId ;
		private DateTime[] T000A31_A212ResumenPendienteFecha ;
		private short[] T000A31_A215ResumenHisoricoSecuencia ;
		private string[] T000A31_A219ResumenMotivo ;
		private long[] T000A32_A1EmpresaId ;
		private DateTime[] T000A6_A212ResumenPendienteFecha ;
		private short[] T000A6_A213ResumenPendienteGenerar ;
		private short[] T000A6_A214ResumenPendienteSecuencia ;
		private string[] T000A6_A355ResumenPendienteErrorAlGenerar ;
		private long[] T000A6_A1EmpresaId ;
		private bool[] T000A6_n355ResumenPendienteErrorAlGenerar ;
		private GXWebForm Form ;
		private SdtTransactionContext AV11TrnContext ;

		/// <summary>
		/// Stand-alone constructor: builds a fresh context, loads the data stores into it, takes
		/// the "Default" store, marks the page as main and sets the Classic theme.
		/// </summary>
		public resumenpendiente( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Constructor for use inside a caller: it reuses that caller's context, so the caller's
		/// request, response and data stores are shared, and it marks the page as not main.
		/// </summary>
		public resumenpendiente( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Entry point for a direct call: stores the mode and both keys in the fields that the page
		/// reads and marks the entry point as called, so INITTRN keeps them, then runs the web
		/// request.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
		                     long aP1_EmpresaId ,
		                     DateTime aP2_ResumenPendienteFecha )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV7EmpresaId = aP1_EmpresaId;
			this.AV8ResumenPendienteFecha = aP2_ResumenPendienteFecha;
			this.entryPointCalled = true;
			executePrivate();
		}

		/// <summary>
		/// Clears isStatic and then runs the full web request through webExecute.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// INITTRN names and fills these two controls, so they must be created before it runs.
		/// </summary>
		protected override void createObjects( )
		{
			cmbResumenHistoricoEstado = new GXCombobox();
			chkResumenHistoricoSincronizado = new GXCheckbox();
		}

		/// <summary>
		/// Ends early when an earlier step has set GxWebError; otherwise there is nothing more to
		/// do here.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Reads the request and sets up the page state; every ajax branch that fails validation
		/// sets GxWebError to 1 and returns without doing anything else.
		/// </summary>
		protected void INITTRN( )
		{
			// Properties are initialised before any parameter is read, so the values parsed below
			// are not overwritten.
			initialize_properties( ) ;
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			// The raw value is decrypted for the branch tests only; a plain request puts
			// gxfirstwebparm_bkp back later.
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// Dynamic call: the next parameter names the call that dyncall serves, and the method
			// ends there.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( ));
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_11") == 0 )
			{
				// The company id is parsed with "." as the decimal separator and echoed to the
				// ajax response before the call is validated; for example "42" gives 42, written
				// back as "42" in an 18-digit field with the left spaces trimmed.
				A1EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_11 ( A1EmpresaId) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// Event calls do not return here: the next parameter replaces the first one, so
				// the mode parsing below reads the parameter that follows the event marker.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridresumenpendiente_historico_motivorechazo") == 0 )
			{
				// A new-row request carries three values in order: the row count, the numeric row
				// index and its text form; the numbers are truncated to short.
				nRC_Gridresumenpendiente_historico_motivorechazo = (short)(NumberUtil.Val( GetNextPar( ), "."));
				nGXsfl_121_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
				sGXsfl_121_idx = GetNextPar( );
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxnrGridresumenpendiente_historico_motivorechazo_newrow( nRC_Gridresumenpendiente_historico_motivorechazo, nGXsfl_121_idx, sGXsfl_121_idx) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
			{
				// Same three-value layout as the other grid's new-row request, here for the
				// history grid.
				nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
				nGXsfl_66_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
				sGXsfl_66_idx = GetNextPar( );
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxnrGrid1_newrow( nRC_Grid1, nGXsfl_66_idx, sGXsfl_66_idx) ;
				return  ;
			}
			else
			{
				// A plain request is validated with false, unlike the ajax branches, and then
				// takes back its undecrypted first parameter.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			if ( ! entryPointCalled )
			{
				// The first parameter becomes the mode and is echoed to the client; when it is
				// "viewer" no key parameters are read and AV7EmpresaId and
				// AV8ResumenPendienteFecha keep the values they already hold.
				Gx_mode = gxfirstwebparm;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					AV7EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7EmpresaId", StringUtil.LTrim( StringUtil.Str( AV7EmpresaId, 18, 0)));
					// The date goes through the locale-aware ParseDateParm and is echoed back with
					// the "99/99/99" picture.
					AV8ResumenPendienteFecha = context.localUtil.ParseDateParm( GetNextPar( ));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8ResumenPendienteFecha", context.localUtil.Format(AV8ResumenPendienteFecha, "99/99/99"));
				}
			}
			// An empty or blank session cookie is replaced by one holding the encryption key
			// encrypted with the server key, with no expiry date set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The control name carries the history row index; with the default index the name is
			// "RESUMENHISTORICOESTADO_0001".
			GXCCtl = "RESUMENHISTORICOESTADO_" + sGXsfl_66_idx;
			cmbResumenHistoricoEstado.Name = GXCCtl;
			cmbResumenHistoricoEstado.WebTags = "";
			// Six status codes, each with its label; getValidValue below maps the current
			// A217ResumenHistoricoEstado onto one of these entries.
			cmbResumenHistoricoEstado.addItem("AR", "Aceptado", 0);
			cmbResumenHistoricoEstado.addItem("BR", "Rechazado", 0);
			cmbResumenHistoricoEstado.addItem("FC", "Falla Consulta", 0);
			cmbResumenHistoricoEstado.addItem("DR", "Procesado", 0);
			cmbResumenHistoricoEstado.addItem("FR", "En Gestion", 0);
			cmbResumenHistoricoEstado.addItem("PE", "Pendiente Envio", 0);
			// After the six additions the count is above zero, so the status is always normalised
			// and its n flag cleared.
			if ( cmbResumenHistoricoEstado.ItemCount > 0 )
			{
				A217ResumenHistoricoEstado = cmbResumenHistoricoEstado.getValidValue(A217ResumenHistoricoEstado);
				n217ResumenHistoricoEstado = false;
			}
			// The checkbox name follows the same row suffix, for example
			// "RESUMENHISTORICOSINCRONIZADO_0001".
			GXCCtl = "RESUMENHISTORICOSINCRONIZADO_" + sGXsfl_66_idx;
			chkResumenHistoricoSincronizado.Name = GXCCtl;
			chkResumenHistoricoSincronizado.WebTags = "";
			chkResumenHistoricoSincronizado.Caption = "";
			chkResumenHistoricoSincronizado.CheckedValue = "false";
			// Page meta data: the generator tag and the description "Resumen Pendiente".
			Form.Meta.addItem("generator", "GeneXus C# 10_2_5-80183", 0) ;
			Form.Meta.addItem("description", "Resumen Pendiente", 0) ;
			// Resets the context's location and the return and handled flags on each pass, so that
			// no value from earlier processing is carried over.
			context.wjLoc = "" ;
			context.nUserReturn = 0 ;
			context.wbHandled = 0 ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			// Initial focus goes to the company id field, and the value is also sent in the ajax
			// response.
			GX_FocusControl = edtEmpresaId_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			// The theme is set here as well, so a page built with a caller's context, which the
			// second constructor leaves without a theme, still renders with Classic.
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Numeric row indexes of the two grids, paired with the text forms above; both start at 1
		/// and new-row requests replace them.
		/// </summary>
		private short nGXsfl_121_idx=1 ;
		private short nGXsfl_66_idx=1 ;
	}
}
