/*
 * Prepares the page object before any request work by giving every field a starting value. Text
 * fields start as empty strings and dates as DateTime.MinValue, and the web form, both grids and
 * their column and row objects are created. The transaction context and the web session are
 * captured. Each data statement gets small arrays that receive its output, and the
 * DataStoreProvider is handed those arrays in a fixed table whose row position ties each statement
 * to its buffers, so the table must stay aligned with the statement definitions in
 * resumenpendiente__default.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebComponents;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class resumenpendiente : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every string field a non-null value and every output array an allocated slot before
      /// the provider binds to them; a field added to the page but left out of this method starts
      /// as null and its buffer would be missing from the provider table.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOGx_mode = "";
         // DateTime.MinValue serves as the empty date here and for every other date field in this
         // method, so an unset date is told apart by comparing with that value rather than with
         // null.
         wcpOAV8ResumenPendienteFecha = DateTime.MinValue;
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         GXCCtl = "";
         // The history status starts empty like the other text values; its matching Z copy and the
         // n-prefixed flag arrays for it are set further down.
         A217ResumenHistoricoEstado = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The form object is created before the grids and their columns so that all page-level
         // containers exist once this method returns.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         lblTextblockempresaid_Jsonclick = "";
         lblTextblockresumenpendientefecha_Jsonclick = "";
         // This date and A1EmpresaId appear together in every buffer row that reads the summary,
         // its history or its rejection reasons, so the pair is what ties child rows back to one
         // summary.
         A212ResumenPendienteFecha = DateTime.MinValue;
         lblTextblockresumenpendientegenerar_Jsonclick = "";
         lblTextblockresumenpendientesecuencia_Jsonclick = "";
         lblTextblockresumenpendienteerroralgenerar_Jsonclick = "";
         // The generation error starts empty; in the buffer rows it is always followed by an
         // n-prefixed bool array, one slot each, read alongside the text value.
         A355ResumenPendienteErrorAlGenerar = "";
         // The grid container is built with the current context, while the column object is
         // created separately and has no context argument.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A216ResumenHistoricoXML = "";
         A230ResumenHistoricoWSError = "";
         A260ResumenHistoricoWSRespuesta = "";
         A409ResumenHistoricoWSRespuestaCon = "";
         // This field holds a date and time rather than a plain date.
         A490ResumenHistoricoWSFechaInvoca = DateTime.MinValue;
         sMode35 = "";
         edtResumenHisoricoSecuencia_Internalname = "";
         lblTitlehistorico_Jsonclick = "";
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         // The Z-prefixed copies are reset to the same empty values as their A-prefixed
         // counterparts, so both sets start equal before any record is loaded.
         Z212ResumenPendienteFecha = DateTime.MinValue;
         Z355ResumenPendienteErrorAlGenerar = "";
         // Cleared here along with the other strings, then given its final value at the very end
         // of this method, after the provider is built.
         AV13Pgmname = "";
         sMode34 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         edtResumenMotivo_Internalname = "";
         A219ResumenMotivo = "";
         edtResumenGlosa_Internalname = "";
         A220ResumenGlosa = "";
         Z219ResumenMotivo = "";
         Z220ResumenGlosa = "";
         edtResumenHistoricoXML_Internalname = "";
         cmbResumenHistoricoEstado_Internalname = "";
         edtResumenHistoricoEnviadoDgi_Internalname = "";
         edtResumenHistoricoWSError_Internalname = "";
         edtResumenHistoricoWSRespuesta_Internalname = "";
         edtResumenHistoricoWSRespuestaCon_Internalname = "";
         edtResumenHistoricoWSFechaInvoca_Internalname = "";
         chkResumenHistoricoSincronizado_Internalname = "";
         Z217ResumenHistoricoEstado = "";
         Z230ResumenHistoricoWSError = "";
         Z490ResumenHistoricoWSFechaInvoca = DateTime.MinValue;
         // The transaction context is created against the same context object the grids and
         // provider use.
         AV11TrnContext = new SdtTransactionContext(context);
         // The session is taken from the context; because the class implements
         // IRequiresSessionState, ASP.NET loads session state for this handler, so the session is
         // available at this point.
         AV12WebSession = context.GetSession();
         // T000A9 needs six one-slot buffers in the same order as its row in the provider table:
         // date, generate flag, sequence, error text, the error's bool flag, then company id.
         T000A9_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A9_A213ResumenPendienteGenerar = new short[1] ;
         T000A9_A214ResumenPendienteSecuencia = new short[1] ;
         T000A9_A355ResumenPendienteErrorAlGenerar = new string[] {""} ;
         T000A9_n355ResumenPendienteErrorAlGenerar = new bool[] {false} ;
         // T000A8, T000A10 and T000A32 each receive only the company id, so each needs a single
         // long buffer.
         T000A9_A1EmpresaId = new long[1] ;
         T000A8_A1EmpresaId = new long[1] ;
         T000A10_A1EmpresaId = new long[1] ;
         T000A11_A1EmpresaId = new long[1] ;
         T000A11_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A6_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A6_A213ResumenPendienteGenerar = new short[1] ;
         T000A6_A214ResumenPendienteSecuencia = new short[1] ;
         T000A6_A355ResumenPendienteErrorAlGenerar = new string[] {""} ;
         T000A6_n355ResumenPendienteErrorAlGenerar = new bool[] {false} ;
         T000A6_A1EmpresaId = new long[1] ;
         T000A7_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A7_A213ResumenPendienteGenerar = new short[1] ;
         T000A7_A214ResumenPendienteSecuencia = new short[1] ;
         T000A7_A355ResumenPendienteErrorAlGenerar = new string[] {""} ;
         T000A7_n355ResumenPendienteErrorAlGenerar = new bool[] {false} ;
         T000A7_A1EmpresaId = new long[1] ;
         T000A12_A1EmpresaId = new long[1] ;
         T000A12_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A13_A1EmpresaId = new long[1] ;
         T000A13_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A14_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A14_A213ResumenPendienteGenerar = new short[1] ;
         T000A14_A214ResumenPendienteSecuencia = new short[1] ;
         T000A14_A355ResumenPendienteErrorAlGenerar = new string[] {""} ;
         T000A14_n355ResumenPendienteErrorAlGenerar = new bool[] {false} ;
         T000A14_A1EmpresaId = new long[1] ;
         T000A18_A1EmpresaId = new long[1] ;
         T000A18_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         // History rows add the short sequence A215ResumenHisoricoSecuencia to the company and
         // date; T000A18, T000A21 and T000A25 return just these three key columns.
         T000A18_A215ResumenHisoricoSecuencia = new short[1] ;
         T000A19_A1EmpresaId = new long[1] ;
         T000A19_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         Z216ResumenHistoricoXML = "";
         Z260ResumenHistoricoWSRespuesta = "";
         Z409ResumenHistoricoWSRespuestaCon = "";
         // T000A20, T000A5 and T000A4 share one fourteen-slot layout: three key columns, XML,
         // status with its flag, sent indicator, error, response, query response, invocation time
         // with its flag, and the synchronised value with its flag.
         T000A20_A1EmpresaId = new long[1] ;
         T000A20_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A20_A215ResumenHisoricoSecuencia = new short[1] ;
         T000A20_A216ResumenHistoricoXML = new string[] {""} ;
         T000A20_A217ResumenHistoricoEstado = new string[] {""} ;
         T000A20_n217ResumenHistoricoEstado = new bool[] {false} ;
         T000A20_A218ResumenHistoricoEnviadoDgi = new short[1] ;
         T000A20_A230ResumenHistoricoWSError = new string[] {""} ;
         T000A20_A260ResumenHistoricoWSRespuesta = new string[] {""} ;
         T000A20_A409ResumenHistoricoWSRespuestaCon = new string[] {""} ;
         T000A20_A490ResumenHistoricoWSFechaInvoca = new DateTime[] {DateTime.MinValue} ;
         T000A20_n490ResumenHistoricoWSFechaInvoca = new bool[] {false} ;
         // Here both the value and its companion flag are bool arrays, so the order in the
         // provider row, value first and flag second, is the only thing that tells them apart.
         T000A20_A492ResumenHistoricoSincronizado = new bool[] {false} ;
         T000A20_n492ResumenHistoricoSincronizado = new bool[] {false} ;
         T000A21_A1EmpresaId = new long[1] ;
         T000A21_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A21_A215ResumenHisoricoSecuencia = new short[1] ;
         T000A5_A1EmpresaId = new long[1] ;
         T000A5_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A5_A215ResumenHisoricoSecuencia = new short[1] ;
         T000A5_A216ResumenHistoricoXML = new string[] {""} ;
         T000A5_A217ResumenHistoricoEstado = new string[] {""} ;
         T000A5_n217ResumenHistoricoEstado = new bool[] {false} ;
         T000A5_A218ResumenHistoricoEnviadoDgi = new short[1] ;
         T000A5_A230ResumenHistoricoWSError = new string[] {""} ;
         T000A5_A260ResumenHistoricoWSRespuesta = new string[] {""} ;
         T000A5_A409ResumenHistoricoWSRespuestaCon = new string[] {""} ;
         T000A5_A490ResumenHistoricoWSFechaInvoca = new DateTime[] {DateTime.MinValue} ;
         T000A5_n490ResumenHistoricoWSFechaInvoca = new bool[] {false} ;
         T000A5_A492ResumenHistoricoSincronizado = new bool[] {false} ;
         T000A5_n492ResumenHistoricoSincronizado = new bool[] {false} ;
         T000A4_A1EmpresaId = new long[1] ;
         T000A4_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A4_A215ResumenHisoricoSecuencia = new short[1] ;
         T000A4_A216ResumenHistoricoXML = new string[] {""} ;
         T000A4_A217ResumenHistoricoEstado = new string[] {""} ;
         T000A4_n217ResumenHistoricoEstado = new bool[] {false} ;
         T000A4_A218ResumenHistoricoEnviadoDgi = new short[1] ;
         T000A4_A230ResumenHistoricoWSError = new string[] {""} ;
         T000A4_A260ResumenHistoricoWSRespuesta = new string[] {""} ;
         T000A4_A409ResumenHistoricoWSRespuestaCon = new string[] {""} ;
         T000A4_A490ResumenHistoricoWSFechaInvoca = new DateTime[] {DateTime.MinValue} ;
         T000A4_n490ResumenHistoricoWSFechaInvoca = new bool[] {false} ;
         T000A4_A492ResumenHistoricoSincronizado = new bool[] {false} ;
         T000A4_n492ResumenHistoricoSincronizado = new bool[] {false} ;
         T000A25_A1EmpresaId = new long[1] ;
         T000A25_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A25_A215ResumenHisoricoSecuencia = new short[1] ;
         T000A26_A1EmpresaId = new long[1] ;
         T000A26_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A26_A215ResumenHisoricoSecuencia = new short[1] ;
         // Rejection-reason rows extend the history key with A219ResumenMotivo; T000A2, T000A3 and
         // T000A26 also return the A220ResumenGlosa text, while T000A27 and T000A31 stop after the
         // motive.
         T000A26_A219ResumenMotivo = new string[] {""} ;
         T000A26_A220ResumenGlosa = new string[] {""} ;
         T000A27_A1EmpresaId = new long[1] ;
         T000A27_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A27_A215ResumenHisoricoSecuencia = new short[1] ;
         T000A27_A219ResumenMotivo = new string[] {""} ;
         T000A3_A1EmpresaId = new long[1] ;
         T000A3_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A3_A215ResumenHisoricoSecuencia = new short[1] ;
         T000A3_A219ResumenMotivo = new string[] {""} ;
         T000A3_A220ResumenGlosa = new string[] {""} ;
         // sMode36 joins sMode34 and sMode35 as the three mode strings of this page, all starting
         // empty.
         sMode36 = "";
         T000A2_A1EmpresaId = new long[1] ;
         T000A2_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A2_A215ResumenHisoricoSecuencia = new short[1] ;
         T000A2_A219ResumenMotivo = new string[] {""} ;
         T000A2_A220ResumenGlosa = new string[] {""} ;
         T000A31_A1EmpresaId = new long[1] ;
         T000A31_A212ResumenPendienteFecha = new DateTime[] {DateTime.MinValue} ;
         T000A31_A215ResumenHisoricoSecuencia = new short[1] ;
         T000A31_A219ResumenMotivo = new string[] {""} ;
         lblTextblockresumenhisoricosecuencia_Internalname = "";
         lblTextblockresumenhistoricoxml_Internalname = "";
         lblTextblockresumenhistoricoestado_Internalname = "";
         lblTextblockresumenhistoricoenviadodgi_Internalname = "";
         lblTextblockresumenhistoricowserror_Internalname = "";
         lblTextblockresumenhistoricowsrespuesta_Internalname = "";
         lblTextblockresumenhistoricowsrespuestaconsulta_Internalname = "";
         lblTextblockresumenhistoricowsfechainvoca_Internalname = "";
         lblTextblockresumenhistoricosincronizado_Internalname = "";
         lblTitlemotivorechazo_Internalname = "";
         // The row object for the first grid is created once here and held in a field instead of
         // being built inside the rendering code.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         lblTextblockresumenhisoricosecuencia_Jsonclick = "";
         ROClassString = "";
         lblTextblockresumenhistoricoxml_Jsonclick = "";
         lblTextblockresumenhistoricoestado_Jsonclick = "";
         lblTextblockresumenhistoricoenviadodgi_Jsonclick = "";
         lblTextblockresumenhistoricowserror_Jsonclick = "";
         lblTextblockresumenhistoricowsrespuesta_Jsonclick = "";
         lblTextblockresumenhistoricowsrespuestaconsulta_Jsonclick = "";
         lblTextblockresumenhistoricowsfechainvoca_Jsonclick = "";
         lblTextblockresumenhistoricosincronizado_Jsonclick = "";
         lblTitlemotivorechazo_Jsonclick = "";
         // The second grid is set up the same way as the first: a context-bound container, a
         // column object and a row object, plus an empty line class string.
         Gridresumenpendiente_historico_motivorechazoContainer = new GXWebGrid( context);
         Gridresumenpendiente_historico_motivorechazoColumn = new GXWebColumn();
         Gridresumenpendiente_historico_motivorechazoRow = new GXWebRow();
         subGridresumenpendiente_historico_motivorechazo_Linesclass = "";
         sDynURL = "";
         FormProcess = "";
         T000A32_A1EmpresaId = new long[1] ;
         // The output collection starts empty rather than null.
         isValidOutput = new GxUnknownObjectCollection();
         // Row position in this table equals the statement number minus two, and the rows run in
         // order from T000A2 to T000A32 with none skipped. For example, T000A20 sits at index 18
         // and T000A6 at index 4. Positions 13 to 15, 20 to 22 and 26 to 28 correspond to T000A15
         // to T000A17, T000A22 to T000A24 and T000A28 to T000A30, and each of those rows is an
         // empty array because no output buffers are given for those statements. Inserting or
         // removing a row shifts every later statement onto the wrong buffers.
         pr_default = new DataStoreProvider(context, new resumenpendiente__default(),
            new Object[][] {
                new Object[] {
               T000A2_A1EmpresaId, T000A2_A212ResumenPendienteFecha, T000A2_A215ResumenHisoricoSecuencia, T000A2_A219ResumenMotivo, T000A2_A220ResumenGlosa
               }
               , new Object[] {
               T000A3_A1EmpresaId, T000A3_A212ResumenPendienteFecha, T000A3_A215ResumenHisoricoSecuencia, T000A3_A219ResumenMotivo, T000A3_A220ResumenGlosa
               }
               , new Object[] {
               T000A4_A1EmpresaId, T000A4_A212ResumenPendienteFecha, T000A4_A215ResumenHisoricoSecuencia, T000A4_A216ResumenHistoricoXML, T000A4_A217ResumenHistoricoEstado, T000A4_n217ResumenHistoricoEstado, T000A4_A218ResumenHistoricoEnviadoDgi, T000A4_A230ResumenHistoricoWSError, T000A4_A260ResumenHistoricoWSRespuesta, T000A4_A409ResumenHistoricoWSRespuestaCon,
               T000A4_A490ResumenHistoricoWSFechaInvoca, T000A4_n490ResumenHistoricoWSFechaInvoca, T000A4_A492ResumenHistoricoSincronizado, T000A4_n492ResumenHistoricoSincronizado
               }
               , new Object[] {
               T000A5_A1EmpresaId, T000A5_A212ResumenPendienteFecha, T000A5_A215ResumenHisoricoSecuencia, T000A5_A216ResumenHistoricoXML, T000A5_A217ResumenHistoricoEstado, T000A5_n217ResumenHistoricoEstado, T000A5_A218ResumenHistoricoEnviadoDgi, T000A5_A230ResumenHistoricoWSError, T000A5_A260ResumenHistoricoWSRespuesta, T000A5_A409ResumenHistoricoWSRespuestaCon,
               T000A5_A490ResumenHistoricoWSFechaInvoca, T000A5_n490ResumenHistoricoWSFechaInvoca, T000A5_A492ResumenHistoricoSincronizado, T000A5_n492ResumenHistoricoSincronizado
               }
               , new Object[] {
               T000A6_A212ResumenPendienteFecha, T000A6_A213ResumenPendienteGenerar, T000A6_A214ResumenPendienteSecuencia, T000A6_A355ResumenPendienteErrorAlGenerar, T000A6_n355ResumenPendienteErrorAlGenerar, T000A6_A1EmpresaId
               }
               , new Object[] {
               T000A7_A212ResumenPendienteFecha, T000A7_A213ResumenPendienteGenerar, T000A7_A214ResumenPendienteSecuencia, T000A7_A355ResumenPendienteErrorAlGenerar, T000A7_n355ResumenPendienteErrorAlGenerar, T000A7_A1EmpresaId
               }
               , new Object[] {
               T000A8_A1EmpresaId
               }
               , new Object[] {
               T000A9_A212ResumenPendienteFecha, T000A9_A213ResumenPendienteGenerar, T000A9_A214ResumenPendienteSecuencia, T000A9_A355ResumenPendienteErrorAlGenerar, T000A9_n355ResumenPendienteErrorAlGenerar, T000A9_A1EmpresaId
               }
               , new Object[] {
               T000A10_A1EmpresaId
               }
               , new Object[] {
               T000A11_A1EmpresaId, T000A11_A212ResumenPendienteFecha
               }
               , new Object[] {
               T000A12_A1EmpresaId, T000A12_A212ResumenPendienteFecha
               }
               , new Object[] {
               T000A13_A1EmpresaId, T000A13_A212ResumenPendienteFecha
               }
               , new Object[] {
               T000A14_A212ResumenPendienteFecha, T000A14_A213ResumenPendienteGenerar, T000A14_A214ResumenPendienteSecuencia, T000A14_A355ResumenPendienteErrorAlGenerar, T000A14_n355ResumenPendienteErrorAlGenerar, T000A14_A1EmpresaId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000A18_A1EmpresaId, T000A18_A212ResumenPendienteFecha, T000A18_A215ResumenHisoricoSecuencia
               }
               , new Object[] {
               T000A19_A1EmpresaId, T000A19_A212ResumenPendienteFecha
               }
               , new Object[] {
               T000A20_A1EmpresaId, T000A20_A212ResumenPendienteFecha, T000A20_A215ResumenHisoricoSecuencia, T000A20_A216ResumenHistoricoXML, T000A20_A217ResumenHistoricoEstado, T000A20_n217ResumenHistoricoEstado, T000A20_A218ResumenHistoricoEnviadoDgi, T000A20_A230ResumenHistoricoWSError, T000A20_A260ResumenHistoricoWSRespuesta, T000A20_A409ResumenHistoricoWSRespuestaCon,
               T000A20_A490ResumenHistoricoWSFechaInvoca, T000A20_n490ResumenHistoricoWSFechaInvoca, T000A20_A492ResumenHistoricoSincronizado, T000A20_n492ResumenHistoricoSincronizado
               }
               , new Object[] {
               T000A21_A1EmpresaId, T000A21_A212ResumenPendienteFecha, T000A21_A215ResumenHisoricoSecuencia
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000A25_A1EmpresaId, T000A25_A212ResumenPendienteFecha, T000A25_A215ResumenHisoricoSecuencia
               }
               , new Object[] {
               T000A26_A1EmpresaId, T000A26_A212ResumenPendienteFecha, T000A26_A215ResumenHisoricoSecuencia, T000A26_A219ResumenMotivo, T000A26_A220ResumenGlosa
               }
               , new Object[] {
               T000A27_A1EmpresaId, T000A27_A212ResumenPendienteFecha, T000A27_A215ResumenHisoricoSecuencia, T000A27_A219ResumenMotivo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000A31_A1EmpresaId, T000A31_A212ResumenPendienteFecha, T000A31_A215ResumenHisoricoSecuencia, T000A31_A219ResumenMotivo
               }
               , new Object[] {
               T000A32_A1EmpresaId
               }
            }
         );
         // Overwrites the empty value set earlier, so the program name is only filled in once the
         // provider table has been built.
         AV13Pgmname = "ResumenPendiente";
      }

   }

}
