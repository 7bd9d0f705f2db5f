using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using StandIns;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// True when the signed-in user holds the permission named by the functionality key, as the
	/// sign-in stand-in answers it. No signed-in user, or no such permission: false.
	/// </summary>
	public class secgamisauthbyfunctionalitykey : GXProcedure {
		public secgamisauthbyfunctionalitykey( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public secgamisauthbyfunctionalitykey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_FunctionalityKey ,
		                     out bool aP1_IsAuthorized )
		{
			this.AV8FunctionalityKey = aP0_FunctionalityKey;
			this.AV9IsAuthorized = false ;
			initialize();
			executePrivate();
			aP1_IsAuthorized=this.AV9IsAuthorized;
		}

		void executePrivate( )
		{
			AV9IsAuthorized = SignInStandIn.IsAuthorized( AV8FunctionalityKey);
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
		}

		private string AV8FunctionalityKey ;
		private bool AV9IsAuthorized ;
	}

}
