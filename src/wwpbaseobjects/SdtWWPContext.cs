using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.wwpbaseobjects {
	/// <summary>
	/// The WWP context of the session, as loadwwpcontext reads it. This program sets and reads
	/// none of its members.
	/// </summary>
	public class SdtWWPContext : GxUserType {
		public SdtWWPContext( IGxContext context ) : base(context)
		{
		}

	}

}
