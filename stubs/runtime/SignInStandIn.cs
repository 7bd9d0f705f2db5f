// Stand-in for the sign-in service (the one whose data store the code calls "GAM"); it is not
// that service. It answers from the settings GX_GAM_USER_ID (the signed-in user) and
// GX_GAM_PERMISSIONS (the permission names that user holds, separated by commas); without
// them there is no signed-in user and nothing is granted.
using System;

namespace StandIns
{
	public static class SignInStandIn
	{
		public static string GetUserId()
		{
			return Environment.GetEnvironmentVariable("GX_GAM_USER_ID") ?? "";
		}

		public static bool IsAuthorized(string functionalityKey)
		{
			string[] granted = (Environment.GetEnvironmentVariable("GX_GAM_PERMISSIONS") ?? "").Split(',', StringSplitOptions.TrimEntries);
			return GetUserId() != "" && functionalityKey != "" && Array.IndexOf(granted, functionalityKey) >= 0;
		}
	}
}
