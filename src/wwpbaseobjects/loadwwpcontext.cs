/*
 * Rebuilds the SdtWWPContext from the XML that the current session holds under "WWPContext".
 * initialize has to run first, because it creates the empty context object and fetches the session
 * that executePrivate reads. execute then hands that same object to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The WWP context that the session keeps under "WWPContext".
	/// </summary>
	public class loadwwpcontext : GXProcedure {
		public loadwwpcontext( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public loadwwpcontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtWWPContext aP0_WWPContext )
		{
			initialize();
			executePrivate();
			aP0_WWPContext=this.AV8WWPContext;
		}

		void executePrivate( )
		{
			AV8WWPContext.FromXml(AV9Session.Get("WWPContext"), null, "", "");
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
			AV8WWPContext = new SdtWWPContext(context);
			AV9Session = context.GetSession();
		}

		private IGxSession AV9Session ;
		private SdtWWPContext AV8WWPContext ;
	}

}
