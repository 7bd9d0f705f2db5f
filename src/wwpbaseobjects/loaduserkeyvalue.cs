/*
 * Looks up one value in the UserCustomizations table for the current user id and a key. initialize
 * builds the DataStoreProvider over loaduserkeyvalue__default, whose single cursor holds the
 * SELECT. It also registers the one-element buffer P00AB2_A3UserCustomizationsValue, which
 * getResults fills. executePrivate runs cursor 0 with the user id and the key, reads the buffer
 * only when a row came back, and closes the cursor before cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using StandIns;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The value that the signed-in user keeps under the key in UserCustomizations, "" when
	/// there is none.
	/// </summary>
	public class loaduserkeyvalue : GXProcedure {
		public loaduserkeyvalue( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public loaduserkeyvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_UserCustomizationsKey ,
		                     out string aP1_UserCustomizationsValue )
		{
			this.AV8UserCustomizationsKey = aP0_UserCustomizationsKey;
			this.AV9UserCustomizationsValue = "" ;
			initialize();
			executePrivate();
			aP1_UserCustomizationsValue=this.AV9UserCustomizationsValue;
		}

		void executePrivate( )
		{
			AV10UserId = SignInStandIn.GetUserId( );
			/* Using cursor P00AB2 */
			pr_default.execute(0, new Object[] {AV10UserId, AV8UserCustomizationsKey});
			// Status 101 is taken as no row, and then the value stays "" as seeded in execute. The
			// cursor is not stepped further, so if several rows matched, only the first one read
			// would be used.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9UserCustomizationsValue = P00AB2_A3UserCustomizationsValue[0];
			}
			pr_default.close(0);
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
			AV10UserId = "";
			P00AB2_A3UserCustomizationsValue = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new loaduserkeyvalue__default(),
				new Object[][] {
					new Object[] {
					P00AB2_A3UserCustomizationsValue
					}
				}
			);
		}

		private string AV8UserCustomizationsKey ;
		private string AV9UserCustomizationsValue ;
		private string AV10UserId ;
		private IDataStoreProvider pr_default ;
		private string[] P00AB2_A3UserCustomizationsValue ;
	}

	public class loaduserkeyvalue__default : DataStoreHelperBase
	{
		public override ForEachCursor[] getCursors( )
		{
			return new ForEachCursor[] {
				new ForEachCursor("SELECT UserCustomizationsValue FROM UserCustomizations WHERE UserCustomizationsId = :AV10UserId and UserCustomizationsKey = :AV8UserCustomizationsKey",
					new ParDef[] {
						new ParDef("AV10UserId", GXType.Char),
						new ParDef("AV8UserCustomizationsKey", GXType.Char)
					})
			};
		}

		public override void getResults( int cursor ,
		                                 FieldGetter rslt ,
		                                 Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 of the row is copied into slot 0 of the first buffer array, the one
				// initialize registered. This is how P00AB2_A3UserCustomizationsValue[0] receives
				// the value.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1);
					return;
			}
		}

	}

}
