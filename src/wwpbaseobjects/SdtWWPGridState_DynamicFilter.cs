using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// One dynamic filter of a saved list state: the selected field, the operator, the value and
	/// the end of a range.
	/// </summary>
	public class SdtWWPGridState_DynamicFilter : GxUserType {
		public SdtWWPGridState_DynamicFilter( IGxContext context ) : base(context)
		{
		}

		public string gxTpr_Selected { get; set; } = "";

		public short gxTpr_Operator { get; set; }

		public string gxTpr_Value { get; set; } = "";

		public string gxTpr_Valueto { get; set; } = "";

	}

}
