/*
 * Runs the CSV export end to end. A host serves it over HTTP, and other tests call the program
 * directly or submit it. HostFixture binds to port 0 so the system picks a free port, then reads
 * the real address from app.Urls after StartAsync. Through IClassFixture, all tests of the class
 * share that one host, while each test instance has its own HttpClient and therefore its own
 * cookies.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using Microsoft.AspNetCore.Builder;
using Npgsql;
using Xunit;

/// <summary>
/// The web host stand-in, started once on a free port of this machine.
/// </summary>
public sealed class HostFixture : IAsyncLifetime
{
	WebApplication app;
	public Uri Address;

	public async Task InitializeAsync()
	{
		app = WebHostStandIn.Build(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
		await app.StartAsync();
		Address = new Uri(new Uri(app.Urls.Single()), "qui_ventas_mostradorwwexportcsv.aspx");
	}

	public async Task DisposeAsync()
	{
		await app.DisposeAsync();
	}
}

/// <summary>
/// Each way the export is used: downloaded over HTTP, called from a program, and submitted.
/// </summary>
public class JobTests : ExportTestBase, IClassFixture<HostFixture>
{
	readonly HostFixture host;
	readonly HttpClient client = new HttpClient();

	public JobTests(HostFixture host)
	{
		this.host = host;
	}

	/// <summary>
	/// Sends the request synchronously. With ajax set, the X-Requested-With header marks it as an
	/// XMLHttpRequest, which the export answers without the file headers.
	/// </summary>
	HttpResponseMessage Get(bool ajax = false)
	{
		HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, host.Address);
		if (ajax)
			request.Headers.Add("X-Requested-With", "XMLHttpRequest");
		return client.Send(request);
	}

	static string Body(HttpResponseMessage response) => response.Content.ReadAsStringAsync().Result;

	[Fact]
	public void AuthorisedUserDownloadsTheFile()
	{
		HttpResponseMessage first = Get();
		Assert.Equal(HttpStatusCode.OK, first.StatusCode);
		Assert.Equal("text/csv", first.Content.Headers.ContentType.MediaType);
		Assert.Equal("attachment", first.Content.Headers.ContentDisposition.DispositionType);
		Assert.Equal("QUI_VENTAS_MOSTRADORWWExportCSV.csv", first.Content.Headers.ContentDisposition.FileName);
		Assert.StartsWith("GX_SESSION_ID=", first.Headers.GetValues("Set-Cookie").Single());
		// The client's default handler keeps the GX_SESSION_ID cookie and sends it back, so the
		// second request reuses the session and gets no new cookie.
		Assert.False(Get().Headers.Contains("Set-Cookie"));

		string[] lines = Body(first).Split(Environment.NewLine);
		Assert.Equal("Pais;Sistema;Codigo Dealer;Codigo Almacén;Empresa;Serie Número;RUT;Código Repuesto;Autorización TDP;Homologado;" +
			"Carga Fecha;Carga Hora;Almacén;Importe Total;Cliente;Primer Apellido;Segundo Apellido;Dirección Completa;CP;Comuna;Localidad;" +
			"Provincia;VM País;Teléfono Fijo Cliente;Teléfono Móvil Cliente;Emai Cliente;Nombre Repuesto;Familia Repuesto;Cantidad;Precio Unitario", lines[0]);
		// CHAR columns keep their padding; a text that starts like a formula gets a "'"; the
		// semicolon and the line feed of the address become a comma and a space.
		Assert.Equal("CL ;GRP1" + new string(' ', 16) + ";D100;A1;Acme Sur;S1;11111111-1;R-100;S;0;05/01/2024;09:15:00;Central;     1234.50;" +
			"'=HYPERLINK(\"x\");Perez;Soto;Calle 1, Piso 2 Depto 3; 8320;13101;Santiago;Santiago;Chile;221234567" + new string(' ', 11) +
			";'+56911112222" + new string(' ', 8) + ";a@b.cl;Filtro;Motor;   3.00;      411.50", lines[1]);
		// Field 6 of each row is the series. The last element is "" because the body ends with a
		// line break, which Split turns into an empty final entry.
		Assert.Equal(new[] { "S1", "S3", "S2", "S5", "" }, lines.Skip(1).Select(line => line.Split(';').ElementAtOrDefault(5) ?? ""));
	}

	[Fact]
	public void SessionStateShapesTheFileAndAnAjaxRequestGetsItWithoutTheHeaders()
	{
		string columns = "<WWPColumnsSelector><Columns>" +
			"<Column><ColumnName>VM_SerieNumero</ColumnName><DisplayName>Serie</DisplayName><IsVisible>true</IsVisible><Order>2</Order></Column>" +
			"<Column><ColumnName>tbCountry</ColumnName><DisplayName>Pais</DisplayName><IsVisible>false</IsVisible><Order>3</Order></Column>" +
			"<Column><ColumnName>VM_CodigoDealer</ColumnName><DisplayName>Dealer</DisplayName><IsVisible>true</IsVisible><Order>1</Order></Column>" +
			"</Columns></WWPColumnsSelector>";
		// The column order is Dealer 1 and Serie 2, with Pais hidden, plus a filter on Homologado.
		// Only two rows remain, with S3 before S2 in the descending order.
		string[] lines = Export(Grid(FilterValues("TFVM_HOMOLOGADO=1"), orderedBy: 6, orderedDsc: true), columns);
		Assert.StartsWith("Dealer;Serie;Almacén;Importe Total;", lines[0]);
		Assert.Equal(new[] { "X300;S3", "D200;S2" }, lines.Skip(1).Select(line => string.Join(";", line.Split(';')[..2])));

		// The body still starts with the default header, so this client's HTTP session holds none
		// of the state given to Export.
		HttpResponseMessage ajax = Get(ajax: true);
		Assert.Null(ajax.Content.Headers.ContentType);
		Assert.False(ajax.Content.Headers.Contains("Content-Disposition"));
		Assert.StartsWith("Pais;Sistema;", Body(ajax));
	}

	[Fact]
	public void UserWithoutThePermissionGetsNoFile()
	{
		// With a permission list that lacks the export's permission, the answer is empty and has
		// no file headers, and no file is written under PhysicalPath.
		Environment.SetEnvironmentVariable("GX_GAM_PERMISSIONS", "other");
		HttpResponseMessage response = Get();
		Assert.Equal("", Body(response));
		Assert.False(response.Content.Headers.Contains("Content-Disposition"));
		Assert.Null(response.Content.Headers.ContentType);
		Assert.Empty(Directory.GetFiles(PhysicalPath));
	}

	[Fact]
	public void FileThatCannotBeCreatedAnswersWithTheError()
	{
		// A directory that does not exist makes the file creation fail. The exception text, naming
		// the path and the file name prefix, comes back as the body.
		Environment.SetEnvironmentVariable("GX_PHYSICAL_PATH", Path.Combine(PhysicalPath, "missing"));
		HttpResponseMessage response = Get();
		Assert.StartsWith("Could not find a part of the path '" + Path.Combine(PhysicalPath, "missing", "QUI_VENTAS_MOSTRADORWWExportCSV-"), Body(response));
		Assert.False(response.Content.Headers.Contains("Content-Disposition"));
	}

	[Fact]
	public void CallingProgramGetsTheFileAndKeepsItsConnection()
	{
		GxContext context = CallerContext("", OnlySerie);
		NpgsqlConnection connection = ((GxDataStore)context.GetDataStore("Default")).Connection;
		// Run with the caller's context, the program leaves the connection open, so the test
		// closes it itself before reading the file.
		new qui_ventas_mostradorwwexportcsv(context).execute();
		Assert.Equal(System.Data.ConnectionState.Open, connection.State);
		context.CloseConnections();
		string[] lines = File.ReadAllLines(Directory.GetFiles(PhysicalPath, "*.csv").Single());
		Assert.StartsWith("Serie;Almacén;", lines[0]);
		// The five lines are the header plus the four series rows; ReadAllLines drops the empty
		// entry after the final line break.
		Assert.Equal(5, lines.Length);
	}

	[Fact]
	public void SubmittedRunWritesTheFileWithTheCallersConfiguration()
	{
		GxContext context = CallerContext("", OnlySerie);
		// The path is changed after the context is built, yet the file still appears under
		// PhysicalPath, because the submitted run uses the caller's configuration.
		Environment.SetEnvironmentVariable("GX_PHYSICAL_PATH", Path.Combine(PhysicalPath, "missing"));
		new qui_ventas_mostradorwwexportcsv(context).executeSubmit();
		string[] lines = Array.Empty<string>();
		// Polls every 100 ms, for about 10 s at most, until the asynchronous run has written all
		// five lines. Until the file exists, lines keeps its last value.
		for (int tries = 0; tries < 100 && lines.Length < 5; tries++)
		{
			Thread.Sleep(100);
			string file = Directory.GetFiles(PhysicalPath, "*.csv").SingleOrDefault();
			lines = file == null ? lines : File.ReadAllLines(file);
		}
		Assert.StartsWith("Serie;Almacén;", lines[0]);
		Assert.Equal(5, lines.Length);
	}
}
