// Small working replacement for the runtime that the procedure's using lines name, written from
// its callers in this project; it is not the runtime itself. The context of one run: cookies,
// session and response through ASP.NET Core when a request is present, a session in memory and
// no response when not.
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Microsoft.AspNetCore.Http;

namespace GeneXus.Application
{
	public interface IGxDataStore
	{
	}

	public interface IGxSession
	{
		string Get(string key);
		void Set(string key, string value);
	}

	public interface IGxContext
	{
		LocalUtil localUtil { get; }
		string wjLoc { get; set; }
		short nUserReturn { get; set; }
		short Gx_err { get; set; }
		HttpContext HttpContext { get; set; }
		void SetDefaultTheme(string theme);
		string GetCookie(string name);
		short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
		short GetHttpSecure();
		IGxDataStore GetDataStore(string name);
		void SetSubmitInitialConfig(IGxContext context);
		bool WillRedirect();
		void Redirect(string url);
		string GetPhysicalPath();
		IGxSession GetSession();
		bool isAjaxRequest();
		void CloseConnections();
	}

	public class GxContext : IGxContext
	{
		readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>();
		// Cookies set during this run, so that GetCookie sees them before the client sends them back.
		readonly Dictionary<string, string> cookiesSet = new Dictionary<string, string>();
		string physicalPath = Environment.GetEnvironmentVariable("GX_PHYSICAL_PATH") ?? Directory.GetCurrentDirectory();
		GxSession session;

		public LocalUtil localUtil { get; } = new LocalUtil();
		public string wjLoc { get; set; } = "";
		public short nUserReturn { get; set; }
		public short Gx_err { get; set; }
		public HttpContext HttpContext { get; set; }

		// A procedure draws no page, so there is nothing for a theme to style.
		public void SetDefaultTheme(string theme)
		{
		}

		public string GetCookie(string name)
		{
			if (cookiesSet.TryGetValue(name, out string value))
				return value;
			return HttpContext?.Request.Cookies[name] ?? "";
		}

		public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
		{
			cookiesSet[name] = value;
			HttpContext?.Response.Cookies.Append(name, value, new CookieOptions
			{
				Path = path == "" ? "/" : path,
				Domain = domain == "" ? null : domain,
				Expires = expires == DateTime.MinValue ? null : expires,
				Secure = secure != 0
			});
			return 0;
		}

		public short GetHttpSecure()
		{
			return (short)(HttpContext != null && HttpContext.Request.IsHttps ? 1 : 0);
		}

		// A data store reads its connection setting the first time it is asked for.
		public IGxDataStore GetDataStore(string name)
		{
			if (!dataStores.TryGetValue(name, out GxDataStore dataStore))
				dataStores[name] = dataStore = new GxDataStore(name);
			return dataStore;
		}

		// A submitted run starts from the caller's physical path and session values.
		public void SetSubmitInitialConfig(IGxContext context)
		{
			physicalPath = context.GetPhysicalPath();
			GxSession callerSession = (GxSession)context.GetSession();
			foreach (string key in callerSession.Keys)
				GetSession().Set(key, callerSession.Get(key));
		}

		public bool WillRedirect()
		{
			return wjLoc != "";
		}

		public void Redirect(string url)
		{
			HttpContext?.Response.Redirect(url);
		}

		public string GetPhysicalPath()
		{
			return physicalPath;
		}

		public IGxSession GetSession()
		{
			return session ??= new GxSession(HttpContext?.Session);
		}

		public bool isAjaxRequest()
		{
			return HttpContext != null && HttpContext.Request.Headers["X-Requested-With"] == "XMLHttpRequest";
		}

		public void CloseConnections()
		{
			foreach (GxDataStore dataStore in dataStores.Values)
				dataStore.Close();
		}
	}

	public class GxSession : IGxSession
	{
		readonly ISession httpSession;
		readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public GxSession(ISession httpSession)
		{
			this.httpSession = httpSession;
		}

		public IEnumerable<string> Keys => httpSession != null ? httpSession.Keys : values.Keys;

		public string Get(string key)
		{
			string value = httpSession != null ? httpSession.GetString(key) : values.GetValueOrDefault(key);
			return value ?? "";
		}

		public void Set(string key, string value)
		{
			if (httpSession != null)
				httpSession.SetString(key, value);
			else
				values[key] = value;
		}
	}
}
