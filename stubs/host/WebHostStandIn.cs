// Stand-in for the runtime's web host; it is not that host. It keeps ASP.NET Core sessions and
// serves GET /qui_ventas_mostradorwwexportcsv.aspx by handing each request to a new procedure,
// which writes the response. Start it with --urls http://127.0.0.1:8080.
using GeneXus.Programs;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

public static class WebHostStandIn
{
	public static WebApplication Build(string[] args)
	{
		WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
		builder.Services.AddDistributedMemoryCache();
		builder.Services.AddSession();
		WebApplication app = builder.Build();
		app.UseSession();
		app.MapGet("/qui_ventas_mostradorwwexportcsv.aspx", (HttpContext httpContext) => new qui_ventas_mostradorwwexportcsv().ProcessRequest(httpContext));
		return app;
	}

	public static void Main(string[] args)
	{
		Build(args).Run();
	}
}
