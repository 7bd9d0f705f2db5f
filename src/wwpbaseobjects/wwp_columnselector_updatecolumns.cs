/*
 * Copies IsVisible and Order from a persisted selector onto the matching columns of the current
 * one, matching on exact ColumnName. DisplayName and the set of columns stay as they were.
 * Persisted columns with no match in the current selector are ignored.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// Gives each column of the selector the visibility and order that the persisted selector
	/// has for the column of the same name. Columns that it does not hold keep theirs.
	/// </summary>
	public class wwp_columnselector_updatecolumns : GXProcedure {
		public wwp_columnselector_updatecolumns( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public wwp_columnselector_updatecolumns( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtWWPColumnsSelector aP0_PersistedColumnsSelector ,
		                     ref SdtWWPColumnsSelector aP1_ColumnsSelector )
		{
			this.AV8PersistedColumnsSelector = aP0_PersistedColumnsSelector;
			this.AV9ColumnsSelector = aP1_ColumnsSelector;
			initialize();
			executePrivate();
			aP0_PersistedColumnsSelector=this.AV8PersistedColumnsSelector;
			aP1_ColumnsSelector=this.AV9ColumnsSelector;
		}

		void executePrivate( )
		{
			AV10GXV1 = 1;
			// Both loops use 1-based positions for Item and run to Count inclusive. If either list
			// is empty, nothing is changed.
			while ( AV10GXV1 <= AV9ColumnsSelector.gxTpr_Columns.Count )
			{
				AV11Column = ((SdtWWPColumnsSelector_Column)AV9ColumnsSelector.gxTpr_Columns.Item(AV10GXV1));
				AV12GXV2 = 1;
				while ( AV12GXV2 <= AV8PersistedColumnsSelector.gxTpr_Columns.Count )
				{
					AV13PersistedColumn = ((SdtWWPColumnsSelector_Column)AV8PersistedColumnsSelector.gxTpr_Columns.Item(AV12GXV2));
					// The inner loop does not stop at the first match. With two persisted entries
					// of the same name, the later one wins: Order 1 followed by Order 4 leaves the
					// column at 4.
					if ( StringUtil.StrCmp(AV13PersistedColumn.gxTpr_Columnname, AV11Column.gxTpr_Columnname) == 0 )
					{
						AV11Column.gxTpr_Isvisible = AV13PersistedColumn.gxTpr_Isvisible;
						AV11Column.gxTpr_Order = AV13PersistedColumn.gxTpr_Order;
					}
					AV12GXV2 = (int)(AV12GXV2+1);
				}
				AV10GXV1 = (int)(AV10GXV1+1);
			}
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

		private int AV10GXV1 ;
		private int AV12GXV2 ;
		private SdtWWPColumnsSelector AV8PersistedColumnsSelector ;
		private SdtWWPColumnsSelector AV9ColumnsSelector ;
		private SdtWWPColumnsSelector_Column AV11Column ;
		private SdtWWPColumnsSelector_Column AV13PersistedColumn ;
	}

}
