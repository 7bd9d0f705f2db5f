// Small working replacement for the runtime that the procedure's using lines name, written from
// its callers in this project; it is not the runtime itself. The response of the context's
// request; without a request there is no response and nothing is sent.
using GeneXus.Application;
using Microsoft.AspNetCore.Http;

namespace GeneXus.Http.Server
{
	public class GxHttpResponse
	{
		readonly IGxContext context;

		public GxHttpResponse(IGxContext context)
		{
			this.context = context;
		}

		HttpResponse Response => context.HttpContext?.Response;

		public void AppendHeader(string name, string value)
		{
			Response?.Headers.Append(name, value);
		}

		// The file's contents become the body.
		public void AddFile(string path)
		{
			if (Response != null)
				Response.SendFileAsync(path).GetAwaiter().GetResult();
		}

		public void AddString(string text)
		{
			if (Response != null)
				Response.WriteAsync(text).GetAwaiter().GetResult();
		}
	}
}

namespace System.Web.SessionState
{
	// Marks a handler that uses the session; the host keeps sessions for every request.
	public interface IRequiresSessionState
	{
	}
}
