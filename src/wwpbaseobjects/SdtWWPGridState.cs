using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The saved state of a list: its ordering, its column filters and its dynamic filters.
	/// </summary>
	public class SdtWWPGridState : GxUserType {
		public SdtWWPGridState( IGxContext context ) : base(context)
		{
		}

		public short gxTpr_Orderedby { get; set; }

		public bool gxTpr_Ordereddsc { get; set; }

		public GXBaseCollection<SdtWWPGridState_FilterValue> gxTpr_Filtervalues { get; } = new GXBaseCollection<SdtWWPGridState_FilterValue>();

		public GXBaseCollection<SdtWWPGridState_DynamicFilter> gxTpr_Dynamicfilters { get; } = new GXBaseCollection<SdtWWPGridState_DynamicFilter>();

	}

}
