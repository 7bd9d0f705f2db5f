// Small working replacement for the runtime that the procedure's using lines name, written from
// its callers in this project; it is not the runtime itself. The base of the procedures, and of
// the web procedures that a host hands an HTTP request.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using GeneXus.Application;
using Microsoft.AspNetCore.Http;

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;

		public abstract void initialize();

		public virtual void cleanup()
		{
		}

		// The main object's run is over: a request it serves gets no more output.
		protected void ExitApp()
		{
			if (IsMain && context.HttpContext != null)
				context.HttpContext.Response.CompleteAsync().GetAwaiter().GetResult();
		}

		// Runs the callback on the thread pool; a failure there ends that run only.
		protected void Submit(Action<object> callback, object state)
		{
			Task.Run(() => callback(state));
		}
	}

	public abstract class GXWebProcedure : GXProcedure
	{
		int nextParameter;

		public abstract void webExecute();

		// How the host hands over the request: the context serves it, then webExecute runs.
		public void ProcessRequest(HttpContext httpContext)
		{
			context.HttpContext = httpContext;
			webExecute();
		}

		// The parameters are the query string, separated by commas; "" when none is left.
		protected string GetNextPar()
		{
			string[] parameters = (context.HttpContext?.Request.QueryString.Value ?? "").TrimStart('?').Split(',');
			return nextParameter < parameters.Length ? Uri.UnescapeDataString(parameters[nextParameter++]) : "";
		}

		// A procedure answers with data, never with script.
		protected bool isJsOutputEnabled()
		{
			return false;
		}

		// AES-CBC under the hexadecimal key, a random IV before the cipher text, in base 64.
		protected string Encrypt64(string value, string key)
		{
			using Aes aes = Aes.Create();
			aes.Key = Convert.FromHexString(key);
			byte[] iv = RandomNumberGenerator.GetBytes(16);
			byte[] cipherText = aes.EncryptCbc(Encoding.UTF8.GetBytes(value), iv);
			return Convert.ToBase64String([.. iv, .. cipherText]);
		}

		// Text that was not encrypted under this key decrypts to "".
		protected string Decrypt64(string value, string key)
		{
			using Aes aes = Aes.Create();
			aes.Key = Convert.FromHexString(key);
			try
			{
				byte[] data = Convert.FromBase64String(value);
				return Encoding.UTF8.GetString(aes.DecryptCbc(data.AsSpan(16), data.AsSpan(0, 16)));
			}
			catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
			{
				return "";
			}
		}
	}
}
