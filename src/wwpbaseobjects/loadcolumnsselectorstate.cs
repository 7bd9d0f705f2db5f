/*
 * Returns the column-choice XML stored for the signed-in user under a given key. It hands the key
 * to loaduserkeyvalue, under the same context, and passes that result back unchanged. execute
 * seeds the output with "", then runs initialize and executePrivate, and only then copies the
 * field to the out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The column choice XML that the signed-in user keeps under the key, "" when there is none.
	/// </summary>
	public class loadcolumnsselectorstate : GXProcedure {
		public loadcolumnsselectorstate( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public loadcolumnsselectorstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ColumnsSelectorKey ,
		                     out string aP1_ColumnsSelectorXML )
		{
			this.AV8ColumnsSelectorKey = aP0_ColumnsSelectorKey;
			this.AV9ColumnsSelectorXML = "" ;
			initialize();
			executePrivate();
			aP1_ColumnsSelectorXML=this.AV9ColumnsSelectorXML;
		}

		void executePrivate( )
		{
			GXt_char1 = AV9ColumnsSelectorXML;
			new loaduserkeyvalue(context ).execute(  AV8ColumnsSelectorKey, out  GXt_char1) ;
			AV9ColumnsSelectorXML = GXt_char1;
			cleanup();
		}

		public override void cleanup( )
		{
			// IsMain is true only for the parameterless constructor, which builds its own context.
			// A caller that passes in its context keeps its connections open after this call.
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

		private string AV8ColumnsSelectorKey ;
		private string AV9ColumnsSelectorXML ;
		private string GXt_char1 ;
	}

}
