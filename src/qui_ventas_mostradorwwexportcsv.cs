/*
 * Exports the rows of the QUI_VENTAS_MOSTRADOR table as a semicolon-separated text file, which the
 * HTTP response returns as a download. A web request enters through webExecute. After an
 * authorization check, executePrivate runs five routines in a fixed order. S111 creates and opens
 * a randomly numbered file. S201 and S131 read the saved grid state into filter and ordering
 * fields. S141 settles the column list and writes the header. S161 runs cursor P005R2 and writes
 * one line per row. S191 closes the file and attaches it. The routines share state only through
 * instance fields. Each one reports failure by setting returnInSub, which makes executePrivate
 * stop and clean up. The helper class qui_ventas_mostradorwwexportcsv__default turns the filter
 * fields into the SELECT statement, binding only the parameters whose conditions apply, and copies
 * each fetched row into the buffers that S161 reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// A web procedure with no page of its own: its only output is the attached file or the error
	/// text added to the response. Every routine reads and writes instance fields, so an instance
	/// serves one export at a time, and initialize resets those fields before each run.
	/// Implementing IRequiresSessionState gives the request access to the session, which holds the
	/// grid state and the column choices read in S201 and S141.
	/// </summary>
	public class qui_ventas_mostradorwwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState {

		#region Source Code
		/// <summary>
		/// HTTP entry point. It resets the fields, makes sure the session cookie exists, fetches
		/// the first request parameter, runs the export and then calls cleanup. cleanup closes the
		/// connections when this instance created its own context.
		/// </summary>
		public override void webExecute()
		{
			// The theme is set here as well as in the constructor, because an instance built with
			// the context-taking constructor never gets it set there.
			context.SetDefaultTheme("WorkWithPlusTheme");
			// initialize must come first. It creates the file object, session, response object,
			// selector objects and cursor provider that the routines below use directly, with no
			// null checks.
			initialize();
			// A missing or blank GX_SESSION_ID cookie is set to the encryption key encrypted under
			// the server key. The cookie's security flag comes from GetHttpSecure, cast to int.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( ))) ;
			}
			// GXKey holds the cookie value decrypted with the server key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			// With nGotPars at zero, the first web parameter is fetched and the JavaScript output
			// setting is recorded. This export reads no further parameters.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				toggleJsOutput = isJsOutputEnabled( );
			}
			// The export runs only while GxWebError is zero. The cleanup call that follows runs
			// either way.
			if ( ( GxWebError == 0 ) )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Used for a top-level run. It creates its own context, loads the configured data stores
		/// into it and looks up five of them by name.
		/// </summary>
		public qui_ventas_mostradorwwexportcsv( ) : base()
		{
			context = new GxContext(  );
			// The stores are loaded into the new context before they are looked up by name below.
			DataStoreUtil.LoadDataStores( context);
			dsEvvorioReport = context.GetDataStore("EvvorioReport");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// IsMain true makes cleanup close this context's connections at the end, since no
			// caller owns this context.
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Used when another program runs this one on its own context. IsMain is false, so cleanup
		/// leaves the connections of that shared context open for the caller.
		/// </summary>
		public qui_ventas_mostradorwwexportcsv( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsEvvorioReport = context.GetDataStore("EvvorioReport");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs the export directly on the current instance. Unlike webExecute, it does no cookie
		/// or parameter handling and does not look at GxWebError.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Builds a fresh instance, copies this context's submit configuration into it through
		/// SetSubmitInitialConfig, initializes it and passes it to Submit together with
		/// executePrivateCatch. That method receives the instance back as its state object.
		/// </summary>
		public void executeSubmit( )
		{
			qui_ventas_mostradorwwexportcsv objqui_ventas_mostradorwwexportcsv;
			objqui_ventas_mostradorwwexportcsv = new qui_ventas_mostradorwwexportcsv();
			objqui_ventas_mostradorwwexportcsv.context.SetSubmitInitialConfig(context);
			objqui_ventas_mostradorwwexportcsv.initialize();
			Submit( executePrivateCatch,objqui_ventas_mostradorwwexportcsv);
		}

		/// <summary>
		/// Wrapper for a submitted run. Any exception from the export is logged to the event log
		/// under the category Design and then rethrown unchanged, so it is recorded and still
		/// propagates.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((qui_ventas_mostradorwwexportcsv)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Drives one export. The user must hold the functionality key
		/// qui_ventas_mostradorww_Execute; otherwise no file is created. The routines must keep
		/// this order: the file has to be open before S141 writes the header, the grid state has to
		/// be read before S161 builds its query, and the column list settled by S141 decides which
		/// values S161 writes and in what sequence.
		/// </summary>
		void executePrivate( )
		{
			// GXt_boolean1 is a scratch variable for the out parameter of the authorization call.
			// Its result is copied back into AV8IsAuthorized, which alone decides whether anything
			// is exported.
			GXt_boolean1 = AV8IsAuthorized;
			new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute( "qui_ventas_mostradorww_Execute", out  GXt_boolean1) ;
			AV8IsAuthorized = GXt_boolean1;
			if ( AV8IsAuthorized )
			{
				// Loads the user context into AV9WWPContext before any file work starts.
				new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
				/* Execute user subroutine: 'CREATETEXTFILE' */
				S111 ();
				// returnInSub can only become true through S121 after a file error, because the
				// hooks in S161 always clear it. The error text is already in the response at that
				// point, so cleanup and return are all that remain.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: 'LOADGRIDSTATE' */
				S201 ();
				// S201 and S131 never set returnInSub, so this check passes whenever S201 returns
				// normally.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: 'LOADCOLUMNS' */
				S141 ();
				// S141 and S151 never set returnInSub either. A header write that fails is not
				// checked here; S121 runs next only after S191 closes the file.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: 'LOADDATA' */
				S161 ();
				// S161 closes cursor 0 on each of its exit paths, so cleanup is enough when it
				// stops early.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: 'SENDTEXTFILE' */
				S191 ();
				// A failure on closing the file in S191 is reported through S121 like the earlier
				// ones, and in that case the file is not attached.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// Reached when the user was not authorized or after the file was attached. A pending
			// redirect on the context is followed, and wjLoc is cleared so the same target is not
			// used again.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Creates the export file under a name with a random number. AV11TextFile was built in
		/// initialize on context.GetPhysicalPath(), and only the file name is set here. Example:
		/// Random() returning 0.4821 gives 4821, Str pads it to eight characters, Trim removes the
		/// padding, and the name becomes QUI_VENTAS_MOSTRADORWWExportCSV-4821.csv.
		/// </summary>
		protected void S111( )
		{
			/* 'CREATETEXTFILE' Routine */
			returnInSub = false;
			AV14Random = (int)(NumberUtil.Random( )*10000);
			AV12Filename = "QUI_VENTAS_MOSTRADORWWExportCSV-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14Random), 8, 0)) + ".csv";
			AV11TextFile.Source = AV12Filename;
			// Each file step is followed by S121. On error it writes the message to the response,
			// closes the file and sets returnInSub, and this routine returns at once, so OpenWrite
			// is never tried on a file that failed to be created.
			AV11TextFile.Create();
			/* Execute user subroutine: 'CHECKSTATUS' */
			S121 ();
			if (returnInSub) return;
			// The file stays open for writing until S191 or S121 closes it. S141 writes the header
			// line and S161 the data lines in between.
			AV11TextFile.OpenWrite("");
			/* Execute user subroutine: 'CHECKSTATUS' */
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Copies up to three dynamic filters from AV45GridState into the slot fields numbered 1 to
		/// 3, which S161 hands to the cursor. For each slot it stores the selector, the operator
		/// and the value in the field named after that selector, so at most one value field per
		/// slot is filled. An unknown selector fills no value field and leaves the operator as it
		/// was, and the query then adds no condition for that slot.
		/// </summary>
		protected void S131( )
		{
			/* 'LOADDYNFILTERSSTATE' Routine */
			returnInSub = false;
			// The filters collection is indexed from 1. Slot 1 has no enabled flag because
			// conditional_P005R2 passes true for it; with an empty list its selector stays blank,
			// matches nothing and adds no condition.
			if ( AV45GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				AV43GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV45GridState.gxTpr_Dynamicfilters.Item(1));
				AV32DynamicFiltersSelector1 = AV43GridStateDynamicFilter.gxTpr_Selected;
				// Selectors are compared in upper case. AddDynamicFilter gets the same spelling by
				// upper-casing P005R2_Columns, so a new selector needs matching text in both
				// places, or its filter is read here but never applied.
				if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					AV131tbCountry1 = AV43GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					AV107CCSGrupoID1 = AV43GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "VM_CODIGODEALER") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					AV108VM_CodigoDealer1 = AV43GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "VM_CODIGOALMACEN") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					AV109VM_CodigoAlmacen1 = AV43GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "VM_NOMBREEMPRESA") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					AV132VM_NombreEmpresa1 = AV43GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "VM_SERIENUMERO") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					AV110VM_SerieNumero1 = AV43GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "VM_RUTCLIENTE") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					AV133VM_RutCliente1 = AV43GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "VM_CODIGOREPUESTO") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					AV134VM_Codigorepuesto1 = AV43GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "VM_AUTORIZACIONTDP") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					AV135VM_AutorizacionTDP1 = AV43GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "VM_HOMOLOGADO") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					// Val parses the text with a period as the decimal separator, and the result
					// is cast to short. The query ignores a Homologado value of zero, so a dynamic
					// filter asking for zero adds no condition at all.
					AV114VM_Homologado1 = (short)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "VM_CARGAFECHA") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					// Dates are parsed with CToD format 2, the same format DToC uses when S161
					// writes dates. The second date is used only with operator 3, the range, and
					// only as its upper bound.
					AV111VM_CargaFecha1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
					AV112VM_CargaFecha_To1 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "VM_CARGAHORA") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV43GridStateDynamicFilter.gxTpr_Operator;
					AV113VM_CargaHora1 = AV43GridStateDynamicFilter.gxTpr_Value;
				}
				// Slot 2 is read, and enabled, only when the list holds at least two filters.
				// Otherwise AV35DynamicFiltersEnabled2 keeps its default false, and all 28 of that
				// slot's parameters are left out of the statement.
				if ( AV45GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					AV35DynamicFiltersEnabled2 = true;
					// The same reference variable is reused for each slot. The previous filter's
					// selector, operator and value were already copied out, so replacing it loses
					// nothing.
					AV43GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV45GridState.gxTpr_Dynamicfilters.Item(2));
					AV36DynamicFiltersSelector2 = AV43GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV136tbCountry2 = AV43GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV115CCSGrupoID2 = AV43GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "VM_CODIGODEALER") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV116VM_CodigoDealer2 = AV43GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "VM_CODIGOALMACEN") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV117VM_CodigoAlmacen2 = AV43GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "VM_NOMBREEMPRESA") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV137VM_NombreEmpresa2 = AV43GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "VM_SERIENUMERO") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV118VM_SerieNumero2 = AV43GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "VM_RUTCLIENTE") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV138VM_RutCliente2 = AV43GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "VM_CODIGOREPUESTO") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV139VM_Codigorepuesto2 = AV43GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "VM_AUTORIZACIONTDP") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV140VM_AutorizacionTDP2 = AV43GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "VM_HOMOLOGADO") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV122VM_Homologado2 = (short)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "VM_CARGAFECHA") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV119VM_CargaFecha2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
						AV120VM_CargaFecha_To2 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "VM_CARGAHORA") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV43GridStateDynamicFilter.gxTpr_Operator;
						AV121VM_CargaHora2 = AV43GridStateDynamicFilter.gxTpr_Value;
					}
					// Slot 3 is nested inside the slot 2 check, so it is read only when there are
					// at least three filters. A fourth or later filter in the list is ignored.
					if ( AV45GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						AV39DynamicFiltersEnabled3 = true;
						AV43GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV45GridState.gxTpr_Dynamicfilters.Item(3));
						AV40DynamicFiltersSelector3 = AV43GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV141tbCountry3 = AV43GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV123CCSGrupoID3 = AV43GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "VM_CODIGODEALER") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV124VM_CodigoDealer3 = AV43GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "VM_CODIGOALMACEN") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV125VM_CodigoAlmacen3 = AV43GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "VM_NOMBREEMPRESA") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV142VM_NombreEmpresa3 = AV43GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "VM_SERIENUMERO") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV126VM_SerieNumero3 = AV43GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "VM_RUTCLIENTE") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV143VM_RutCliente3 = AV43GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "VM_CODIGOREPUESTO") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV144VM_Codigorepuesto3 = AV43GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "VM_AUTORIZACIONTDP") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV145VM_AutorizacionTDP3 = AV43GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "VM_HOMOLOGADO") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV130VM_Homologado3 = (short)(NumberUtil.Val( AV43GridStateDynamicFilter.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "VM_CARGAFECHA") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV127VM_CargaFecha3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Value, 2);
							AV128VM_CargaFecha_To3 = context.localUtil.CToD( AV43GridStateDynamicFilter.gxTpr_Valueto, 2);
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "VM_CARGAHORA") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV43GridStateDynamicFilter.gxTpr_Operator;
							AV129VM_CargaHora3 = AV43GridStateDynamicFilter.gxTpr_Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Settles the column list and writes the header. The list comes from the session when it
		/// holds selector XML under QUI_VENTAS_MOSTRADORWWColumnsSelector, and from S151 otherwise.
		/// Eighteen fixed columns are then added and everything is sorted by Order. The display
		/// names of the visible columns form the first line of the file.
		/// </summary>
		protected void S141( )
		{
			/* 'LOADCOLUMNS' Routine */
			returnInSub = false;
			// The line buffer is shared with S161, which clears it again for every row.
			AV15TextFileLine = "";
			// Any session value other than the empty string is parsed as selector XML, and S151 is
			// then skipped along with the stored user choice it would apply.
			if ( StringUtil.StrCmp(AV20Session.Get("QUI_VENTAS_MOSTRADORWWColumnsSelector"), "") != 0 )
			{
				AV19ColumnsSelectorXML = AV20Session.Get("QUI_VENTAS_MOSTRADORWWColumnsSelector");
				AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
			}
			else
			{
				/* Execute user subroutine: 'NEWCOLUMNSELECTOR' */
				S151 ();
				if (returnInSub) return;
			}
			// Eighteen columns that S151 does not offer follow, each added as visible whatever the
			// saved choice says. Order is the count before the add plus one. With the twelve
			// columns of S151 they take orders 13 to 30, in the sequence written here, so by
			// default they come after the default columns.
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_NombreAlmacen";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Almacén";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_ImporteTotal";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Importe Total";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_NombreCliente";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_PrimerApellido";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Primer Apellido";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_SegundoApellido";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Segundo Apellido";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_DireccionCompleta";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Dirección Completa";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_CP";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "CP";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_Comuna";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Comuna";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_Localidad";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Localidad";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_Provincia";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Provincia";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_Pais";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "VM País";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_TelefonoFijoCliente";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Fijo Cliente";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_TelefonoMovilCliente";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Móvil Cliente";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_EmailCliente";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Emai Cliente";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_NombreRepuesto";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Nombre Repuesto";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_FamiliaRepuesto";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Familia Repuesto";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_Cantidad";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Cantidad";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
			AV18ColumnsSelector_Column.gxTpr_Columnname = "VM_PrecioUnitario";
			AV18ColumnsSelector_Column.gxTpr_Displayname = "Precio Unitario";
			AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
			AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
			// The sort by Order sets the output sequence for the header and for every data row,
			// since S161 walks this same list. A column with a lower Order comes first wherever it
			// sits in the collection.
			AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
			AV148GXV1 = 1;
			// The collection is indexed from 1, so the index runs from 1 to Count inclusive. A
			// hidden column is skipped, but the index still advances.
			while ( AV148GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
			{
				AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV148GXV1));
				if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// Each visible name gets a leading separator, and any semicolon in it becomes
					// a comma so it cannot split the header. For visible columns Pais and Sistema
					// the line becomes ;Pais;Sistema.
					AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
				}
				AV148GXV1 = (int)(AV148GXV1+1);
			}
			// With no visible column the line stays empty and no header is written, while S161
			// still writes one empty line per row. Otherwise Substring from the second character
			// drops the leading separator, giving Pais;Sistema for the example above.
			if ( StringUtil.Len( AV15TextFileLine) > 0 )
			{
				AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
			}
		}

		/// <summary>
		/// Runs cursor P005R2 with the filters and ordering read by S201 and S131, and writes one
		/// line per fetched row. The filter fields are copied into the AV150 to AV220 set and
		/// registered with dynParam. Pattern values for the like conditions are derived from them,
		/// and rows are read until the cursor status becomes 101, each one formatted column by
		/// column in selector order.
		/// </summary>
		protected void S161( )
		{
			/* 'LOADDATA' Routine */
			returnInSub = false;
			// These copies are what the cursor sees. Changing a filter field after this block has
			// no effect on the statement or on the bound values.
			AV150Qui_ventas_mostradorwwds_1_dynamicfiltersselector1 = AV32DynamicFiltersSelector1;
			AV151Qui_ventas_mostradorwwds_2_dynamicfiltersoperator1 = AV33DynamicFiltersOperator1;
			AV152Qui_ventas_mostradorwwds_3_tbcountry1 = AV131tbCountry1;
			AV153Qui_ventas_mostradorwwds_4_ccsgrupoid1 = AV107CCSGrupoID1;
			AV154Qui_ventas_mostradorwwds_5_vm_codigodealer1 = AV108VM_CodigoDealer1;
			AV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1 = AV109VM_CodigoAlmacen1;
			AV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1 = AV132VM_NombreEmpresa1;
			AV157Qui_ventas_mostradorwwds_8_vm_serienumero1 = AV110VM_SerieNumero1;
			AV158Qui_ventas_mostradorwwds_9_vm_rutcliente1 = AV133VM_RutCliente1;
			AV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1 = AV134VM_Codigorepuesto1;
			AV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1 = AV135VM_AutorizacionTDP1;
			// Homologado and the dates are passed on unchanged; only text values get the pattern
			// copies built further down.
			AV161Qui_ventas_mostradorwwds_12_vm_homologado1 = AV114VM_Homologado1;
			AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1 = AV111VM_CargaFecha1;
			AV163Qui_ventas_mostradorwwds_14_vm_cargafecha_to1 = AV112VM_CargaFecha_To1;
			AV164Qui_ventas_mostradorwwds_15_vm_cargahora1 = AV113VM_CargaHora1;
			// The enabled flags travel with slots 2 and 3 only, because slot 1 is always treated
			// as enabled.
			AV165Qui_ventas_mostradorwwds_16_dynamicfiltersenabled2 = AV35DynamicFiltersEnabled2;
			AV166Qui_ventas_mostradorwwds_17_dynamicfiltersselector2 = AV36DynamicFiltersSelector2;
			AV167Qui_ventas_mostradorwwds_18_dynamicfiltersoperator2 = AV37DynamicFiltersOperator2;
			AV168Qui_ventas_mostradorwwds_19_tbcountry2 = AV136tbCountry2;
			AV169Qui_ventas_mostradorwwds_20_ccsgrupoid2 = AV115CCSGrupoID2;
			AV170Qui_ventas_mostradorwwds_21_vm_codigodealer2 = AV116VM_CodigoDealer2;
			AV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2 = AV117VM_CodigoAlmacen2;
			AV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2 = AV137VM_NombreEmpresa2;
			AV173Qui_ventas_mostradorwwds_24_vm_serienumero2 = AV118VM_SerieNumero2;
			AV174Qui_ventas_mostradorwwds_25_vm_rutcliente2 = AV138VM_RutCliente2;
			AV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2 = AV139VM_Codigorepuesto2;
			AV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2 = AV140VM_AutorizacionTDP2;
			AV177Qui_ventas_mostradorwwds_28_vm_homologado2 = AV122VM_Homologado2;
			AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2 = AV119VM_CargaFecha2;
			AV179Qui_ventas_mostradorwwds_30_vm_cargafecha_to2 = AV120VM_CargaFecha_To2;
			AV180Qui_ventas_mostradorwwds_31_vm_cargahora2 = AV121VM_CargaHora2;
			AV181Qui_ventas_mostradorwwds_32_dynamicfiltersenabled3 = AV39DynamicFiltersEnabled3;
			AV182Qui_ventas_mostradorwwds_33_dynamicfiltersselector3 = AV40DynamicFiltersSelector3;
			AV183Qui_ventas_mostradorwwds_34_dynamicfiltersoperator3 = AV41DynamicFiltersOperator3;
			AV184Qui_ventas_mostradorwwds_35_tbcountry3 = AV141tbCountry3;
			AV185Qui_ventas_mostradorwwds_36_ccsgrupoid3 = AV123CCSGrupoID3;
			AV186Qui_ventas_mostradorwwds_37_vm_codigodealer3 = AV124VM_CodigoDealer3;
			AV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3 = AV125VM_CodigoAlmacen3;
			AV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3 = AV142VM_NombreEmpresa3;
			AV189Qui_ventas_mostradorwwds_40_vm_serienumero3 = AV126VM_SerieNumero3;
			AV190Qui_ventas_mostradorwwds_41_vm_rutcliente3 = AV143VM_RutCliente3;
			AV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3 = AV144VM_Codigorepuesto3;
			AV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3 = AV145VM_AutorizacionTDP3;
			AV193Qui_ventas_mostradorwwds_44_vm_homologado3 = AV130VM_Homologado3;
			AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3 = AV127VM_CargaFecha3;
			AV195Qui_ventas_mostradorwwds_46_vm_cargafecha_to3 = AV128VM_CargaFecha_To3;
			AV196Qui_ventas_mostradorwwds_47_vm_cargahora3 = AV129VM_CargaHora3;
			// Column filters come in pairs: a pattern value and a _Sel value. A non-blank _Sel
			// wins and turns the condition into an exact match.
			AV197Qui_ventas_mostradorwwds_48_tftbcountry = AV47TFtbCountry;
			// AV48TFtbCountry_Sel starts as CL in initialize. Unless the grid state supplies
			// TFTBCOUNTRY_SEL, this pair makes AddColumnFilter add tbCountry equal to CL, and the
			// export is limited to those rows.
			AV198Qui_ventas_mostradorwwds_49_tftbcountry_sel = AV48TFtbCountry_Sel;
			AV199Qui_ventas_mostradorwwds_50_tfccsgrupoid = AV49TFCCSGrupoID;
			AV200Qui_ventas_mostradorwwds_51_tfccsgrupoid_sel = AV50TFCCSGrupoID_Sel;
			AV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer = AV51TFVM_CodigoDealer;
			AV202Qui_ventas_mostradorwwds_53_tfvm_codigodealer_sel = AV52TFVM_CodigoDealer_Sel;
			AV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen = AV53TFVM_CodigoAlmacen;
			AV204Qui_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel = AV54TFVM_CodigoAlmacen_Sel;
			AV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa = AV67TFVM_NombreEmpresa;
			AV206Qui_ventas_mostradorwwds_57_tfvm_nombreempresa_sel = AV68TFVM_NombreEmpresa_Sel;
			AV207Qui_ventas_mostradorwwds_58_tfvm_serienumero = AV59TFVM_SerieNumero;
			AV208Qui_ventas_mostradorwwds_59_tfvm_serienumero_sel = AV60TFVM_SerieNumero_Sel;
			AV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente = AV87TFVM_RutCliente;
			AV210Qui_ventas_mostradorwwds_61_tfvm_rutcliente_sel = AV88TFVM_RutCliente_Sel;
			AV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto = AV91TFVM_Codigorepuesto;
			AV212Qui_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel = AV92TFVM_Codigorepuesto_Sel;
			AV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp = AV89TFVM_AutorizacionTDP;
			AV214Qui_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel = AV90TFVM_AutorizacionTDP_Sel;
			// The Homologado and CargaFecha column filters are ranges with a lower and an upper
			// bound. Each bound applies only when it is not zero, or not DateTime.MinValue.
			AV215Qui_ventas_mostradorwwds_66_tfvm_homologado = AV105TFVM_Homologado;
			AV216Qui_ventas_mostradorwwds_67_tfvm_homologado_to = AV106TFVM_Homologado_To;
			AV217Qui_ventas_mostradorwwds_68_tfvm_cargafecha = AV101TFVM_CargaFecha;
			AV218Qui_ventas_mostradorwwds_69_tfvm_cargafecha_to = AV102TFVM_CargaFecha_To;
			AV219Qui_ventas_mostradorwwds_70_tfvm_cargahora = AV103TFVM_CargaHora;
			AV220Qui_ventas_mostradorwwds_71_tfvm_cargahora_sel = AV104TFVM_CargaHora_Sel;
			// Registers the values that conditional_P005R2 receives as dynConstraints when cursor
			// 0 builds its statement. Their order must match that method's parameters one for one,
			// which is why each _sel value comes before its pattern value. The twelve row fields
			// and the ordering pair close the list.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV150Qui_ventas_mostradorwwds_1_dynamicfiltersselector1 ,
			                                     AV151Qui_ventas_mostradorwwds_2_dynamicfiltersoperator1 ,
			                                     AV152Qui_ventas_mostradorwwds_3_tbcountry1 ,
			                                     AV153Qui_ventas_mostradorwwds_4_ccsgrupoid1 ,
			                                     AV154Qui_ventas_mostradorwwds_5_vm_codigodealer1 ,
			                                     AV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1 ,
			                                     AV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1 ,
			                                     AV157Qui_ventas_mostradorwwds_8_vm_serienumero1 ,
			                                     AV158Qui_ventas_mostradorwwds_9_vm_rutcliente1 ,
			                                     AV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1 ,
			                                     AV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1 ,
			                                     AV161Qui_ventas_mostradorwwds_12_vm_homologado1 ,
			                                     AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1 ,
			                                     AV163Qui_ventas_mostradorwwds_14_vm_cargafecha_to1 ,
			                                     AV164Qui_ventas_mostradorwwds_15_vm_cargahora1 ,
			                                     AV165Qui_ventas_mostradorwwds_16_dynamicfiltersenabled2 ,
			                                     AV166Qui_ventas_mostradorwwds_17_dynamicfiltersselector2 ,
			                                     AV167Qui_ventas_mostradorwwds_18_dynamicfiltersoperator2 ,
			                                     AV168Qui_ventas_mostradorwwds_19_tbcountry2 ,
			                                     AV169Qui_ventas_mostradorwwds_20_ccsgrupoid2 ,
			                                     AV170Qui_ventas_mostradorwwds_21_vm_codigodealer2 ,
			                                     AV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2 ,
			                                     AV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2 ,
			                                     AV173Qui_ventas_mostradorwwds_24_vm_serienumero2 ,
			                                     AV174Qui_ventas_mostradorwwds_25_vm_rutcliente2 ,
			                                     AV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2 ,
			                                     AV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2 ,
			                                     AV177Qui_ventas_mostradorwwds_28_vm_homologado2 ,
			                                     AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2 ,
			                                     AV179Qui_ventas_mostradorwwds_30_vm_cargafecha_to2 ,
			                                     AV180Qui_ventas_mostradorwwds_31_vm_cargahora2 ,
			                                     AV181Qui_ventas_mostradorwwds_32_dynamicfiltersenabled3 ,
			                                     AV182Qui_ventas_mostradorwwds_33_dynamicfiltersselector3 ,
			                                     AV183Qui_ventas_mostradorwwds_34_dynamicfiltersoperator3 ,
			                                     AV184Qui_ventas_mostradorwwds_35_tbcountry3 ,
			                                     AV185Qui_ventas_mostradorwwds_36_ccsgrupoid3 ,
			                                     AV186Qui_ventas_mostradorwwds_37_vm_codigodealer3 ,
			                                     AV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3 ,
			                                     AV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3 ,
			                                     AV189Qui_ventas_mostradorwwds_40_vm_serienumero3 ,
			                                     AV190Qui_ventas_mostradorwwds_41_vm_rutcliente3 ,
			                                     AV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3 ,
			                                     AV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3 ,
			                                     AV193Qui_ventas_mostradorwwds_44_vm_homologado3 ,
			                                     AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3 ,
			                                     AV195Qui_ventas_mostradorwwds_46_vm_cargafecha_to3 ,
			                                     AV196Qui_ventas_mostradorwwds_47_vm_cargahora3 ,
			                                     AV198Qui_ventas_mostradorwwds_49_tftbcountry_sel ,
			                                     AV197Qui_ventas_mostradorwwds_48_tftbcountry ,
			                                     AV200Qui_ventas_mostradorwwds_51_tfccsgrupoid_sel ,
			                                     AV199Qui_ventas_mostradorwwds_50_tfccsgrupoid ,
			                                     AV202Qui_ventas_mostradorwwds_53_tfvm_codigodealer_sel ,
			                                     AV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer ,
			                                     AV204Qui_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel ,
			                                     AV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen ,
			                                     AV206Qui_ventas_mostradorwwds_57_tfvm_nombreempresa_sel ,
			                                     AV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa ,
			                                     AV208Qui_ventas_mostradorwwds_59_tfvm_serienumero_sel ,
			                                     AV207Qui_ventas_mostradorwwds_58_tfvm_serienumero ,
			                                     AV210Qui_ventas_mostradorwwds_61_tfvm_rutcliente_sel ,
			                                     AV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente ,
			                                     AV212Qui_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel ,
			                                     AV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto ,
			                                     AV214Qui_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel ,
			                                     AV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp ,
			                                     AV215Qui_ventas_mostradorwwds_66_tfvm_homologado ,
			                                     AV216Qui_ventas_mostradorwwds_67_tfvm_homologado_to ,
			                                     AV217Qui_ventas_mostradorwwds_68_tfvm_cargafecha ,
			                                     AV218Qui_ventas_mostradorwwds_69_tfvm_cargafecha_to ,
			                                     AV220Qui_ventas_mostradorwwds_71_tfvm_cargahora_sel ,
			                                     AV219Qui_ventas_mostradorwwds_70_tfvm_cargahora ,
			                                     A1tbCountry ,
			                                     A2CCSGrupoID ,
			                                     A456VM_CodigoDealer ,
			                                     A337VM_CodigoAlmacen ,
			                                     A460VM_NombreEmpresa ,
			                                     A340VM_SerieNumero ,
			                                     A469VM_RutCliente ,
			                                     A356VM_Codigorepuesto ,
			                                     A470VM_AutorizacionTDP ,
			                                     A1186VM_Homologado ,
			                                     A1184VM_CargaFecha ,
			                                     A1185VM_CargaHora ,
			                                     AV29OrderedBy ,
			                                     AV30OrderedDsc } ,
			                                     new int[]{
			                                     2, 2, 8, 8, 10, 2, 2, 8, 8, 10, 2, 2, 8, 8, 2, 2, 8, 8, 10, 10, 10, 10, 2, 10, 8, 10, 10, 2, 10
			                                     }
			});
			// Fields treated as fixed length are right-padded with % to their width of 3, 20, 1 or
			// 8. For operator 0, tbCountry C becomes C%%, while a full value such as ABC gets no %
			// and matches only itself.
			lV152Qui_ventas_mostradorwwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV152Qui_ventas_mostradorwwds_3_tbcountry1), 3, "%");
			lV152Qui_ventas_mostradorwwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV152Qui_ventas_mostradorwwds_3_tbcountry1), 3, "%");
			lV153Qui_ventas_mostradorwwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV153Qui_ventas_mostradorwwds_4_ccsgrupoid1), 20, "%");
			lV153Qui_ventas_mostradorwwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV153Qui_ventas_mostradorwwds_4_ccsgrupoid1), 20, "%");
			// The other text fields get one % appended after trailing blanks are removed, so X12
			// becomes X12%. A blank value becomes % alone, but AddTextFilter leaves blank values
			// out, so that pattern is never bound.
			lV154Qui_ventas_mostradorwwds_5_vm_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV154Qui_ventas_mostradorwwds_5_vm_codigodealer1), "%", "");
			lV154Qui_ventas_mostradorwwds_5_vm_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV154Qui_ventas_mostradorwwds_5_vm_codigodealer1), "%", "");
			lV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1 = StringUtil.Concat( StringUtil.RTrim( AV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1), "%", "");
			lV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1 = StringUtil.Concat( StringUtil.RTrim( AV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1), "%", "");
			lV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1), "%", "");
			lV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1), "%", "");
			lV157Qui_ventas_mostradorwwds_8_vm_serienumero1 = StringUtil.Concat( StringUtil.RTrim( AV157Qui_ventas_mostradorwwds_8_vm_serienumero1), "%", "");
			lV157Qui_ventas_mostradorwwds_8_vm_serienumero1 = StringUtil.Concat( StringUtil.RTrim( AV157Qui_ventas_mostradorwwds_8_vm_serienumero1), "%", "");
			lV158Qui_ventas_mostradorwwds_9_vm_rutcliente1 = StringUtil.Concat( StringUtil.RTrim( AV158Qui_ventas_mostradorwwds_9_vm_rutcliente1), "%", "");
			lV158Qui_ventas_mostradorwwds_9_vm_rutcliente1 = StringUtil.Concat( StringUtil.RTrim( AV158Qui_ventas_mostradorwwds_9_vm_rutcliente1), "%", "");
			lV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1 = StringUtil.Concat( StringUtil.RTrim( AV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1), "%", "");
			lV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1 = StringUtil.Concat( StringUtil.RTrim( AV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1), "%", "");
			lV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1 = StringUtil.PadR( StringUtil.RTrim( AV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1), 1, "%");
			lV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1 = StringUtil.PadR( StringUtil.RTrim( AV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1), 1, "%");
			lV164Qui_ventas_mostradorwwds_15_vm_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV164Qui_ventas_mostradorwwds_15_vm_cargahora1), 8, "%");
			lV164Qui_ventas_mostradorwwds_15_vm_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV164Qui_ventas_mostradorwwds_15_vm_cargahora1), 8, "%");
			lV168Qui_ventas_mostradorwwds_19_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV168Qui_ventas_mostradorwwds_19_tbcountry2), 3, "%");
			lV168Qui_ventas_mostradorwwds_19_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV168Qui_ventas_mostradorwwds_19_tbcountry2), 3, "%");
			lV169Qui_ventas_mostradorwwds_20_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV169Qui_ventas_mostradorwwds_20_ccsgrupoid2), 20, "%");
			lV169Qui_ventas_mostradorwwds_20_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV169Qui_ventas_mostradorwwds_20_ccsgrupoid2), 20, "%");
			lV170Qui_ventas_mostradorwwds_21_vm_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV170Qui_ventas_mostradorwwds_21_vm_codigodealer2), "%", "");
			lV170Qui_ventas_mostradorwwds_21_vm_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV170Qui_ventas_mostradorwwds_21_vm_codigodealer2), "%", "");
			lV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2 = StringUtil.Concat( StringUtil.RTrim( AV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2), "%", "");
			lV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2 = StringUtil.Concat( StringUtil.RTrim( AV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2), "%", "");
			lV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2), "%", "");
			lV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2), "%", "");
			lV173Qui_ventas_mostradorwwds_24_vm_serienumero2 = StringUtil.Concat( StringUtil.RTrim( AV173Qui_ventas_mostradorwwds_24_vm_serienumero2), "%", "");
			lV173Qui_ventas_mostradorwwds_24_vm_serienumero2 = StringUtil.Concat( StringUtil.RTrim( AV173Qui_ventas_mostradorwwds_24_vm_serienumero2), "%", "");
			lV174Qui_ventas_mostradorwwds_25_vm_rutcliente2 = StringUtil.Concat( StringUtil.RTrim( AV174Qui_ventas_mostradorwwds_25_vm_rutcliente2), "%", "");
			lV174Qui_ventas_mostradorwwds_25_vm_rutcliente2 = StringUtil.Concat( StringUtil.RTrim( AV174Qui_ventas_mostradorwwds_25_vm_rutcliente2), "%", "");
			lV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2 = StringUtil.Concat( StringUtil.RTrim( AV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2), "%", "");
			lV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2 = StringUtil.Concat( StringUtil.RTrim( AV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2), "%", "");
			lV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2 = StringUtil.PadR( StringUtil.RTrim( AV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2), 1, "%");
			lV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2 = StringUtil.PadR( StringUtil.RTrim( AV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2), 1, "%");
			lV180Qui_ventas_mostradorwwds_31_vm_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV180Qui_ventas_mostradorwwds_31_vm_cargahora2), 8, "%");
			lV180Qui_ventas_mostradorwwds_31_vm_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV180Qui_ventas_mostradorwwds_31_vm_cargahora2), 8, "%");
			lV184Qui_ventas_mostradorwwds_35_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV184Qui_ventas_mostradorwwds_35_tbcountry3), 3, "%");
			lV184Qui_ventas_mostradorwwds_35_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV184Qui_ventas_mostradorwwds_35_tbcountry3), 3, "%");
			lV185Qui_ventas_mostradorwwds_36_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV185Qui_ventas_mostradorwwds_36_ccsgrupoid3), 20, "%");
			lV185Qui_ventas_mostradorwwds_36_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV185Qui_ventas_mostradorwwds_36_ccsgrupoid3), 20, "%");
			lV186Qui_ventas_mostradorwwds_37_vm_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV186Qui_ventas_mostradorwwds_37_vm_codigodealer3), "%", "");
			lV186Qui_ventas_mostradorwwds_37_vm_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV186Qui_ventas_mostradorwwds_37_vm_codigodealer3), "%", "");
			lV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3 = StringUtil.Concat( StringUtil.RTrim( AV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3), "%", "");
			lV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3 = StringUtil.Concat( StringUtil.RTrim( AV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3), "%", "");
			lV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3), "%", "");
			lV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3), "%", "");
			lV189Qui_ventas_mostradorwwds_40_vm_serienumero3 = StringUtil.Concat( StringUtil.RTrim( AV189Qui_ventas_mostradorwwds_40_vm_serienumero3), "%", "");
			lV189Qui_ventas_mostradorwwds_40_vm_serienumero3 = StringUtil.Concat( StringUtil.RTrim( AV189Qui_ventas_mostradorwwds_40_vm_serienumero3), "%", "");
			lV190Qui_ventas_mostradorwwds_41_vm_rutcliente3 = StringUtil.Concat( StringUtil.RTrim( AV190Qui_ventas_mostradorwwds_41_vm_rutcliente3), "%", "");
			lV190Qui_ventas_mostradorwwds_41_vm_rutcliente3 = StringUtil.Concat( StringUtil.RTrim( AV190Qui_ventas_mostradorwwds_41_vm_rutcliente3), "%", "");
			lV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3 = StringUtil.Concat( StringUtil.RTrim( AV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3), "%", "");
			lV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3 = StringUtil.Concat( StringUtil.RTrim( AV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3), "%", "");
			lV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3 = StringUtil.PadR( StringUtil.RTrim( AV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3), 1, "%");
			lV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3 = StringUtil.PadR( StringUtil.RTrim( AV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3), 1, "%");
			lV196Qui_ventas_mostradorwwds_47_vm_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV196Qui_ventas_mostradorwwds_47_vm_cargahora3), 8, "%");
			lV196Qui_ventas_mostradorwwds_47_vm_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV196Qui_ventas_mostradorwwds_47_vm_cargahora3), 8, "%");
			// Column filter patterns are built once each, in the same two styles. The matching
			// _Sel values are bound as they are, for an equality test.
			lV197Qui_ventas_mostradorwwds_48_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV197Qui_ventas_mostradorwwds_48_tftbcountry), 3, "%");
			lV199Qui_ventas_mostradorwwds_50_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV199Qui_ventas_mostradorwwds_50_tfccsgrupoid), 20, "%");
			lV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer = StringUtil.Concat( StringUtil.RTrim( AV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer), "%", "");
			lV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen = StringUtil.Concat( StringUtil.RTrim( AV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen), "%", "");
			lV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa), "%", "");
			lV207Qui_ventas_mostradorwwds_58_tfvm_serienumero = StringUtil.Concat( StringUtil.RTrim( AV207Qui_ventas_mostradorwwds_58_tfvm_serienumero), "%", "");
			lV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente = StringUtil.Concat( StringUtil.RTrim( AV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente), "%", "");
			lV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto = StringUtil.Concat( StringUtil.RTrim( AV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto), "%", "");
			lV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp = StringUtil.PadR( StringUtil.RTrim( AV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp), 1, "%");
			lV219Qui_ventas_mostradorwwds_70_tfvm_cargahora = StringUtil.PadR( StringUtil.RTrim( AV219Qui_ventas_mostradorwwds_70_tfvm_cargahora), 8, "%");
			/* Using cursor P005R2 */
			pr_default.execute(0, new Object[] {lV152Qui_ventas_mostradorwwds_3_tbcountry1, lV152Qui_ventas_mostradorwwds_3_tbcountry1, lV153Qui_ventas_mostradorwwds_4_ccsgrupoid1, lV153Qui_ventas_mostradorwwds_4_ccsgrupoid1, lV154Qui_ventas_mostradorwwds_5_vm_codigodealer1, lV154Qui_ventas_mostradorwwds_5_vm_codigodealer1, lV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1, lV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1, lV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1, lV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1, lV157Qui_ventas_mostradorwwds_8_vm_serienumero1, lV157Qui_ventas_mostradorwwds_8_vm_serienumero1, lV158Qui_ventas_mostradorwwds_9_vm_rutcliente1, lV158Qui_ventas_mostradorwwds_9_vm_rutcliente1, lV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1, lV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1, lV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1, lV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1, AV161Qui_ventas_mostradorwwds_12_vm_homologado1, AV161Qui_ventas_mostradorwwds_12_vm_homologado1, AV161Qui_ventas_mostradorwwds_12_vm_homologado1, AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1, AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1, AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1, AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1, AV163Qui_ventas_mostradorwwds_14_vm_cargafecha_to1, lV164Qui_ventas_mostradorwwds_15_vm_cargahora1, lV164Qui_ventas_mostradorwwds_15_vm_cargahora1, lV168Qui_ventas_mostradorwwds_19_tbcountry2, lV168Qui_ventas_mostradorwwds_19_tbcountry2, lV169Qui_ventas_mostradorwwds_20_ccsgrupoid2, lV169Qui_ventas_mostradorwwds_20_ccsgrupoid2, lV170Qui_ventas_mostradorwwds_21_vm_codigodealer2, lV170Qui_ventas_mostradorwwds_21_vm_codigodealer2, lV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2, lV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2, lV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2, lV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2, lV173Qui_ventas_mostradorwwds_24_vm_serienumero2, lV173Qui_ventas_mostradorwwds_24_vm_serienumero2, lV174Qui_ventas_mostradorwwds_25_vm_rutcliente2, lV174Qui_ventas_mostradorwwds_25_vm_rutcliente2, lV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2, lV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2, lV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2, lV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2, AV177Qui_ventas_mostradorwwds_28_vm_homologado2, AV177Qui_ventas_mostradorwwds_28_vm_homologado2, AV177Qui_ventas_mostradorwwds_28_vm_homologado2, AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2, AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2, AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2, AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2, AV179Qui_ventas_mostradorwwds_30_vm_cargafecha_to2, lV180Qui_ventas_mostradorwwds_31_vm_cargahora2, lV180Qui_ventas_mostradorwwds_31_vm_cargahora2, lV184Qui_ventas_mostradorwwds_35_tbcountry3, lV184Qui_ventas_mostradorwwds_35_tbcountry3, lV185Qui_ventas_mostradorwwds_36_ccsgrupoid3, lV185Qui_ventas_mostradorwwds_36_ccsgrupoid3, lV186Qui_ventas_mostradorwwds_37_vm_codigodealer3, lV186Qui_ventas_mostradorwwds_37_vm_codigodealer3, lV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3, lV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3, lV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3, lV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3, lV189Qui_ventas_mostradorwwds_40_vm_serienumero3, lV189Qui_ventas_mostradorwwds_40_vm_serienumero3, lV190Qui_ventas_mostradorwwds_41_vm_rutcliente3, lV190Qui_ventas_mostradorwwds_41_vm_rutcliente3, lV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3, lV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3, lV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3, lV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3, AV193Qui_ventas_mostradorwwds_44_vm_homologado3, AV193Qui_ventas_mostradorwwds_44_vm_homologado3, AV193Qui_ventas_mostradorwwds_44_vm_homologado3, AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3, AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3, AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3, AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3, AV195Qui_ventas_mostradorwwds_46_vm_cargafecha_to3, lV196Qui_ventas_mostradorwwds_47_vm_cargahora3, lV196Qui_ventas_mostradorwwds_47_vm_cargahora3, lV197Qui_ventas_mostradorwwds_48_tftbcountry, AV198Qui_ventas_mostradorwwds_49_tftbcountry_sel, lV199Qui_ventas_mostradorwwds_50_tfccsgrupoid, AV200Qui_ventas_mostradorwwds_51_tfccsgrupoid_sel, lV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer, AV202Qui_ventas_mostradorwwds_53_tfvm_codigodealer_sel, lV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen, AV204Qui_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel, lV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa, AV206Qui_ventas_mostradorwwds_57_tfvm_nombreempresa_sel, lV207Qui_ventas_mostradorwwds_58_tfvm_serienumero, AV208Qui_ventas_mostradorwwds_59_tfvm_serienumero_sel, lV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente, AV210Qui_ventas_mostradorwwds_61_tfvm_rutcliente_sel, lV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto, AV212Qui_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel, lV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp, AV214Qui_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel, AV215Qui_ventas_mostradorwwds_66_tfvm_homologado, AV216Qui_ventas_mostradorwwds_67_tfvm_homologado_to, AV217Qui_ventas_mostradorwwds_68_tfvm_cargafecha, AV218Qui_ventas_mostradorwwds_69_tfvm_cargafecha_to, lV219Qui_ventas_mostradorwwds_70_tfvm_cargahora, AV220Qui_ventas_mostradorwwds_71_tfvm_cargahora_sel});
			// The 108 values passed to execute follow P005R2_Parameters one for one, and the
			// statement binds only those whose GXv_int flag is zero. Rows are read one at a time:
			// getResults fills the one-element P005R2 buffers, this loop copies them out, and
			// readNext then loads the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Row values are copied into fields because readNext overwrites the buffers. The n
				// flags record database nulls, but none of the formatting below consults them.
				A1185VM_CargaHora = P005R2_A1185VM_CargaHora[0];
				n1185VM_CargaHora = P005R2_n1185VM_CargaHora[0];
				A1184VM_CargaFecha = P005R2_A1184VM_CargaFecha[0];
				n1184VM_CargaFecha = P005R2_n1184VM_CargaFecha[0];
				A1186VM_Homologado = P005R2_A1186VM_Homologado[0];
				n1186VM_Homologado = P005R2_n1186VM_Homologado[0];
				A470VM_AutorizacionTDP = P005R2_A470VM_AutorizacionTDP[0];
				n470VM_AutorizacionTDP = P005R2_n470VM_AutorizacionTDP[0];
				A356VM_Codigorepuesto = P005R2_A356VM_Codigorepuesto[0];
				n356VM_Codigorepuesto = P005R2_n356VM_Codigorepuesto[0];
				A469VM_RutCliente = P005R2_A469VM_RutCliente[0];
				n469VM_RutCliente = P005R2_n469VM_RutCliente[0];
				// VM_SerieNumero, VM_CodigoAlmacen, VM_CodigoDealer, CCSGrupoID and tbCountry are
				// read without null flags. They are also the five columns of the default ORDER BY.
				A340VM_SerieNumero = P005R2_A340VM_SerieNumero[0];
				A460VM_NombreEmpresa = P005R2_A460VM_NombreEmpresa[0];
				n460VM_NombreEmpresa = P005R2_n460VM_NombreEmpresa[0];
				A337VM_CodigoAlmacen = P005R2_A337VM_CodigoAlmacen[0];
				A456VM_CodigoDealer = P005R2_A456VM_CodigoDealer[0];
				A2CCSGrupoID = P005R2_A2CCSGrupoID[0];
				A1tbCountry = P005R2_A1tbCountry[0];
				A338VM_NombreAlmacen = P005R2_A338VM_NombreAlmacen[0];
				n338VM_NombreAlmacen = P005R2_n338VM_NombreAlmacen[0];
				A339VM_ImporteTotal = P005R2_A339VM_ImporteTotal[0];
				n339VM_ImporteTotal = P005R2_n339VM_ImporteTotal[0];
				A457VM_NombreCliente = P005R2_A457VM_NombreCliente[0];
				n457VM_NombreCliente = P005R2_n457VM_NombreCliente[0];
				A458VM_PrimerApellido = P005R2_A458VM_PrimerApellido[0];
				n458VM_PrimerApellido = P005R2_n458VM_PrimerApellido[0];
				A459VM_SegundoApellido = P005R2_A459VM_SegundoApellido[0];
				n459VM_SegundoApellido = P005R2_n459VM_SegundoApellido[0];
				A461VM_DireccionCompleta = P005R2_A461VM_DireccionCompleta[0];
				n461VM_DireccionCompleta = P005R2_n461VM_DireccionCompleta[0];
				A346VM_CP = P005R2_A346VM_CP[0];
				n346VM_CP = P005R2_n346VM_CP[0];
				A462VM_Comuna = P005R2_A462VM_Comuna[0];
				n462VM_Comuna = P005R2_n462VM_Comuna[0];
				A463VM_Localidad = P005R2_A463VM_Localidad[0];
				n463VM_Localidad = P005R2_n463VM_Localidad[0];
				A464VM_Provincia = P005R2_A464VM_Provincia[0];
				n464VM_Provincia = P005R2_n464VM_Provincia[0];
				A465VM_Pais = P005R2_A465VM_Pais[0];
				n465VM_Pais = P005R2_n465VM_Pais[0];
				A466VM_TelefonoFijoCliente = P005R2_A466VM_TelefonoFijoCliente[0];
				n466VM_TelefonoFijoCliente = P005R2_n466VM_TelefonoFijoCliente[0];
				A467VM_TelefonoMovilCliente = P005R2_A467VM_TelefonoMovilCliente[0];
				n467VM_TelefonoMovilCliente = P005R2_n467VM_TelefonoMovilCliente[0];
				A468VM_EmailCliente = P005R2_A468VM_EmailCliente[0];
				n468VM_EmailCliente = P005R2_n468VM_EmailCliente[0];
				A357VM_NombreRepuesto = P005R2_A357VM_NombreRepuesto[0];
				n357VM_NombreRepuesto = P005R2_n357VM_NombreRepuesto[0];
				A358VM_FamiliaRepuesto = P005R2_A358VM_FamiliaRepuesto[0];
				n358VM_FamiliaRepuesto = P005R2_n358VM_FamiliaRepuesto[0];
				A331VM_Cantidad = P005R2_A331VM_Cantidad[0];
				n331VM_Cantidad = P005R2_n331VM_Cantidad[0];
				A359VM_PrecioUnitario = P005R2_A359VM_PrecioUnitario[0];
				n359VM_PrecioUnitario = P005R2_n359VM_PrecioUnitario[0];
				// The line and the count of visible columns start empty for every row. The
				// separator rule in the column loop depends on this.
				AV15TextFileLine = "";
				AV25VisibleColumnCount = 0;
				/* Execute user subroutine: 'BEFOREWRITELINE' */
				S172 ();
				// A hook that set returnInSub would end the export here. The cursor is closed
				// first, and returnInSub is set again so that executePrivate also stops.
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// Values follow the same sorted selector as the header, so each field position
				// lines up with its header name.
				AV221GXV2 = 1;
				while ( AV221GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
				{
					AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV221GXV2));
					if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
					{
						// A separator is placed before every visible value but the first, so a
						// blank value still keeps its field.
						if ( AV25VisibleColumnCount > 0 )
						{
							AV15TextFileLine += ";";
						}
						// Columns are matched by name. A visible column with no branch below still
						// gets its separator and is counted, so it produces an empty field rather
						// than shifting the columns after it.
						if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
						{
							// Text values have semicolons turned into commas and then pass through
							// wwp_export_securetext. Its out value, not the line preloaded into
							// GXt_char2, is what gets appended.
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1tbCountry, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "CCSGrupoID") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A2CCSGrupoID, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_CodigoDealer") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A456VM_CodigoDealer, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_CodigoAlmacen") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A337VM_CodigoAlmacen, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_NombreEmpresa") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A460VM_NombreEmpresa, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_SerieNumero") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A340VM_SerieNumero, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_RutCliente") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A469VM_RutCliente, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_Codigorepuesto") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A356VM_Codigorepuesto, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_AutorizacionTDP") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A470VM_AutorizacionTDP, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_Homologado") == 0 )
						{
							// Numbers go through Str at a fixed width and are not trimmed.
							// Homologado uses width 1 with no decimals.
							AV15TextFileLine += StringUtil.Str( (decimal)(A1186VM_Homologado), 1, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_CargaFecha") == 0 )
						{
							// Dates use DToC format 2 with / separators, the same format CToD
							// reads back in S131 and S201.
							AV15TextFileLine += context.localUtil.DToC( A1184VM_CargaFecha, 2, "/");
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_CargaHora") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1185VM_CargaHora, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_NombreAlmacen") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A338VM_NombreAlmacen, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_ImporteTotal") == 0 )
						{
							// ImporteTotal uses width 12 with two decimals, so 1234.5 is written
							// as 1234.50 preceded by spaces up to twelve characters.
							AV15TextFileLine += StringUtil.Str( A339VM_ImporteTotal, 12, 2);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_NombreCliente") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A457VM_NombreCliente, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_PrimerApellido") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A458VM_PrimerApellido, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_SegundoApellido") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A459VM_SegundoApellido, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_DireccionCompleta") == 0 )
						{
							// The address is the only value whose line feeds are replaced by
							// spaces, so a line feed inside it cannot start a new line of the
							// file.
							AV31NewLine = StringUtil.Chr( 10);
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( StringUtil.StringReplace( A461VM_DireccionCompleta, ";", ","), AV31NewLine, " "), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_CP") == 0 )
						{
							// CP and Comuna are integers written at width 5 with no decimals.
							AV15TextFileLine += StringUtil.Str( (decimal)(A346VM_CP), 5, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_Comuna") == 0 )
						{
							AV15TextFileLine += StringUtil.Str( (decimal)(A462VM_Comuna), 5, 0);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_Localidad") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A463VM_Localidad, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_Provincia") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A464VM_Provincia, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_Pais") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A465VM_Pais, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_TelefonoFijoCliente") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A466VM_TelefonoFijoCliente, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_TelefonoMovilCliente") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A467VM_TelefonoMovilCliente, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_EmailCliente") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A468VM_EmailCliente, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_NombreRepuesto") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A357VM_NombreRepuesto, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_FamiliaRepuesto") == 0 )
						{
							GXt_char2 = AV15TextFileLine;
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A358VM_FamiliaRepuesto, ";", ","), out  GXt_char2) ;
							AV15TextFileLine += GXt_char2;
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_Cantidad") == 0 )
						{
							// Cantidad uses width 7 with two decimals, so 3 is written as 3.00
							// preceded by spaces.
							AV15TextFileLine += StringUtil.Str( A331VM_Cantidad, 7, 2);
						}
						else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VM_PrecioUnitario") == 0 )
						{
							// PrecioUnitario uses the same width 12 with two decimals as
							// ImporteTotal.
							AV15TextFileLine += StringUtil.Str( A359VM_PrecioUnitario, 12, 2);
						}
						// The count rises for every visible column, matched or not, which keeps
						// the separator rule above right for the next value.
						AV25VisibleColumnCount = (long)(AV25VisibleColumnCount+1);
					}
					AV221GXV2 = (int)(AV221GXV2+1);
				}
				/* Execute user subroutine: 'AFTERWRITELINE' */
				S182 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// The line is written even when empty, so a selector with no visible column gives
				// one blank line per row.
				AV11TextFile.WriteLine(AV15TextFileLine);
				// Moves to the next row; the loop condition then reads the cursor status again.
				pr_default.readNext(0);
			}
			// Closes the cursor after the last row. The early exits above close it themselves
			// before returning.
			pr_default.close(0);
		}

		/// <summary>
		/// Closes the file and, when that succeeds, attaches it to the response. The download name
		/// is fixed as QUI_VENTAS_MOSTRADORWWExportCSV.csv whatever random name the file has on
		/// disk, and the two headers are added only outside Ajax requests.
		/// </summary>
		protected void S191( )
		{
			/* 'SENDTEXTFILE' Routine */
			returnInSub = false;
			// Closing comes before AddFile so that every line written by S141 and S161 is in the
			// file when it is attached.
			AV11TextFile.Close();
			/* Execute user subroutine: 'CHECKSTATUS' */
			S121 ();
			if (returnInSub) return;
			// AddFile receives the full path from GetAbsoluteName, since the file was opened by
			// its bare name under the physical path.
			if ( AV11TextFile.ErrCode == 0 )
			{
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
				}
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=QUI_VENTAS_MOSTRADORWWExportCSV.csv");
				}
				AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
			}
		}

		/// <summary>
		/// Error check run after each file operation. When ErrCode is not zero it clears the file
		/// name, puts ErrDescription into the response body, closes the file, sets nUserReturn to
		/// 1, follows any pending redirect and sets returnInSub, so each caller up to
		/// executePrivate returns at once.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECKSTATUS' Routine */
			returnInSub = false;
			if ( AV11TextFile.ErrCode != 0 )
			{
				AV12Filename = "";
				// The description is taken into AV13ErrorMessage before Close, and that saved text
				// is what the response body receives.
				AV13ErrorMessage = AV11TextFile.ErrDescription;
				AV11TextFile.Close();
				AV28HttpResponse.AddString(AV13ErrorMessage);
				context.nUserReturn = 1;
				if ( context.WillRedirect( ) )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				// Set last, after the response already holds the message, so callers only need to
				// return.
				returnInSub = true;
			}
		}

		/// <summary>
		/// Builds the default selector of twelve visible columns in the order they are added. The
		/// user's stored choice, if any, is then read by loadcolumnsselectorstate under
		/// QUI_VENTAS_MOSTRADORWWColumnsSelector and applied. Only S141 calls this, and only when
		/// the session holds no selector.
		/// </summary>
		protected void S151( )
		{
			/* 'NEWCOLUMNSELECTOR' Routine */
			returnInSub = false;
			AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Each call gives the column name that S161 matches and the display name used in the
			// header. A column name that differs from those branches, even slightly, comes out as
			// an empty field.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "CCSGrupoID",  "",  "Sistema",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VM_CodigoDealer",  "",  "Codigo Dealer",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VM_CodigoAlmacen",  "",  "Codigo Almacén",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VM_NombreEmpresa",  "",  "Empresa",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VM_SerieNumero",  "",  "Serie Número",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VM_RutCliente",  "",  "RUT",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VM_Codigorepuesto",  "",  "Código Repuesto",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VM_AutorizacionTDP",  "",  "Autorización TDP",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VM_Homologado",  "",  "Homologado",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VM_CargaFecha",  "",  "Carga Fecha",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VM_CargaHora",  "",  "Carga Hora",  true,  "") ;
			// GXt_char2 is scratch for the out parameter and is overwritten by the call.
			GXt_char2 = AV21UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "QUI_VENTAS_MOSTRADORWWColumnsSelector", out  GXt_char2) ;
			AV21UserCustomValue = GXt_char2;
			// A blank stored value leaves the defaults as built. Otherwise the stored XML is
			// parsed into AV17ColumnsSelectorAux, and wwp_columnselector_updatecolumns receives
			// both selectors by ref, so it can change AV16ColumnsSelector.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
			{
				AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, null, "", "");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Reads the grid state saved under QUI_VENTAS_MOSTRADORWWGridState. The session copy is
		/// preferred, and loadgridstate is used when the session value is empty. From it come the
		/// ordering pair, the column filters and, through S131, the dynamic filters. Names not
		/// listed below are ignored, and a name that appears twice keeps its last value.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV20Session.Get("QUI_VENTAS_MOSTRADORWWGridState"), "") == 0 )
			{
				AV45GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "QUI_VENTAS_MOSTRADORWWGridState"), null, "", "");
			}
			else
			{
				AV45GridState.FromXml(AV20Session.Get("QUI_VENTAS_MOSTRADORWWGridState"), null, "", "");
			}
			// OrderedBy from 1 to 12 picks a column of P005R2_Columns; any other value falls back
			// to the default ordering in conditional_P005R2.
			AV29OrderedBy = AV45GridState.gxTpr_Orderedby;
			AV30OrderedDsc = AV45GridState.gxTpr_Ordereddsc;
			AV222GXV3 = 1;
			while ( AV222GXV3 <= AV45GridState.gxTpr_Filtervalues.Count )
			{
				AV46GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV45GridState.gxTpr_Filtervalues.Item(AV222GXV3));
				if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV47TFtbCountry = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					// Receiving TFTBCOUNTRY_SEL replaces the CL default from initialize, even when
					// its value is empty. An empty value then removes the tbCountry equality from
					// the query.
					AV48TFtbCountry_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV49TFCCSGrupoID = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV50TFCCSGrupoID_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_CODIGODEALER") == 0 )
				{
					AV51TFVM_CodigoDealer = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_CODIGODEALER_SEL") == 0 )
				{
					AV52TFVM_CodigoDealer_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOALMACEN") == 0 )
				{
					AV53TFVM_CodigoAlmacen = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOALMACEN_SEL") == 0 )
				{
					AV54TFVM_CodigoAlmacen_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_NOMBREEMPRESA") == 0 )
				{
					AV67TFVM_NombreEmpresa = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_NOMBREEMPRESA_SEL") == 0 )
				{
					AV68TFVM_NombreEmpresa_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_SERIENUMERO") == 0 )
				{
					AV59TFVM_SerieNumero = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_SERIENUMERO_SEL") == 0 )
				{
					AV60TFVM_SerieNumero_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_RUTCLIENTE") == 0 )
				{
					AV87TFVM_RutCliente = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_RUTCLIENTE_SEL") == 0 )
				{
					AV88TFVM_RutCliente_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOREPUESTO") == 0 )
				{
					AV91TFVM_Codigorepuesto = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOREPUESTO_SEL") == 0 )
				{
					AV92TFVM_Codigorepuesto_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_AUTORIZACIONTDP") == 0 )
				{
					AV89TFVM_AutorizacionTDP = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_AUTORIZACIONTDP_SEL") == 0 )
				{
					AV90TFVM_AutorizacionTDP_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_HOMOLOGADO") == 0 )
				{
					// The Homologado range takes both bounds from one entry, Value and ValueTo,
					// and a bound of zero adds no condition.
					AV105TFVM_Homologado = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
					AV106TFVM_Homologado_To = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_CARGAFECHA") == 0 )
				{
					// Both date bounds come from one entry as well, and a bound left at
					// DateTime.MinValue adds no condition.
					AV101TFVM_CargaFecha = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Value, 2);
					AV102TFVM_CargaFecha_To = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_CARGAHORA") == 0 )
				{
					AV103TFVM_CargaHora = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFVM_CARGAHORA_SEL") == 0 )
				{
					AV104TFVM_CargaHora_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				AV222GXV3 = (int)(AV222GXV3+1);
			}
			/* Execute user subroutine: 'LOADDYNFILTERSSTATE' */
			S131 ();
			// S131 runs last so that the dynamic filters are read from the same grid state just
			// parsed.
			if (returnInSub) return;
		}

		/// <summary>
		/// Hook run for every row before its values are built. It only clears returnInSub, so the
		/// exit check after it in S161 does not trigger.
		/// </summary>
		protected void S172( )
		{
			/* 'BEFOREWRITELINE' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Hook run for every row before the line is written. It only clears returnInSub.
		/// </summary>
		protected void S182( )
		{
			/* 'AFTERWRITELINE' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Releases resources at the end of a run. CloseOpenCursors has no body because S161 closes
		/// cursor 0 itself. Connections are closed only by an instance that created its own
		/// context, and ExitApp follows in every case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every field to its starting value and wires cursor 0. Most filters start blank,
		/// but the three tbCountry slot fields and both tbCountry column filters start as CL. A
		/// slot value is replaced whenever TBCOUNTRY is selected, so only the column filter default
		/// of CL reaches the query on its own.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV12Filename = "";
			// The file object is based on the application's physical path, and S111 later sets
			// only the file name.
			AV11TextFile = new GxFile(context.GetPhysicalPath());
			AV45GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV43GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV32DynamicFiltersSelector1 = "";
			GXKey = "";
			// The CL default for a slot is used only while TBCOUNTRY is selected, and S131 then
			// overwrites it with the filter value.
			AV131tbCountry1 = "CL";
			AV107CCSGrupoID1 = "";
			AV108VM_CodigoDealer1 = "";
			AV109VM_CodigoAlmacen1 = "";
			AV132VM_NombreEmpresa1 = "";
			AV110VM_SerieNumero1 = "";
			AV133VM_RutCliente1 = "";
			AV134VM_Codigorepuesto1 = "";
			AV135VM_AutorizacionTDP1 = "";
			AV111VM_CargaFecha1 = DateTime.MinValue;
			AV112VM_CargaFecha_To1 = DateTime.MinValue;
			AV113VM_CargaHora1 = "";
			AV36DynamicFiltersSelector2 = "";
			AV136tbCountry2 = "CL";
			AV115CCSGrupoID2 = "";
			AV116VM_CodigoDealer2 = "";
			AV117VM_CodigoAlmacen2 = "";
			AV137VM_NombreEmpresa2 = "";
			AV118VM_SerieNumero2 = "";
			AV138VM_RutCliente2 = "";
			AV139VM_Codigorepuesto2 = "";
			AV140VM_AutorizacionTDP2 = "";
			AV119VM_CargaFecha2 = DateTime.MinValue;
			AV120VM_CargaFecha_To2 = DateTime.MinValue;
			AV121VM_CargaHora2 = "";
			AV40DynamicFiltersSelector3 = "";
			AV141tbCountry3 = "CL";
			AV123CCSGrupoID3 = "";
			AV124VM_CodigoDealer3 = "";
			AV125VM_CodigoAlmacen3 = "";
			AV142VM_NombreEmpresa3 = "";
			AV126VM_SerieNumero3 = "";
			AV143VM_RutCliente3 = "";
			AV144VM_Codigorepuesto3 = "";
			AV145VM_AutorizacionTDP3 = "";
			AV127VM_CargaFecha3 = DateTime.MinValue;
			AV128VM_CargaFecha_To3 = DateTime.MinValue;
			AV129VM_CargaHora3 = "";
			AV15TextFileLine = "";
			// The session is taken once here and read by S141 and S201.
			AV20Session = context.GetSession();
			AV19ColumnsSelectorXML = "";
			AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV18ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV150Qui_ventas_mostradorwwds_1_dynamicfiltersselector1 = "";
			AV152Qui_ventas_mostradorwwds_3_tbcountry1 = "";
			AV153Qui_ventas_mostradorwwds_4_ccsgrupoid1 = "";
			AV154Qui_ventas_mostradorwwds_5_vm_codigodealer1 = "";
			AV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1 = "";
			AV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1 = "";
			AV157Qui_ventas_mostradorwwds_8_vm_serienumero1 = "";
			AV158Qui_ventas_mostradorwwds_9_vm_rutcliente1 = "";
			AV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1 = "";
			AV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1 = "";
			AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1 = DateTime.MinValue;
			AV163Qui_ventas_mostradorwwds_14_vm_cargafecha_to1 = DateTime.MinValue;
			AV164Qui_ventas_mostradorwwds_15_vm_cargahora1 = "";
			AV166Qui_ventas_mostradorwwds_17_dynamicfiltersselector2 = "";
			AV168Qui_ventas_mostradorwwds_19_tbcountry2 = "";
			AV169Qui_ventas_mostradorwwds_20_ccsgrupoid2 = "";
			AV170Qui_ventas_mostradorwwds_21_vm_codigodealer2 = "";
			AV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2 = "";
			AV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2 = "";
			AV173Qui_ventas_mostradorwwds_24_vm_serienumero2 = "";
			AV174Qui_ventas_mostradorwwds_25_vm_rutcliente2 = "";
			AV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2 = "";
			AV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2 = "";
			AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2 = DateTime.MinValue;
			AV179Qui_ventas_mostradorwwds_30_vm_cargafecha_to2 = DateTime.MinValue;
			AV180Qui_ventas_mostradorwwds_31_vm_cargahora2 = "";
			AV182Qui_ventas_mostradorwwds_33_dynamicfiltersselector3 = "";
			AV184Qui_ventas_mostradorwwds_35_tbcountry3 = "";
			AV185Qui_ventas_mostradorwwds_36_ccsgrupoid3 = "";
			AV186Qui_ventas_mostradorwwds_37_vm_codigodealer3 = "";
			AV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3 = "";
			AV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3 = "";
			AV189Qui_ventas_mostradorwwds_40_vm_serienumero3 = "";
			AV190Qui_ventas_mostradorwwds_41_vm_rutcliente3 = "";
			AV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3 = "";
			AV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3 = "";
			AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3 = DateTime.MinValue;
			AV195Qui_ventas_mostradorwwds_46_vm_cargafecha_to3 = DateTime.MinValue;
			AV196Qui_ventas_mostradorwwds_47_vm_cargahora3 = "";
			AV197Qui_ventas_mostradorwwds_48_tftbcountry = "";
			// Both tbCountry column filter fields start as CL. Through AV48TFtbCountry_Sel this
			// becomes an equality condition unless the grid state overrides it.
			AV47TFtbCountry = "CL";
			AV198Qui_ventas_mostradorwwds_49_tftbcountry_sel = "";
			AV48TFtbCountry_Sel = "CL";
			AV199Qui_ventas_mostradorwwds_50_tfccsgrupoid = "";
			AV49TFCCSGrupoID = "";
			AV200Qui_ventas_mostradorwwds_51_tfccsgrupoid_sel = "";
			AV50TFCCSGrupoID_Sel = "";
			AV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer = "";
			AV51TFVM_CodigoDealer = "";
			AV202Qui_ventas_mostradorwwds_53_tfvm_codigodealer_sel = "";
			AV52TFVM_CodigoDealer_Sel = "";
			AV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen = "";
			AV53TFVM_CodigoAlmacen = "";
			AV204Qui_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel = "";
			AV54TFVM_CodigoAlmacen_Sel = "";
			AV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa = "";
			AV67TFVM_NombreEmpresa = "";
			AV206Qui_ventas_mostradorwwds_57_tfvm_nombreempresa_sel = "";
			AV68TFVM_NombreEmpresa_Sel = "";
			AV207Qui_ventas_mostradorwwds_58_tfvm_serienumero = "";
			AV59TFVM_SerieNumero = "";
			AV208Qui_ventas_mostradorwwds_59_tfvm_serienumero_sel = "";
			AV60TFVM_SerieNumero_Sel = "";
			AV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente = "";
			AV87TFVM_RutCliente = "";
			AV210Qui_ventas_mostradorwwds_61_tfvm_rutcliente_sel = "";
			AV88TFVM_RutCliente_Sel = "";
			AV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto = "";
			AV91TFVM_Codigorepuesto = "";
			AV212Qui_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel = "";
			AV92TFVM_Codigorepuesto_Sel = "";
			AV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp = "";
			AV89TFVM_AutorizacionTDP = "";
			AV214Qui_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel = "";
			AV90TFVM_AutorizacionTDP_Sel = "";
			AV217Qui_ventas_mostradorwwds_68_tfvm_cargafecha = DateTime.MinValue;
			AV101TFVM_CargaFecha = DateTime.MinValue;
			AV218Qui_ventas_mostradorwwds_69_tfvm_cargafecha_to = DateTime.MinValue;
			AV102TFVM_CargaFecha_To = DateTime.MinValue;
			AV219Qui_ventas_mostradorwwds_70_tfvm_cargahora = "";
			AV103TFVM_CargaHora = "";
			AV220Qui_ventas_mostradorwwds_71_tfvm_cargahora_sel = "";
			AV104TFVM_CargaHora_Sel = "";
			scmdbuf = "";
			lV152Qui_ventas_mostradorwwds_3_tbcountry1 = "";
			lV153Qui_ventas_mostradorwwds_4_ccsgrupoid1 = "";
			lV154Qui_ventas_mostradorwwds_5_vm_codigodealer1 = "";
			lV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1 = "";
			lV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1 = "";
			lV157Qui_ventas_mostradorwwds_8_vm_serienumero1 = "";
			lV158Qui_ventas_mostradorwwds_9_vm_rutcliente1 = "";
			lV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1 = "";
			lV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1 = "";
			lV164Qui_ventas_mostradorwwds_15_vm_cargahora1 = "";
			lV168Qui_ventas_mostradorwwds_19_tbcountry2 = "";
			lV169Qui_ventas_mostradorwwds_20_ccsgrupoid2 = "";
			lV170Qui_ventas_mostradorwwds_21_vm_codigodealer2 = "";
			lV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2 = "";
			lV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2 = "";
			lV173Qui_ventas_mostradorwwds_24_vm_serienumero2 = "";
			lV174Qui_ventas_mostradorwwds_25_vm_rutcliente2 = "";
			lV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2 = "";
			lV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2 = "";
			lV180Qui_ventas_mostradorwwds_31_vm_cargahora2 = "";
			lV184Qui_ventas_mostradorwwds_35_tbcountry3 = "";
			lV185Qui_ventas_mostradorwwds_36_ccsgrupoid3 = "";
			lV186Qui_ventas_mostradorwwds_37_vm_codigodealer3 = "";
			lV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3 = "";
			lV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3 = "";
			lV189Qui_ventas_mostradorwwds_40_vm_serienumero3 = "";
			lV190Qui_ventas_mostradorwwds_41_vm_rutcliente3 = "";
			lV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3 = "";
			lV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3 = "";
			lV196Qui_ventas_mostradorwwds_47_vm_cargahora3 = "";
			lV197Qui_ventas_mostradorwwds_48_tftbcountry = "";
			lV199Qui_ventas_mostradorwwds_50_tfccsgrupoid = "";
			lV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer = "";
			lV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen = "";
			lV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa = "";
			lV207Qui_ventas_mostradorwwds_58_tfvm_serienumero = "";
			lV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente = "";
			lV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto = "";
			lV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp = "";
			lV219Qui_ventas_mostradorwwds_70_tfvm_cargahora = "";
			A1tbCountry = "";
			A2CCSGrupoID = "";
			A456VM_CodigoDealer = "";
			A337VM_CodigoAlmacen = "";
			A460VM_NombreEmpresa = "";
			A340VM_SerieNumero = "";
			A469VM_RutCliente = "";
			A356VM_Codigorepuesto = "";
			A470VM_AutorizacionTDP = "";
			A1184VM_CargaFecha = DateTime.MinValue;
			A1185VM_CargaHora = "";
			// Each buffer has one element, the row slot that getResults fills. They start empty so
			// the row fields hold values before the first fetch.
			P005R2_A1185VM_CargaHora = new string[] {""} ;
			P005R2_n1185VM_CargaHora = new bool[] {false} ;
			P005R2_A1184VM_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			P005R2_n1184VM_CargaFecha = new bool[] {false} ;
			P005R2_A1186VM_Homologado = new short[1] ;
			P005R2_n1186VM_Homologado = new bool[] {false} ;
			P005R2_A470VM_AutorizacionTDP = new string[] {""} ;
			P005R2_n470VM_AutorizacionTDP = new bool[] {false} ;
			P005R2_A356VM_Codigorepuesto = new string[] {""} ;
			P005R2_n356VM_Codigorepuesto = new bool[] {false} ;
			P005R2_A469VM_RutCliente = new string[] {""} ;
			P005R2_n469VM_RutCliente = new bool[] {false} ;
			P005R2_A340VM_SerieNumero = new string[] {""} ;
			P005R2_A460VM_NombreEmpresa = new string[] {""} ;
			P005R2_n460VM_NombreEmpresa = new bool[] {false} ;
			P005R2_A337VM_CodigoAlmacen = new string[] {""} ;
			P005R2_A456VM_CodigoDealer = new string[] {""} ;
			P005R2_A2CCSGrupoID = new string[] {""} ;
			P005R2_A1tbCountry = new string[] {""} ;
			P005R2_A338VM_NombreAlmacen = new string[] {""} ;
			P005R2_n338VM_NombreAlmacen = new bool[] {false} ;
			P005R2_A339VM_ImporteTotal = new decimal[1] ;
			P005R2_n339VM_ImporteTotal = new bool[] {false} ;
			P005R2_A457VM_NombreCliente = new string[] {""} ;
			P005R2_n457VM_NombreCliente = new bool[] {false} ;
			P005R2_A458VM_PrimerApellido = new string[] {""} ;
			P005R2_n458VM_PrimerApellido = new bool[] {false} ;
			P005R2_A459VM_SegundoApellido = new string[] {""} ;
			P005R2_n459VM_SegundoApellido = new bool[] {false} ;
			P005R2_A461VM_DireccionCompleta = new string[] {""} ;
			P005R2_n461VM_DireccionCompleta = new bool[] {false} ;
			P005R2_A346VM_CP = new int[1] ;
			P005R2_n346VM_CP = new bool[] {false} ;
			P005R2_A462VM_Comuna = new int[1] ;
			P005R2_n462VM_Comuna = new bool[] {false} ;
			P005R2_A463VM_Localidad = new string[] {""} ;
			P005R2_n463VM_Localidad = new bool[] {false} ;
			P005R2_A464VM_Provincia = new string[] {""} ;
			P005R2_n464VM_Provincia = new bool[] {false} ;
			P005R2_A465VM_Pais = new string[] {""} ;
			P005R2_n465VM_Pais = new bool[] {false} ;
			P005R2_A466VM_TelefonoFijoCliente = new string[] {""} ;
			P005R2_n466VM_TelefonoFijoCliente = new bool[] {false} ;
			P005R2_A467VM_TelefonoMovilCliente = new string[] {""} ;
			P005R2_n467VM_TelefonoMovilCliente = new bool[] {false} ;
			P005R2_A468VM_EmailCliente = new string[] {""} ;
			P005R2_n468VM_EmailCliente = new bool[] {false} ;
			P005R2_A357VM_NombreRepuesto = new string[] {""} ;
			P005R2_n357VM_NombreRepuesto = new bool[] {false} ;
			P005R2_A358VM_FamiliaRepuesto = new string[] {""} ;
			P005R2_n358VM_FamiliaRepuesto = new bool[] {false} ;
			P005R2_A331VM_Cantidad = new decimal[1] ;
			P005R2_n331VM_Cantidad = new bool[] {false} ;
			P005R2_A359VM_PrecioUnitario = new decimal[1] ;
			P005R2_n359VM_PrecioUnitario = new bool[] {false} ;
			A338VM_NombreAlmacen = "";
			A457VM_NombreCliente = "";
			A458VM_PrimerApellido = "";
			A459VM_SegundoApellido = "";
			A461VM_DireccionCompleta = "";
			A463VM_Localidad = "";
			A464VM_Provincia = "";
			A465VM_Pais = "";
			A466VM_TelefonoFijoCliente = "";
			A467VM_TelefonoMovilCliente = "";
			A468VM_EmailCliente = "";
			A357VM_NombreRepuesto = "";
			A358VM_FamiliaRepuesto = "";
			AV31NewLine = "";
			// The response object that S121 and S191 both write to.
			AV28HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
			AV13ErrorMessage = "";
			AV21UserCustomValue = "";
			GXt_char2 = "";
			AV17ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV46GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			// The order of this buffer list is the buf index used in getResults. Values and null
			// flags alternate, except for VM_SerieNumero, VM_CodigoAlmacen, VM_CodigoDealer,
			// CCSGrupoID and tbCountry, which have no flag. Adding a column means changing the
			// SELECT, this list and getResults together.
			pr_default = new DataStoreProvider(context, new qui_ventas_mostradorwwexportcsv__default(),
				new Object[][] {
					new Object[] {
					P005R2_A1185VM_CargaHora, P005R2_n1185VM_CargaHora, P005R2_A1184VM_CargaFecha, P005R2_n1184VM_CargaFecha, P005R2_A1186VM_Homologado, P005R2_n1186VM_Homologado, P005R2_A470VM_AutorizacionTDP, P005R2_n470VM_AutorizacionTDP, P005R2_A356VM_Codigorepuesto, P005R2_n356VM_Codigorepuesto,
					P005R2_A469VM_RutCliente, P005R2_n469VM_RutCliente, P005R2_A340VM_SerieNumero, P005R2_A460VM_NombreEmpresa, P005R2_n460VM_NombreEmpresa, P005R2_A337VM_CodigoAlmacen, P005R2_A456VM_CodigoDealer, P005R2_A2CCSGrupoID, P005R2_A1tbCountry, P005R2_A338VM_NombreAlmacen,
					P005R2_n338VM_NombreAlmacen, P005R2_A339VM_ImporteTotal, P005R2_n339VM_ImporteTotal, P005R2_A457VM_NombreCliente, P005R2_n457VM_NombreCliente, P005R2_A458VM_PrimerApellido, P005R2_n458VM_PrimerApellido, P005R2_A459VM_SegundoApellido, P005R2_n459VM_SegundoApellido, P005R2_A461VM_DireccionCompleta,
					P005R2_n461VM_DireccionCompleta, P005R2_A346VM_CP, P005R2_n346VM_CP, P005R2_A462VM_Comuna, P005R2_n462VM_Comuna, P005R2_A463VM_Localidad, P005R2_n463VM_Localidad, P005R2_A464VM_Provincia, P005R2_n464VM_Provincia, P005R2_A465VM_Pais,
					P005R2_n465VM_Pais, P005R2_A466VM_TelefonoFijoCliente, P005R2_n466VM_TelefonoFijoCliente, P005R2_A467VM_TelefonoMovilCliente, P005R2_n467VM_TelefonoMovilCliente, P005R2_A468VM_EmailCliente, P005R2_n468VM_EmailCliente, P005R2_A357VM_NombreRepuesto, P005R2_n357VM_NombreRepuesto, P005R2_A358VM_FamiliaRepuesto,
					P005R2_n358VM_FamiliaRepuesto, P005R2_A331VM_Cantidad, P005R2_n331VM_Cantidad, P005R2_A359VM_PrecioUnitario, P005R2_n359VM_PrecioUnitario
					}
				}
			);
			// The context error code starts at zero for this run.
			context.Gx_err = 0;
		}
		#endregion

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// Operator codes of the dynamic filter slots. For Homologado and dates, 0, 1 and 2 mean
		/// less, equal and greater, and 3 is the date range. For text, 0 and 1 mean starts with and
		/// contains.
		/// </summary>
		private short AV33DynamicFiltersOperator1 ;
		/// <summary>
		/// Homologado value per slot, parsed from text; zero adds no condition.
		/// </summary>
		private short AV114VM_Homologado1 ;
		private short AV37DynamicFiltersOperator2 ;
		private short AV122VM_Homologado2 ;
		private short AV41DynamicFiltersOperator3 ;
		private short AV130VM_Homologado3 ;
		private short AV151Qui_ventas_mostradorwwds_2_dynamicfiltersoperator1 ;
		private short AV161Qui_ventas_mostradorwwds_12_vm_homologado1 ;
		private short AV167Qui_ventas_mostradorwwds_18_dynamicfiltersoperator2 ;
		private short AV177Qui_ventas_mostradorwwds_28_vm_homologado2 ;
		private short AV183Qui_ventas_mostradorwwds_34_dynamicfiltersoperator3 ;
		private short AV193Qui_ventas_mostradorwwds_44_vm_homologado3 ;
		private short AV215Qui_ventas_mostradorwwds_66_tfvm_homologado ;
		private short AV105TFVM_Homologado ;
		private short AV216Qui_ventas_mostradorwwds_67_tfvm_homologado_to ;
		private short AV106TFVM_Homologado_To ;
		private short A1186VM_Homologado ;
		/// <summary>
		/// Ordering read from the grid state; conditional_P005R2 maps 1 to 12 onto P005R2_Columns.
		/// </summary>
		private short AV29OrderedBy ;
		private string gxfirstwebparm ;
		/// <summary>
		/// Random part of the file name, from Random() times 10000 truncated to int.
		/// </summary>
		private int AV14Random ;
		/// <summary>
		/// Indexes from 1 for the header loop in S141; AV221GXV2 and AV222GXV3 serve the row loop
		/// and the filter value loop.
		/// </summary>
		private int AV148GXV1 ;
		private int A346VM_CP ;
		private int A462VM_Comuna ;
		private int AV221GXV2 ;
		private int AV222GXV3 ;
		/// <summary>
		/// Number of visible columns already written in the current row; zero means the next value
		/// needs no separator.
		/// </summary>
		private long AV25VisibleColumnCount ;
		private decimal A339VM_ImporteTotal ;
		private decimal A331VM_Cantidad ;
		private decimal A359VM_PrecioUnitario ;
		private string GXKey ;
		private string AV131tbCountry1 ;
		private string AV107CCSGrupoID1 ;
		private string AV135VM_AutorizacionTDP1 ;
		private string AV113VM_CargaHora1 ;
		private string AV136tbCountry2 ;
		private string AV115CCSGrupoID2 ;
		private string AV140VM_AutorizacionTDP2 ;
		private string AV121VM_CargaHora2 ;
		private string AV141tbCountry3 ;
		private string AV123CCSGrupoID3 ;
		private string AV145VM_AutorizacionTDP3 ;
		private string AV129VM_CargaHora3 ;
		private string AV152Qui_ventas_mostradorwwds_3_tbcountry1 ;
		private string AV153Qui_ventas_mostradorwwds_4_ccsgrupoid1 ;
		private string AV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1 ;
		private string AV164Qui_ventas_mostradorwwds_15_vm_cargahora1 ;
		private string AV168Qui_ventas_mostradorwwds_19_tbcountry2 ;
		private string AV169Qui_ventas_mostradorwwds_20_ccsgrupoid2 ;
		private string AV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2 ;
		private string AV180Qui_ventas_mostradorwwds_31_vm_cargahora2 ;
		private string AV184Qui_ventas_mostradorwwds_35_tbcountry3 ;
		private string AV185Qui_ventas_mostradorwwds_36_ccsgrupoid3 ;
		private string AV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3 ;
		private string AV196Qui_ventas_mostradorwwds_47_vm_cargahora3 ;
		private string AV197Qui_ventas_mostradorwwds_48_tftbcountry ;
		private string AV47TFtbCountry ;
		private string AV198Qui_ventas_mostradorwwds_49_tftbcountry_sel ;
		private string AV48TFtbCountry_Sel ;
		private string AV199Qui_ventas_mostradorwwds_50_tfccsgrupoid ;
		private string AV49TFCCSGrupoID ;
		private string AV200Qui_ventas_mostradorwwds_51_tfccsgrupoid_sel ;
		private string AV50TFCCSGrupoID_Sel ;
		private string AV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp ;
		private string AV89TFVM_AutorizacionTDP ;
		private string AV214Qui_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel ;
		private string AV90TFVM_AutorizacionTDP_Sel ;
		private string AV219Qui_ventas_mostradorwwds_70_tfvm_cargahora ;
		private string AV103TFVM_CargaHora ;
		private string AV220Qui_ventas_mostradorwwds_71_tfvm_cargahora_sel ;
		private string AV104TFVM_CargaHora_Sel ;
		private string scmdbuf ;
		/// <summary>
		/// Pattern versions of the text filters, built in S161 with % added; these are what the
		/// like conditions bind.
		/// </summary>
		private string lV152Qui_ventas_mostradorwwds_3_tbcountry1 ;
		private string lV153Qui_ventas_mostradorwwds_4_ccsgrupoid1 ;
		private string lV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1 ;
		private string lV164Qui_ventas_mostradorwwds_15_vm_cargahora1 ;
		private string lV168Qui_ventas_mostradorwwds_19_tbcountry2 ;
		private string lV169Qui_ventas_mostradorwwds_20_ccsgrupoid2 ;
		private string lV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2 ;
		private string lV180Qui_ventas_mostradorwwds_31_vm_cargahora2 ;
		private string lV184Qui_ventas_mostradorwwds_35_tbcountry3 ;
		private string lV185Qui_ventas_mostradorwwds_36_ccsgrupoid3 ;
		private string lV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3 ;
		private string lV196Qui_ventas_mostradorwwds_47_vm_cargahora3 ;
		private string lV197Qui_ventas_mostradorwwds_48_tftbcountry ;
		private string lV199Qui_ventas_mostradorwwds_50_tfccsgrupoid ;
		private string lV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp ;
		private string lV219Qui_ventas_mostradorwwds_70_tfvm_cargahora ;
		private string A1tbCountry ;
		private string A2CCSGrupoID ;
		private string A470VM_AutorizacionTDP ;
		private string A1185VM_CargaHora ;
		private string A466VM_TelefonoFijoCliente ;
		private string A467VM_TelefonoMovilCliente ;
		/// <summary>
		/// Scratch for out parameters of the export and selector calls; its value before a call
		/// does not matter.
		/// </summary>
		private string GXt_char2 ;
		private DateTime AV111VM_CargaFecha1 ;
		private DateTime AV112VM_CargaFecha_To1 ;
		private DateTime AV119VM_CargaFecha2 ;
		private DateTime AV120VM_CargaFecha_To2 ;
		private DateTime AV127VM_CargaFecha3 ;
		private DateTime AV128VM_CargaFecha_To3 ;
		private DateTime AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1 ;
		private DateTime AV163Qui_ventas_mostradorwwds_14_vm_cargafecha_to1 ;
		private DateTime AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2 ;
		private DateTime AV179Qui_ventas_mostradorwwds_30_vm_cargafecha_to2 ;
		private DateTime AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3 ;
		private DateTime AV195Qui_ventas_mostradorwwds_46_vm_cargafecha_to3 ;
		private DateTime AV217Qui_ventas_mostradorwwds_68_tfvm_cargafecha ;
		private DateTime AV101TFVM_CargaFecha ;
		private DateTime AV218Qui_ventas_mostradorwwds_69_tfvm_cargafecha_to ;
		private DateTime AV102TFVM_CargaFecha_To ;
		private DateTime A1184VM_CargaFecha ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool AV8IsAuthorized ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Set by S121 on a file error and cleared at the start of every routine. Every caller
		/// checks it right after the call and returns when it is set.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Whether slots 2 and 3 were present in the grid state; slot 1 has no flag.
		/// </summary>
		private bool AV35DynamicFiltersEnabled2 ;
		private bool AV39DynamicFiltersEnabled3 ;
		private bool AV165Qui_ventas_mostradorwwds_16_dynamicfiltersenabled2 ;
		private bool AV181Qui_ventas_mostradorwwds_32_dynamicfiltersenabled3 ;
		/// <summary>
		/// Adds DESC to a chosen ordering column; with the default ordering it has no effect.
		/// </summary>
		private bool AV30OrderedDsc ;
		/// <summary>
		/// Null flags from the cursor, loaded for each row but not used when values are formatted.
		/// </summary>
		private bool n1185VM_CargaHora ;
		private bool n1184VM_CargaFecha ;
		private bool n1186VM_Homologado ;
		private bool n470VM_AutorizacionTDP ;
		private bool n356VM_Codigorepuesto ;
		private bool n469VM_RutCliente ;
		private bool n460VM_NombreEmpresa ;
		private bool n338VM_NombreAlmacen ;
		private bool n339VM_ImporteTotal ;
		private bool n457VM_NombreCliente ;
		private bool n458VM_PrimerApellido ;
		private bool n459VM_SegundoApellido ;
		private bool n461VM_DireccionCompleta ;
		private bool n346VM_CP ;
		private bool n462VM_Comuna ;
		private bool n463VM_Localidad ;
		private bool n464VM_Provincia ;
		private bool n465VM_Pais ;
		private bool n466VM_TelefonoFijoCliente ;
		private bool n467VM_TelefonoMovilCliente ;
		private bool n468VM_EmailCliente ;
		private bool n357VM_NombreRepuesto ;
		private bool n358VM_FamiliaRepuesto ;
		private bool n331VM_Cantidad ;
		private bool n359VM_PrecioUnitario ;
		/// <summary>
		/// Line being built: first the header in S141, then each row in S161.
		/// </summary>
		private string AV15TextFileLine ;
		private string AV19ColumnsSelectorXML ;
		private string AV21UserCustomValue ;
		/// <summary>
		/// Name of the file on disk, set in S111 and cleared by S121 on error.
		/// </summary>
		private string AV12Filename ;
		private string AV32DynamicFiltersSelector1 ;
		private string AV108VM_CodigoDealer1 ;
		private string AV109VM_CodigoAlmacen1 ;
		private string AV132VM_NombreEmpresa1 ;
		private string AV110VM_SerieNumero1 ;
		private string AV133VM_RutCliente1 ;
		private string AV134VM_Codigorepuesto1 ;
		private string AV36DynamicFiltersSelector2 ;
		private string AV116VM_CodigoDealer2 ;
		private string AV117VM_CodigoAlmacen2 ;
		private string AV137VM_NombreEmpresa2 ;
		private string AV118VM_SerieNumero2 ;
		private string AV138VM_RutCliente2 ;
		private string AV139VM_Codigorepuesto2 ;
		private string AV40DynamicFiltersSelector3 ;
		private string AV124VM_CodigoDealer3 ;
		private string AV125VM_CodigoAlmacen3 ;
		private string AV142VM_NombreEmpresa3 ;
		private string AV126VM_SerieNumero3 ;
		private string AV143VM_RutCliente3 ;
		private string AV144VM_Codigorepuesto3 ;
		private string AV150Qui_ventas_mostradorwwds_1_dynamicfiltersselector1 ;
		private string AV154Qui_ventas_mostradorwwds_5_vm_codigodealer1 ;
		private string AV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1 ;
		private string AV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1 ;
		private string AV157Qui_ventas_mostradorwwds_8_vm_serienumero1 ;
		private string AV158Qui_ventas_mostradorwwds_9_vm_rutcliente1 ;
		private string AV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1 ;
		private string AV166Qui_ventas_mostradorwwds_17_dynamicfiltersselector2 ;
		private string AV170Qui_ventas_mostradorwwds_21_vm_codigodealer2 ;
		private string AV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2 ;
		private string AV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2 ;
		private string AV173Qui_ventas_mostradorwwds_24_vm_serienumero2 ;
		private string AV174Qui_ventas_mostradorwwds_25_vm_rutcliente2 ;
		private string AV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2 ;
		private string AV182Qui_ventas_mostradorwwds_33_dynamicfiltersselector3 ;
		private string AV186Qui_ventas_mostradorwwds_37_vm_codigodealer3 ;
		private string AV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3 ;
		private string AV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3 ;
		private string AV189Qui_ventas_mostradorwwds_40_vm_serienumero3 ;
		private string AV190Qui_ventas_mostradorwwds_41_vm_rutcliente3 ;
		private string AV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3 ;
		private string AV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer ;
		private string AV51TFVM_CodigoDealer ;
		private string AV202Qui_ventas_mostradorwwds_53_tfvm_codigodealer_sel ;
		private string AV52TFVM_CodigoDealer_Sel ;
		private string AV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen ;
		private string AV53TFVM_CodigoAlmacen ;
		private string AV204Qui_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel ;
		private string AV54TFVM_CodigoAlmacen_Sel ;
		private string AV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa ;
		private string AV67TFVM_NombreEmpresa ;
		private string AV206Qui_ventas_mostradorwwds_57_tfvm_nombreempresa_sel ;
		private string AV68TFVM_NombreEmpresa_Sel ;
		private string AV207Qui_ventas_mostradorwwds_58_tfvm_serienumero ;
		private string AV59TFVM_SerieNumero ;
		private string AV208Qui_ventas_mostradorwwds_59_tfvm_serienumero_sel ;
		private string AV60TFVM_SerieNumero_Sel ;
		private string AV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente ;
		private string AV87TFVM_RutCliente ;
		private string AV210Qui_ventas_mostradorwwds_61_tfvm_rutcliente_sel ;
		private string AV88TFVM_RutCliente_Sel ;
		private string AV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto ;
		private string AV91TFVM_Codigorepuesto ;
		private string AV212Qui_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel ;
		private string AV92TFVM_Codigorepuesto_Sel ;
		private string lV154Qui_ventas_mostradorwwds_5_vm_codigodealer1 ;
		private string lV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1 ;
		private string lV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1 ;
		private string lV157Qui_ventas_mostradorwwds_8_vm_serienumero1 ;
		private string lV158Qui_ventas_mostradorwwds_9_vm_rutcliente1 ;
		private string lV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1 ;
		private string lV170Qui_ventas_mostradorwwds_21_vm_codigodealer2 ;
		private string lV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2 ;
		private string lV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2 ;
		private string lV173Qui_ventas_mostradorwwds_24_vm_serienumero2 ;
		private string lV174Qui_ventas_mostradorwwds_25_vm_rutcliente2 ;
		private string lV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2 ;
		private string lV186Qui_ventas_mostradorwwds_37_vm_codigodealer3 ;
		private string lV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3 ;
		private string lV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3 ;
		private string lV189Qui_ventas_mostradorwwds_40_vm_serienumero3 ;
		private string lV190Qui_ventas_mostradorwwds_41_vm_rutcliente3 ;
		private string lV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3 ;
		private string lV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer ;
		private string lV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen ;
		private string lV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa ;
		private string lV207Qui_ventas_mostradorwwds_58_tfvm_serienumero ;
		private string lV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente ;
		private string lV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto ;
		private string A456VM_CodigoDealer ;
		private string A337VM_CodigoAlmacen ;
		private string A460VM_NombreEmpresa ;
		private string A340VM_SerieNumero ;
		private string A469VM_RutCliente ;
		private string A356VM_Codigorepuesto ;
		private string A338VM_NombreAlmacen ;
		private string A457VM_NombreCliente ;
		private string A458VM_PrimerApellido ;
		private string A459VM_SegundoApellido ;
		private string A461VM_DireccionCompleta ;
		private string A463VM_Localidad ;
		private string A464VM_Provincia ;
		private string A465VM_Pais ;
		private string A468VM_EmailCliente ;
		private string A357VM_NombreRepuesto ;
		private string A358VM_FamiliaRepuesto ;
		/// <summary>
		/// The line feed that the address replacement turns into a space.
		/// </summary>
		private string AV31NewLine ;
		private string AV13ErrorMessage ;
		private IGxSession AV20Session ;
		/// <summary>
		/// Data stores looked up by name in both constructors.
		/// </summary>
		private IGxDataStore dsEvvorioReport ;
		private IGxDataStore dsAzure ;
		private IGxDataStore dsActa ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider for cursor 0, created in initialize with the helper class below and the
		/// row buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element row buffers filled by getResults. Their position in the list given to
		/// DataStoreProvider fixes which buf slot each one is.
		/// </summary>
		private string[] P005R2_A1185VM_CargaHora ;
		private bool[] P005R2_n1185VM_CargaHora ;
		private DateTime[] P005R2_A1184VM_CargaFecha ;
		private bool[] P005R2_n1184VM_CargaFecha ;
		private short[] P005R2_A1186VM_Homologado ;
		private bool[] P005R2_n1186VM_Homologado ;
		private string[] P005R2_A470VM_AutorizacionTDP ;
		private bool[] P005R2_n470VM_AutorizacionTDP ;
		private string[] P005R2_A356VM_Codigorepuesto ;
		private bool[] P005R2_n356VM_Codigorepuesto ;
		private string[] P005R2_A469VM_RutCliente ;
		private bool[] P005R2_n469VM_RutCliente ;
		private string[] P005R2_A340VM_SerieNumero ;
		private string[] P005R2_A460VM_NombreEmpresa ;
		private bool[] P005R2_n460VM_NombreEmpresa ;
		private string[] P005R2_A337VM_CodigoAlmacen ;
		private string[] P005R2_A456VM_CodigoDealer ;
		private string[] P005R2_A2CCSGrupoID ;
		private string[] P005R2_A1tbCountry ;
		private string[] P005R2_A338VM_NombreAlmacen ;
		private bool[] P005R2_n338VM_NombreAlmacen ;
		private decimal[] P005R2_A339VM_ImporteTotal ;
		private bool[] P005R2_n339VM_ImporteTotal ;
		private string[] P005R2_A457VM_NombreCliente ;
		private bool[] P005R2_n457VM_NombreCliente ;
		private string[] P005R2_A458VM_PrimerApellido ;
		private bool[] P005R2_n458VM_PrimerApellido ;
		private string[] P005R2_A459VM_SegundoApellido ;
		private bool[] P005R2_n459VM_SegundoApellido ;
		private string[] P005R2_A461VM_DireccionCompleta ;
		private bool[] P005R2_n461VM_DireccionCompleta ;
		private int[] P005R2_A346VM_CP ;
		private bool[] P005R2_n346VM_CP ;
		private int[] P005R2_A462VM_Comuna ;
		private bool[] P005R2_n462VM_Comuna ;
		private string[] P005R2_A463VM_Localidad ;
		private bool[] P005R2_n463VM_Localidad ;
		private string[] P005R2_A464VM_Provincia ;
		private bool[] P005R2_n464VM_Provincia ;
		private string[] P005R2_A465VM_Pais ;
		private bool[] P005R2_n465VM_Pais ;
		private string[] P005R2_A466VM_TelefonoFijoCliente ;
		private bool[] P005R2_n466VM_TelefonoFijoCliente ;
		private string[] P005R2_A467VM_TelefonoMovilCliente ;
		private bool[] P005R2_n467VM_TelefonoMovilCliente ;
		private string[] P005R2_A468VM_EmailCliente ;
		private bool[] P005R2_n468VM_EmailCliente ;
		private string[] P005R2_A357VM_NombreRepuesto ;
		private bool[] P005R2_n357VM_NombreRepuesto ;
		private string[] P005R2_A358VM_FamiliaRepuesto ;
		private bool[] P005R2_n358VM_FamiliaRepuesto ;
		private decimal[] P005R2_A331VM_Cantidad ;
		private bool[] P005R2_n331VM_Cantidad ;
		private decimal[] P005R2_A359VM_PrecioUnitario ;
		private bool[] P005R2_n359VM_PrecioUnitario ;
		private GeneXus.Http.Server.GxHttpResponse AV28HttpResponse ;
		/// <summary>
		/// The export file: opened in S111, written by S141 and S161, and closed in S191 or in S121
		/// on error.
		/// </summary>
		private GxFile AV11TextFile ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		/// <summary>
		/// Columns in output order after the sort in S141. Each has a name, display name, order and
		/// visibility.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV16ColumnsSelector ;
		/// <summary>
		/// Holds the stored selector while S151 applies it to the defaults.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV17ColumnsSelectorAux ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV18ColumnsSelector_Column ;
		/// <summary>
		/// Grid state parsed in S201; source of the ordering, column filters and dynamic filters.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV45GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV46GridStateFilterValue ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV43GridStateDynamicFilter ;
	}

	/// <summary>
	/// Describes cursor 0 to the provider. getDynamicStatement produces its SQL text from the
	/// constraint values, getCursors declares its 108 parameters, and getResults copies each
	/// fetched row into the buffers.
	/// </summary>
	public class qui_ventas_mostradorwwexportcsv__default : DataStoreHelperBase
	{
		/// <summary>
		/// The twelve default columns, in the order that OrderedBy numbers them. The first nine are
		/// the text fields of a dynamic filter, in the order of its parameters.
		/// </summary>
		private static readonly string[] P005R2_Columns = new string[] {"tbCountry", "CCSGrupoID", "VM_CodigoDealer", "VM_CodigoAlmacen", "VM_NombreEmpresa", "VM_SerieNumero", "VM_RutCliente", "VM_Codigorepuesto", "VM_AutorizacionTDP", "VM_Homologado", "VM_CargaFecha", "VM_CargaHora"};

		/// <summary>
		/// Builds the statement of cursor P005R2 from the filters and the ordering. Each of the 108
		/// parameters of execute whose condition does not apply is marked 1 in GXv_int, so that it
		/// is not bound.
		/// </summary>
		protected Object[] conditional_P005R2( IGxContext context ,
		                                       string AV150Qui_ventas_mostradorwwds_1_dynamicfiltersselector1 ,
		                                       short AV151Qui_ventas_mostradorwwds_2_dynamicfiltersoperator1 ,
		                                       string AV152Qui_ventas_mostradorwwds_3_tbcountry1 ,
		                                       string AV153Qui_ventas_mostradorwwds_4_ccsgrupoid1 ,
		                                       string AV154Qui_ventas_mostradorwwds_5_vm_codigodealer1 ,
		                                       string AV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1 ,
		                                       string AV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1 ,
		                                       string AV157Qui_ventas_mostradorwwds_8_vm_serienumero1 ,
		                                       string AV158Qui_ventas_mostradorwwds_9_vm_rutcliente1 ,
		                                       string AV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1 ,
		                                       string AV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1 ,
		                                       short AV161Qui_ventas_mostradorwwds_12_vm_homologado1 ,
		                                       DateTime AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1 ,
		                                       DateTime AV163Qui_ventas_mostradorwwds_14_vm_cargafecha_to1 ,
		                                       string AV164Qui_ventas_mostradorwwds_15_vm_cargahora1 ,
		                                       bool AV165Qui_ventas_mostradorwwds_16_dynamicfiltersenabled2 ,
		                                       string AV166Qui_ventas_mostradorwwds_17_dynamicfiltersselector2 ,
		                                       short AV167Qui_ventas_mostradorwwds_18_dynamicfiltersoperator2 ,
		                                       string AV168Qui_ventas_mostradorwwds_19_tbcountry2 ,
		                                       string AV169Qui_ventas_mostradorwwds_20_ccsgrupoid2 ,
		                                       string AV170Qui_ventas_mostradorwwds_21_vm_codigodealer2 ,
		                                       string AV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2 ,
		                                       string AV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2 ,
		                                       string AV173Qui_ventas_mostradorwwds_24_vm_serienumero2 ,
		                                       string AV174Qui_ventas_mostradorwwds_25_vm_rutcliente2 ,
		                                       string AV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2 ,
		                                       string AV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2 ,
		                                       short AV177Qui_ventas_mostradorwwds_28_vm_homologado2 ,
		                                       DateTime AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2 ,
		                                       DateTime AV179Qui_ventas_mostradorwwds_30_vm_cargafecha_to2 ,
		                                       string AV180Qui_ventas_mostradorwwds_31_vm_cargahora2 ,
		                                       bool AV181Qui_ventas_mostradorwwds_32_dynamicfiltersenabled3 ,
		                                       string AV182Qui_ventas_mostradorwwds_33_dynamicfiltersselector3 ,
		                                       short AV183Qui_ventas_mostradorwwds_34_dynamicfiltersoperator3 ,
		                                       string AV184Qui_ventas_mostradorwwds_35_tbcountry3 ,
		                                       string AV185Qui_ventas_mostradorwwds_36_ccsgrupoid3 ,
		                                       string AV186Qui_ventas_mostradorwwds_37_vm_codigodealer3 ,
		                                       string AV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3 ,
		                                       string AV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3 ,
		                                       string AV189Qui_ventas_mostradorwwds_40_vm_serienumero3 ,
		                                       string AV190Qui_ventas_mostradorwwds_41_vm_rutcliente3 ,
		                                       string AV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3 ,
		                                       string AV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3 ,
		                                       short AV193Qui_ventas_mostradorwwds_44_vm_homologado3 ,
		                                       DateTime AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3 ,
		                                       DateTime AV195Qui_ventas_mostradorwwds_46_vm_cargafecha_to3 ,
		                                       string AV196Qui_ventas_mostradorwwds_47_vm_cargahora3 ,
		                                       string AV198Qui_ventas_mostradorwwds_49_tftbcountry_sel ,
		                                       string AV197Qui_ventas_mostradorwwds_48_tftbcountry ,
		                                       string AV200Qui_ventas_mostradorwwds_51_tfccsgrupoid_sel ,
		                                       string AV199Qui_ventas_mostradorwwds_50_tfccsgrupoid ,
		                                       string AV202Qui_ventas_mostradorwwds_53_tfvm_codigodealer_sel ,
		                                       string AV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer ,
		                                       string AV204Qui_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel ,
		                                       string AV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen ,
		                                       string AV206Qui_ventas_mostradorwwds_57_tfvm_nombreempresa_sel ,
		                                       string AV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa ,
		                                       string AV208Qui_ventas_mostradorwwds_59_tfvm_serienumero_sel ,
		                                       string AV207Qui_ventas_mostradorwwds_58_tfvm_serienumero ,
		                                       string AV210Qui_ventas_mostradorwwds_61_tfvm_rutcliente_sel ,
		                                       string AV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente ,
		                                       string AV212Qui_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel ,
		                                       string AV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto ,
		                                       string AV214Qui_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel ,
		                                       string AV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp ,
		                                       short AV215Qui_ventas_mostradorwwds_66_tfvm_homologado ,
		                                       short AV216Qui_ventas_mostradorwwds_67_tfvm_homologado_to ,
		                                       DateTime AV217Qui_ventas_mostradorwwds_68_tfvm_cargafecha ,
		                                       DateTime AV218Qui_ventas_mostradorwwds_69_tfvm_cargafecha_to ,
		                                       string AV220Qui_ventas_mostradorwwds_71_tfvm_cargahora_sel ,
		                                       string AV219Qui_ventas_mostradorwwds_70_tfvm_cargahora ,
		                                       string A1tbCountry ,
		                                       string A2CCSGrupoID ,
		                                       string A456VM_CodigoDealer ,
		                                       string A337VM_CodigoAlmacen ,
		                                       string A460VM_NombreEmpresa ,
		                                       string A340VM_SerieNumero ,
		                                       string A469VM_RutCliente ,
		                                       string A356VM_Codigorepuesto ,
		                                       string A470VM_AutorizacionTDP ,
		                                       short A1186VM_Homologado ,
		                                       DateTime A1184VM_CargaFecha ,
		                                       string A1185VM_CargaHora ,
		                                       short AV29OrderedBy ,
		                                       bool AV30OrderedDsc )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// One flag per entry of P005R2_Parameters: zero means bound, one means left out. Each
			// helper call below flags every parameter it does not use, so all 108 positions are
			// decided before the array is returned.
			int[] GXv_int = new int[108];
			Object[] GXv_Object = new Object[2];
			// The thirty selected columns are in the order getResults reads them by position, 1 to
			// 30. Reordering them here requires the same change there and in the buffer list of
			// initialize.
			scmdbuf = "SELECT VM_CargaHora, VM_CargaFecha, VM_Homologado, VM_AutorizacionTDP, VM_Codigorepuesto, VM_RutCliente, VM_SerieNumero, VM_NombreEmpresa, VM_CodigoAlmacen, VM_CodigoDealer, CCSGrupoID, tbCountry, VM_NombreAlmacen, VM_ImporteTotal, VM_NombreCliente, VM_PrimerApellido, VM_SegundoApellido, VM_DireccionCompleta, VM_CP, VM_Comuna, VM_Localidad, VM_Provincia, VM_Pais, VM_TelefonoFijoCliente, VM_TelefonoMovilCliente, VM_EmailCliente, VM_NombreRepuesto, VM_FamiliaRepuesto, VM_Cantidad, VM_PrecioUnitario FROM QUI_VENTAS_MOSTRADOR";
			// Slot 1 passes true as its enabled flag. Its parameters are 0 to 27, slot 2's are 28
			// to 55 and slot 3's are 56 to 83. The text array must follow the first nine names of
			// P005R2_Columns, because AddDynamicFilter pairs them by position.
			AddDynamicFilter( sWhereString, GXv_int, 0, true, AV150Qui_ventas_mostradorwwds_1_dynamicfiltersselector1, AV151Qui_ventas_mostradorwwds_2_dynamicfiltersoperator1, new string[] {AV152Qui_ventas_mostradorwwds_3_tbcountry1, AV153Qui_ventas_mostradorwwds_4_ccsgrupoid1, AV154Qui_ventas_mostradorwwds_5_vm_codigodealer1, AV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1, AV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1, AV157Qui_ventas_mostradorwwds_8_vm_serienumero1, AV158Qui_ventas_mostradorwwds_9_vm_rutcliente1, AV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1, AV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1}, AV161Qui_ventas_mostradorwwds_12_vm_homologado1, AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1, AV163Qui_ventas_mostradorwwds_14_vm_cargafecha_to1, AV164Qui_ventas_mostradorwwds_15_vm_cargahora1);
			AddDynamicFilter( sWhereString, GXv_int, 28, AV165Qui_ventas_mostradorwwds_16_dynamicfiltersenabled2, AV166Qui_ventas_mostradorwwds_17_dynamicfiltersselector2, AV167Qui_ventas_mostradorwwds_18_dynamicfiltersoperator2, new string[] {AV168Qui_ventas_mostradorwwds_19_tbcountry2, AV169Qui_ventas_mostradorwwds_20_ccsgrupoid2, AV170Qui_ventas_mostradorwwds_21_vm_codigodealer2, AV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2, AV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2, AV173Qui_ventas_mostradorwwds_24_vm_serienumero2, AV174Qui_ventas_mostradorwwds_25_vm_rutcliente2, AV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2, AV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2}, AV177Qui_ventas_mostradorwwds_28_vm_homologado2, AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2, AV179Qui_ventas_mostradorwwds_30_vm_cargafecha_to2, AV180Qui_ventas_mostradorwwds_31_vm_cargahora2);
			AddDynamicFilter( sWhereString, GXv_int, 56, AV181Qui_ventas_mostradorwwds_32_dynamicfiltersenabled3, AV182Qui_ventas_mostradorwwds_33_dynamicfiltersselector3, AV183Qui_ventas_mostradorwwds_34_dynamicfiltersoperator3, new string[] {AV184Qui_ventas_mostradorwwds_35_tbcountry3, AV185Qui_ventas_mostradorwwds_36_ccsgrupoid3, AV186Qui_ventas_mostradorwwds_37_vm_codigodealer3, AV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3, AV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3, AV189Qui_ventas_mostradorwwds_40_vm_serienumero3, AV190Qui_ventas_mostradorwwds_41_vm_rutcliente3, AV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3, AV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3}, AV193Qui_ventas_mostradorwwds_44_vm_homologado3, AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3, AV195Qui_ventas_mostradorwwds_46_vm_cargafecha_to3, AV196Qui_ventas_mostradorwwds_47_vm_cargahora3);
			// Column filters use parameters 84 to 101 in pairs, pattern first and _Sel second,
			// matching the parameter list.
			AddColumnFilter( sWhereString, GXv_int, 84, "tbCountry", AV197Qui_ventas_mostradorwwds_48_tftbcountry, AV198Qui_ventas_mostradorwwds_49_tftbcountry_sel);
			AddColumnFilter( sWhereString, GXv_int, 86, "CCSGrupoID", AV199Qui_ventas_mostradorwwds_50_tfccsgrupoid, AV200Qui_ventas_mostradorwwds_51_tfccsgrupoid_sel);
			AddColumnFilter( sWhereString, GXv_int, 88, "VM_CodigoDealer", AV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer, AV202Qui_ventas_mostradorwwds_53_tfvm_codigodealer_sel);
			AddColumnFilter( sWhereString, GXv_int, 90, "VM_CodigoAlmacen", AV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen, AV204Qui_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel);
			AddColumnFilter( sWhereString, GXv_int, 92, "VM_NombreEmpresa", AV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa, AV206Qui_ventas_mostradorwwds_57_tfvm_nombreempresa_sel);
			AddColumnFilter( sWhereString, GXv_int, 94, "VM_SerieNumero", AV207Qui_ventas_mostradorwwds_58_tfvm_serienumero, AV208Qui_ventas_mostradorwwds_59_tfvm_serienumero_sel);
			AddColumnFilter( sWhereString, GXv_int, 96, "VM_RutCliente", AV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente, AV210Qui_ventas_mostradorwwds_61_tfvm_rutcliente_sel);
			AddColumnFilter( sWhereString, GXv_int, 98, "VM_Codigorepuesto", AV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto, AV212Qui_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel);
			AddColumnFilter( sWhereString, GXv_int, 100, "VM_AutorizacionTDP", AV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp, AV214Qui_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel);
			// The Homologado and CargaFecha range bounds of the column filters take parameters 102
			// to 105, and each is added only when its value is set.
			AddCondition( sWhereString, GXv_int, 102, ! (0==AV215Qui_ventas_mostradorwwds_66_tfvm_homologado), "(VM_Homologado >= " + Par(102) + ")");
			AddCondition( sWhereString, GXv_int, 103, ! (0==AV216Qui_ventas_mostradorwwds_67_tfvm_homologado_to), "(VM_Homologado <= " + Par(103) + ")");
			AddCondition( sWhereString, GXv_int, 104, ! (DateTime.MinValue==AV217Qui_ventas_mostradorwwds_68_tfvm_cargafecha), "(VM_CargaFecha >= " + Par(104) + ")");
			AddCondition( sWhereString, GXv_int, 105, ! (DateTime.MinValue==AV218Qui_ventas_mostradorwwds_69_tfvm_cargafecha_to), "(VM_CargaFecha <= " + Par(105) + ")");
			// The CargaHora column filter takes the last two parameters, 106 and 107.
			AddColumnFilter( sWhereString, GXv_int, 106, "VM_CargaHora", AV219Qui_ventas_mostradorwwds_70_tfvm_cargahora, AV220Qui_ventas_mostradorwwds_71_tfvm_cargahora_sel);
			// sWhereString receives text only through AddWhere for conditions that apply. With
			// none, nothing is appended and every row of the table is read.
			scmdbuf += sWhereString;
			// Example: OrderedBy 5 with OrderedDsc true gives ORDER BY VM_NombreEmpresa DESC. A
			// value of 0 or 13 falls to the default ordering below, where OrderedDsc has no
			// effect.
			if ( ( AV29OrderedBy >= 1 ) && ( AV29OrderedBy <= 12 ) )
			{
				scmdbuf += " ORDER BY " + P005R2_Columns[AV29OrderedBy-1] + ( AV30OrderedDsc ? " DESC" : "");
			}
			else
			{
				scmdbuf += " ORDER BY tbCountry, CCSGrupoID, VM_CodigoDealer, VM_CodigoAlmacen, VM_SerieNumero";
			}
			// The provider receives the statement text and the flag array together, as a pair.
			GXv_Object[0] = scmdbuf;
			GXv_Object[1] = GXv_int;
			return GXv_Object ;
		}

		/// <summary>
		/// One dynamic filter, whose 28 parameters start at first: each text field twice (starts
		/// with, contains), Homologado three times (&lt;, =, &gt;), the from-date four times (&lt;, =,
		/// &gt;, and &gt;= of the range) and the to-date once (&lt;= of the range).
		/// </summary>
		private void AddDynamicFilter( System.Text.StringBuilder sWhereString ,
		                               int[] GXv_int ,
		                               int first ,
		                               bool enabled ,
		                               string selector ,
		                               short oper ,
		                               string[] texts ,
		                               short homologado ,
		                               DateTime cargaFecha ,
		                               DateTime cargaFecha_To ,
		                               string cargaHora )
		{
			// For field k the two text parameters are first plus 2k and first plus 2k plus 1. In
			// slot 2 (first 28), VM_CodigoDealer, with k of 2, uses 32 and 33.
			for ( int field = 0 ; field < texts.Length ; field++ )
			{
				// The selector matches the upper-cased column name, so VM_CodigoDealer pairs with
				// VM_CODIGODEALER from S131.
				AddTextFilter( sWhereString, GXv_int, first+2*field, enabled && ( StringUtil.StrCmp(selector, P005R2_Columns[field].ToUpperInvariant()) == 0 ), P005R2_Columns[field], oper, texts[field]);
			}
			// Homologado filters only for a selected, non-zero value; an operator outside 0 to 2
			// adds nothing.
			bool byHomologado = enabled && ( StringUtil.StrCmp(selector, "VM_HOMOLOGADO") == 0 ) && ! (0==homologado);
			AddCondition( sWhereString, GXv_int, first+18, byHomologado && ( oper == 0 ), "(VM_Homologado < " + Par(first+18) + ")");
			AddCondition( sWhereString, GXv_int, first+19, byHomologado && ( oper == 1 ), "(VM_Homologado = " + Par(first+19) + ")");
			AddCondition( sWhereString, GXv_int, first+20, byHomologado && ( oper == 2 ), "(VM_Homologado > " + Par(first+20) + ")");
			bool byCargaFecha = enabled && ( StringUtil.StrCmp(selector, "VM_CARGAFECHA") == 0 );
			// The range, operator 3, can apply either bound alone: a to-date with an unset
			// from-date gives only the less-or-equal condition.
			bool fromSet = ! (DateTime.MinValue==cargaFecha);
			AddCondition( sWhereString, GXv_int, first+21, byCargaFecha && fromSet && ( oper == 0 ), "(VM_CargaFecha < " + Par(first+21) + ")");
			AddCondition( sWhereString, GXv_int, first+22, byCargaFecha && fromSet && ( oper == 1 ), "(VM_CargaFecha = " + Par(first+22) + ")");
			AddCondition( sWhereString, GXv_int, first+23, byCargaFecha && fromSet && ( oper == 2 ), "(VM_CargaFecha > " + Par(first+23) + ")");
			AddCondition( sWhereString, GXv_int, first+24, byCargaFecha && fromSet && ( oper == 3 ), "(VM_CargaFecha >= " + Par(first+24) + ")");
			AddCondition( sWhereString, GXv_int, first+25, byCargaFecha && ! (DateTime.MinValue==cargaFecha_To) && ( oper == 3 ), "(VM_CargaFecha <= " + Par(first+25) + ")");
			// CargaHora is a text field at first plus 26 and first plus 27, using the same
			// starts-with and contains rules as the other text fields.
			AddTextFilter( sWhereString, GXv_int, first+26, enabled && ( StringUtil.StrCmp(selector, "VM_CARGAHORA") == 0 ), "VM_CargaHora", oper, cargaHora);
		}

		/// <summary>
		/// A text field of a dynamic filter, when selected and not blank: operator 0 starts with
		/// the value (its pattern already ends in %), operator 1 contains it.
		/// </summary>
		private void AddTextFilter( System.Text.StringBuilder sWhereString ,
		                            int[] GXv_int ,
		                            int first ,
		                            bool selected ,
		                            string column ,
		                            short oper ,
		                            string value )
		{
			// The unpadded value is tested here, so a blank value adds no condition even when its
			// field is selected.
			bool filtered = selected && ! String.IsNullOrEmpty(StringUtil.RTrim( value));
			AddCondition( sWhereString, GXv_int, first, filtered && ( oper == 0 ), "(" + column + " like " + Par(first) + ")");
			// '%' joined in front of the pattern, which already ends in %, gives a contains match:
			// for AB the test becomes like '%AB%'.
			AddCondition( sWhereString, GXv_int, first+1, filtered && ( oper == 1 ), "(" + column + " like '%' || " + Par(first+1) + ")");
		}

		/// <summary>
		/// A column filter: the column equals its _Sel value when that is not blank, else it
		/// matches the pattern of its value when that is not blank.
		/// </summary>
		private void AddColumnFilter( System.Text.StringBuilder sWhereString ,
		                              int[] GXv_int ,
		                              int first ,
		                              string column ,
		                              string value ,
		                              string value_Sel )
		{
			// Example: value ab with a blank _Sel gives a like condition on the pattern. A
			// non-blank _Sel switches to equality, and the pattern is then not bound even when it
			// is set.
			bool bySel = ! String.IsNullOrEmpty(StringUtil.RTrim( value_Sel));
			AddCondition( sWhereString, GXv_int, first, ! bySel && ! String.IsNullOrEmpty(StringUtil.RTrim( value)), "(" + column + " like " + Par(first) + ")");
			AddCondition( sWhereString, GXv_int, first+1, bySel, "(" + column + " = " + Par(first+1) + ")");
		}

		/// <summary>
		/// Adds the condition when it applies; otherwise its parameter is marked as left out.
		/// </summary>
		private void AddCondition( System.Text.StringBuilder sWhereString ,
		                           int[] GXv_int ,
		                           int index ,
		                           bool applies ,
		                           string sCondition )
		{
			if ( applies )
			{
				// AddWhere appends the condition to sWhereString, and the flag for its parameter
				// stays zero so that the parameter is bound.
				AddWhere(sWhereString, sCondition);
			}
			else
			{
				GXv_int[index] = 1;
			}
		}

		private static string Par( int index )
		{
			// Placeholder for a parameter index: a colon followed by that parameter's name. Index
			// 102 gives :AV215Qui_ventas_mostradorwwds_66_tfvm_homologado.
			return ":" + P005R2_Parameters[index].Name;
		}

		/// <summary>
		/// Called for cursor 0 with the values registered by dynParam in S161. Each position is
		/// cast to the type of the matching parameter of conditional_P005R2, so an order change on
		/// either side breaks a cast or swaps meanings. Other cursors go to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P005R2(context,
					                           (string)dynConstraints[0] ,
					                           (short)dynConstraints[1] ,
					                           (string)dynConstraints[2] ,
					                           (string)dynConstraints[3] ,
					                           (string)dynConstraints[4] ,
					                           (string)dynConstraints[5] ,
					                           (string)dynConstraints[6] ,
					                           (string)dynConstraints[7] ,
					                           (string)dynConstraints[8] ,
					                           (string)dynConstraints[9] ,
					                           (string)dynConstraints[10] ,
					                           (short)dynConstraints[11] ,
					                           (DateTime)dynConstraints[12] ,
					                           (DateTime)dynConstraints[13] ,
					                           (string)dynConstraints[14] ,
					                           (bool)dynConstraints[15] ,
					                           (string)dynConstraints[16] ,
					                           (short)dynConstraints[17] ,
					                           (string)dynConstraints[18] ,
					                           (string)dynConstraints[19] ,
					                           (string)dynConstraints[20] ,
					                           (string)dynConstraints[21] ,
					                           (string)dynConstraints[22] ,
					                           (string)dynConstraints[23] ,
					                           (string)dynConstraints[24] ,
					                           (string)dynConstraints[25] ,
					                           (string)dynConstraints[26] ,
					                           (short)dynConstraints[27] ,
					                           (DateTime)dynConstraints[28] ,
					                           (DateTime)dynConstraints[29] ,
					                           (string)dynConstraints[30] ,
					                           (bool)dynConstraints[31] ,
					                           (string)dynConstraints[32] ,
					                           (short)dynConstraints[33] ,
					                           (string)dynConstraints[34] ,
					                           (string)dynConstraints[35] ,
					                           (string)dynConstraints[36] ,
					                           (string)dynConstraints[37] ,
					                           (string)dynConstraints[38] ,
					                           (string)dynConstraints[39] ,
					                           (string)dynConstraints[40] ,
					                           (string)dynConstraints[41] ,
					                           (string)dynConstraints[42] ,
					                           (short)dynConstraints[43] ,
					                           (DateTime)dynConstraints[44] ,
					                           (DateTime)dynConstraints[45] ,
					                           (string)dynConstraints[46] ,
					                           (string)dynConstraints[47] ,
					                           (string)dynConstraints[48] ,
					                           (string)dynConstraints[49] ,
					                           (string)dynConstraints[50] ,
					                           (string)dynConstraints[51] ,
					                           (string)dynConstraints[52] ,
					                           (string)dynConstraints[53] ,
					                           (string)dynConstraints[54] ,
					                           (string)dynConstraints[55] ,
					                           (string)dynConstraints[56] ,
					                           (string)dynConstraints[57] ,
					                           (string)dynConstraints[58] ,
					                           (string)dynConstraints[59] ,
					                           (string)dynConstraints[60] ,
					                           (string)dynConstraints[61] ,
					                           (string)dynConstraints[62] ,
					                           (string)dynConstraints[63] ,
					                           (string)dynConstraints[64] ,
					                           (short)dynConstraints[65] ,
					                           (short)dynConstraints[66] ,
					                           (DateTime)dynConstraints[67] ,
					                           (DateTime)dynConstraints[68] ,
					                           (string)dynConstraints[69] ,
					                           (string)dynConstraints[70] ,
					                           (string)dynConstraints[71] ,
					                           (string)dynConstraints[72] ,
					                           (string)dynConstraints[73] ,
					                           (string)dynConstraints[74] ,
					                           (string)dynConstraints[75] ,
					                           (string)dynConstraints[76] ,
					                           (string)dynConstraints[77] ,
					                           (string)dynConstraints[78] ,
					                           (string)dynConstraints[79] ,
					                           (short)dynConstraints[80] ,
					                           (DateTime)dynConstraints[81] ,
					                           (string)dynConstraints[82] ,
					                           (short)dynConstraints[83] ,
					                           (bool)dynConstraints[84] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Declares the single cursor of this helper with the 108 entries of P005R2_Parameters.
		/// </summary>
		public override ForEachCursor[] getCursors( )
		{
			return new ForEachCursor[] {
				new ForEachCursor("scmdbuf", P005R2_Parameters)
			};
		}

		/// <summary>
		/// The parameters of cursor P005R2, in the order of execute. A value passed more than once
		/// keeps its name, and the statement names it once in each condition that uses it.
		/// </summary>
		private static readonly ParDef[] P005R2_Parameters = new ParDef[] {
			new ParDef("lV152Qui_ventas_mostradorwwds_3_tbcountry1", GXType.Char),
			new ParDef("lV152Qui_ventas_mostradorwwds_3_tbcountry1", GXType.Char),
			new ParDef("lV153Qui_ventas_mostradorwwds_4_ccsgrupoid1", GXType.Char),
			new ParDef("lV153Qui_ventas_mostradorwwds_4_ccsgrupoid1", GXType.Char),
			new ParDef("lV154Qui_ventas_mostradorwwds_5_vm_codigodealer1", GXType.Char),
			new ParDef("lV154Qui_ventas_mostradorwwds_5_vm_codigodealer1", GXType.Char),
			new ParDef("lV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1", GXType.Char),
			new ParDef("lV155Qui_ventas_mostradorwwds_6_vm_codigoalmacen1", GXType.Char),
			new ParDef("lV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1", GXType.Char),
			new ParDef("lV156Qui_ventas_mostradorwwds_7_vm_nombreempresa1", GXType.Char),
			new ParDef("lV157Qui_ventas_mostradorwwds_8_vm_serienumero1", GXType.Char),
			new ParDef("lV157Qui_ventas_mostradorwwds_8_vm_serienumero1", GXType.Char),
			new ParDef("lV158Qui_ventas_mostradorwwds_9_vm_rutcliente1", GXType.Char),
			new ParDef("lV158Qui_ventas_mostradorwwds_9_vm_rutcliente1", GXType.Char),
			new ParDef("lV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1", GXType.Char),
			new ParDef("lV159Qui_ventas_mostradorwwds_10_vm_codigorepuesto1", GXType.Char),
			new ParDef("lV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1", GXType.Char),
			new ParDef("lV160Qui_ventas_mostradorwwds_11_vm_autorizaciontdp1", GXType.Char),
			new ParDef("AV161Qui_ventas_mostradorwwds_12_vm_homologado1", GXType.Int16),
			new ParDef("AV161Qui_ventas_mostradorwwds_12_vm_homologado1", GXType.Int16),
			new ParDef("AV161Qui_ventas_mostradorwwds_12_vm_homologado1", GXType.Int16),
			new ParDef("AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1", GXType.Date),
			new ParDef("AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1", GXType.Date),
			new ParDef("AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1", GXType.Date),
			new ParDef("AV162Qui_ventas_mostradorwwds_13_vm_cargafecha1", GXType.Date),
			new ParDef("AV163Qui_ventas_mostradorwwds_14_vm_cargafecha_to1", GXType.Date),
			new ParDef("lV164Qui_ventas_mostradorwwds_15_vm_cargahora1", GXType.Char),
			new ParDef("lV164Qui_ventas_mostradorwwds_15_vm_cargahora1", GXType.Char),
			new ParDef("lV168Qui_ventas_mostradorwwds_19_tbcountry2", GXType.Char),
			new ParDef("lV168Qui_ventas_mostradorwwds_19_tbcountry2", GXType.Char),
			new ParDef("lV169Qui_ventas_mostradorwwds_20_ccsgrupoid2", GXType.Char),
			new ParDef("lV169Qui_ventas_mostradorwwds_20_ccsgrupoid2", GXType.Char),
			new ParDef("lV170Qui_ventas_mostradorwwds_21_vm_codigodealer2", GXType.Char),
			new ParDef("lV170Qui_ventas_mostradorwwds_21_vm_codigodealer2", GXType.Char),
			new ParDef("lV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2", GXType.Char),
			new ParDef("lV171Qui_ventas_mostradorwwds_22_vm_codigoalmacen2", GXType.Char),
			new ParDef("lV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2", GXType.Char),
			new ParDef("lV172Qui_ventas_mostradorwwds_23_vm_nombreempresa2", GXType.Char),
			new ParDef("lV173Qui_ventas_mostradorwwds_24_vm_serienumero2", GXType.Char),
			new ParDef("lV173Qui_ventas_mostradorwwds_24_vm_serienumero2", GXType.Char),
			new ParDef("lV174Qui_ventas_mostradorwwds_25_vm_rutcliente2", GXType.Char),
			new ParDef("lV174Qui_ventas_mostradorwwds_25_vm_rutcliente2", GXType.Char),
			new ParDef("lV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2", GXType.Char),
			new ParDef("lV175Qui_ventas_mostradorwwds_26_vm_codigorepuesto2", GXType.Char),
			new ParDef("lV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2", GXType.Char),
			new ParDef("lV176Qui_ventas_mostradorwwds_27_vm_autorizaciontdp2", GXType.Char),
			new ParDef("AV177Qui_ventas_mostradorwwds_28_vm_homologado2", GXType.Int16),
			new ParDef("AV177Qui_ventas_mostradorwwds_28_vm_homologado2", GXType.Int16),
			new ParDef("AV177Qui_ventas_mostradorwwds_28_vm_homologado2", GXType.Int16),
			new ParDef("AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2", GXType.Date),
			new ParDef("AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2", GXType.Date),
			new ParDef("AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2", GXType.Date),
			new ParDef("AV178Qui_ventas_mostradorwwds_29_vm_cargafecha2", GXType.Date),
			new ParDef("AV179Qui_ventas_mostradorwwds_30_vm_cargafecha_to2", GXType.Date),
			new ParDef("lV180Qui_ventas_mostradorwwds_31_vm_cargahora2", GXType.Char),
			new ParDef("lV180Qui_ventas_mostradorwwds_31_vm_cargahora2", GXType.Char),
			new ParDef("lV184Qui_ventas_mostradorwwds_35_tbcountry3", GXType.Char),
			new ParDef("lV184Qui_ventas_mostradorwwds_35_tbcountry3", GXType.Char),
			new ParDef("lV185Qui_ventas_mostradorwwds_36_ccsgrupoid3", GXType.Char),
			new ParDef("lV185Qui_ventas_mostradorwwds_36_ccsgrupoid3", GXType.Char),
			new ParDef("lV186Qui_ventas_mostradorwwds_37_vm_codigodealer3", GXType.Char),
			new ParDef("lV186Qui_ventas_mostradorwwds_37_vm_codigodealer3", GXType.Char),
			new ParDef("lV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3", GXType.Char),
			new ParDef("lV187Qui_ventas_mostradorwwds_38_vm_codigoalmacen3", GXType.Char),
			new ParDef("lV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3", GXType.Char),
			new ParDef("lV188Qui_ventas_mostradorwwds_39_vm_nombreempresa3", GXType.Char),
			new ParDef("lV189Qui_ventas_mostradorwwds_40_vm_serienumero3", GXType.Char),
			new ParDef("lV189Qui_ventas_mostradorwwds_40_vm_serienumero3", GXType.Char),
			new ParDef("lV190Qui_ventas_mostradorwwds_41_vm_rutcliente3", GXType.Char),
			new ParDef("lV190Qui_ventas_mostradorwwds_41_vm_rutcliente3", GXType.Char),
			new ParDef("lV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3", GXType.Char),
			new ParDef("lV191Qui_ventas_mostradorwwds_42_vm_codigorepuesto3", GXType.Char),
			new ParDef("lV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3", GXType.Char),
			new ParDef("lV192Qui_ventas_mostradorwwds_43_vm_autorizaciontdp3", GXType.Char),
			new ParDef("AV193Qui_ventas_mostradorwwds_44_vm_homologado3", GXType.Int16),
			new ParDef("AV193Qui_ventas_mostradorwwds_44_vm_homologado3", GXType.Int16),
			new ParDef("AV193Qui_ventas_mostradorwwds_44_vm_homologado3", GXType.Int16),
			new ParDef("AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3", GXType.Date),
			new ParDef("AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3", GXType.Date),
			new ParDef("AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3", GXType.Date),
			new ParDef("AV194Qui_ventas_mostradorwwds_45_vm_cargafecha3", GXType.Date),
			new ParDef("AV195Qui_ventas_mostradorwwds_46_vm_cargafecha_to3", GXType.Date),
			new ParDef("lV196Qui_ventas_mostradorwwds_47_vm_cargahora3", GXType.Char),
			new ParDef("lV196Qui_ventas_mostradorwwds_47_vm_cargahora3", GXType.Char),
			new ParDef("lV197Qui_ventas_mostradorwwds_48_tftbcountry", GXType.Char),
			new ParDef("AV198Qui_ventas_mostradorwwds_49_tftbcountry_sel", GXType.Char),
			new ParDef("lV199Qui_ventas_mostradorwwds_50_tfccsgrupoid", GXType.Char),
			new ParDef("AV200Qui_ventas_mostradorwwds_51_tfccsgrupoid_sel", GXType.Char),
			new ParDef("lV201Qui_ventas_mostradorwwds_52_tfvm_codigodealer", GXType.Char),
			new ParDef("AV202Qui_ventas_mostradorwwds_53_tfvm_codigodealer_sel", GXType.Char),
			new ParDef("lV203Qui_ventas_mostradorwwds_54_tfvm_codigoalmacen", GXType.Char),
			new ParDef("AV204Qui_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel", GXType.Char),
			new ParDef("lV205Qui_ventas_mostradorwwds_56_tfvm_nombreempresa", GXType.Char),
			new ParDef("AV206Qui_ventas_mostradorwwds_57_tfvm_nombreempresa_sel", GXType.Char),
			new ParDef("lV207Qui_ventas_mostradorwwds_58_tfvm_serienumero", GXType.Char),
			new ParDef("AV208Qui_ventas_mostradorwwds_59_tfvm_serienumero_sel", GXType.Char),
			new ParDef("lV209Qui_ventas_mostradorwwds_60_tfvm_rutcliente", GXType.Char),
			new ParDef("AV210Qui_ventas_mostradorwwds_61_tfvm_rutcliente_sel", GXType.Char),
			new ParDef("lV211Qui_ventas_mostradorwwds_62_tfvm_codigorepuesto", GXType.Char),
			new ParDef("AV212Qui_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel", GXType.Char),
			new ParDef("lV213Qui_ventas_mostradorwwds_64_tfvm_autorizaciontdp", GXType.Char),
			new ParDef("AV214Qui_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel", GXType.Char),
			new ParDef("AV215Qui_ventas_mostradorwwds_66_tfvm_homologado", GXType.Int16),
			new ParDef("AV216Qui_ventas_mostradorwwds_67_tfvm_homologado_to", GXType.Int16),
			new ParDef("AV217Qui_ventas_mostradorwwds_68_tfvm_cargafecha", GXType.Date),
			new ParDef("AV218Qui_ventas_mostradorwwds_69_tfvm_cargafecha_to", GXType.Date),
			new ParDef("lV219Qui_ventas_mostradorwwds_70_tfvm_cargahora", GXType.Char),
			new ParDef("AV220Qui_ventas_mostradorwwds_71_tfvm_cargahora_sel", GXType.Char)
		};

		/// <summary>
		/// Fills the buffers for cursor 0 from the current row. Each column value goes to the next
		/// buf slot, followed by its wasNull result where that column has a null flag; columns 7,
		/// 9, 10, 11 and 12 have none. buf is the buffer array given to DataStoreProvider in
		/// initialize.
		/// </summary>
		public override void getResults( int cursor ,
		                                 FieldGetter rslt ,
		                                 Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((short[]) buf[4])[0] = rslt.getShort(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((string[]) buf[8])[0] = rslt.getString(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((string[]) buf[10])[0] = rslt.getString(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((string[]) buf[12])[0] = rslt.getString(7);
					((string[]) buf[13])[0] = rslt.getString(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9);
					((string[]) buf[16])[0] = rslt.getString(10);
					((string[]) buf[17])[0] = rslt.getString(11);
					((string[]) buf[18])[0] = rslt.getString(12);
					((string[]) buf[19])[0] = rslt.getString(13);
					((bool[]) buf[20])[0] = rslt.wasNull(13);
					((decimal[]) buf[21])[0] = rslt.getDecimal(14);
					((bool[]) buf[22])[0] = rslt.wasNull(14);
					((string[]) buf[23])[0] = rslt.getString(15);
					((bool[]) buf[24])[0] = rslt.wasNull(15);
					((string[]) buf[25])[0] = rslt.getString(16);
					((bool[]) buf[26])[0] = rslt.wasNull(16);
					((string[]) buf[27])[0] = rslt.getString(17);
					((bool[]) buf[28])[0] = rslt.wasNull(17);
					((string[]) buf[29])[0] = rslt.getString(18);
					((bool[]) buf[30])[0] = rslt.wasNull(18);
					((int[]) buf[31])[0] = rslt.getInt(19);
					((bool[]) buf[32])[0] = rslt.wasNull(19);
					((int[]) buf[33])[0] = rslt.getInt(20);
					((bool[]) buf[34])[0] = rslt.wasNull(20);
					((string[]) buf[35])[0] = rslt.getString(21);
					((bool[]) buf[36])[0] = rslt.wasNull(21);
					((string[]) buf[37])[0] = rslt.getString(22);
					((bool[]) buf[38])[0] = rslt.wasNull(22);
					((string[]) buf[39])[0] = rslt.getString(23);
					((bool[]) buf[40])[0] = rslt.wasNull(23);
					((string[]) buf[41])[0] = rslt.getString(24);
					((bool[]) buf[42])[0] = rslt.wasNull(24);
					((string[]) buf[43])[0] = rslt.getString(25);
					((bool[]) buf[44])[0] = rslt.wasNull(25);
					((string[]) buf[45])[0] = rslt.getString(26);
					((bool[]) buf[46])[0] = rslt.wasNull(26);
					((string[]) buf[47])[0] = rslt.getString(27);
					((bool[]) buf[48])[0] = rslt.wasNull(27);
					((string[]) buf[49])[0] = rslt.getString(28);
					((bool[]) buf[50])[0] = rslt.wasNull(28);
					((decimal[]) buf[51])[0] = rslt.getDecimal(29);
					((bool[]) buf[52])[0] = rslt.wasNull(29);
					((decimal[]) buf[53])[0] = rslt.getDecimal(30);
					((bool[]) buf[54])[0] = rslt.wasNull(30);
					// Only cursor 0 is handled; any other cursor number leaves the buffers
					// untouched.
					return;
			}
		}

	}

}
