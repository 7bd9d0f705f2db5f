/*
 * Does the same as the column-choice loader, but for grid state: the key goes to loaduserkeyvalue,
 * and its value, or "" when the user has none, becomes the result. executeUdp wraps execute so the
 * XML can be taken as a return value instead of through an out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The grid state XML that the signed-in user keeps under the key, "" when there is none.
	/// </summary>
	public class loadgridstate : GXProcedure {
		public loadgridstate( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public loadgridstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_GridStateKey ,
		                     out string aP1_GridStateXML )
		{
			this.AV8GridStateKey = aP0_GridStateKey;
			this.AV9GridStateXML = "" ;
			initialize();
			executePrivate();
			aP1_GridStateXML=this.AV9GridStateXML;
		}

		public string executeUdp( string aP0_GridStateKey )
		{
			execute(aP0_GridStateKey, out string aP1_GridStateXML);
			return aP1_GridStateXML ;
		}

		void executePrivate( )
		{
			// GXt_char1 only carries the out argument, so the value seeded here is always replaced
			// by whatever loaduserkeyvalue assigns to its output.
			GXt_char1 = AV9GridStateXML;
			new loaduserkeyvalue(context ).execute(  AV8GridStateKey, out  GXt_char1) ;
			AV9GridStateXML = GXt_char1;
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			GXt_char1 = "";
		}

		private string AV8GridStateKey ;
		private string AV9GridStateXML ;
		private string GXt_char1 ;
	}

}
