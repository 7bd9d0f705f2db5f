using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The column choice of a list.
	/// </summary>
	public class SdtWWPColumnsSelector : GxUserType {
		public SdtWWPColumnsSelector( IGxContext context ) : base(context)
		{
		}

		public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns { get; } = new GXBaseCollection<SdtWWPColumnsSelector_Column>();

	}

}
