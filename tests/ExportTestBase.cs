using System;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Programs;
using Npgsql;
using Xunit;

// The settings are process-wide environment variables, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Settings for the test database and a signed-in user who holds the export's permission, and
/// five sales: S1 to S5, of which S4 is not from CL and S5 has every nullable column null.
/// </summary>
public abstract class ExportTestBase : IDisposable
{
	protected const string Connection = "Host=localhost;Database=program_test;Username=program;Password=program";
	protected const string GridStateKey = "QUI_VENTAS_MOSTRADORWWGridState";
	protected const string ColumnsKey = "QUI_VENTAS_MOSTRADORWWColumnsSelector";
	protected const string OnlySerie = "<WWPColumnsSelector><Columns>" +
		"<Column><ColumnName>VM_SerieNumero</ColumnName><DisplayName>Serie</DisplayName><IsVisible>true</IsVisible><Order>1</Order></Column>" +
		"</Columns></WWPColumnsSelector>";
	protected readonly string PhysicalPath = Directory.CreateTempSubdirectory("export").FullName;

	protected ExportTestBase()
	{
		Environment.SetEnvironmentVariable("GX_CONNECTION_DEFAULT", Connection);
		Environment.SetEnvironmentVariable("GX_PHYSICAL_PATH", PhysicalPath);
		Environment.SetEnvironmentVariable("GX_SERVER_KEY", "00112233445566778899AABBCCDDEEFF");
		Environment.SetEnvironmentVariable("GX_GAM_USER_ID", "u1");
		Environment.SetEnvironmentVariable("GX_GAM_PERMISSIONS", "other, qui_ventas_mostradorww_Execute");
		Sql(@"TRUNCATE QUI_VENTAS_MOSTRADOR, UserCustomizations;
			INSERT INTO QUI_VENTAS_MOSTRADOR VALUES
			('CL', 'GRP1', 'D100', 'A1', 'S1', 'Acme Sur', '11111111-1', 'R-100', 'S', 0, '2024-01-05', '09:15:00', 'Central', 1234.5,
			 '=HYPERLINK(""x"")', 'Perez', 'Soto', E'Calle 1; Piso 2\nDepto 3', 8320, 13101, 'Santiago', 'Santiago', 'Chile', '221234567',
			 '+56911112222', 'a@b.cl', 'Filtro', 'Motor', 3, 411.5);
			INSERT INTO QUI_VENTAS_MOSTRADOR (tbCountry, CCSGrupoID, VM_CodigoDealer, VM_CodigoAlmacen, VM_SerieNumero, VM_NombreEmpresa,
			 VM_RutCliente, VM_Codigorepuesto, VM_AutorizacionTDP, VM_Homologado, VM_CargaFecha, VM_CargaHora) VALUES
			('CL', 'GRP2', 'D200', 'A2', 'S2', 'Beta Acme', '22222222-2', 'R-200', 'N', 1, '2024-02-10', '10:30:00'),
			('CL', 'GRP1', 'X300', 'A1', 'S3', 'Gamma', '33333333-3', 'X-300', 'S', 2, '2024-03-15', '11:45:00'),
			('AR', 'GRP1', 'D100', 'A1', 'S4', 'Acme Norte', '44444444-4', 'R-400', 'N', 1, '2024-02-10', '10:30:00'),
			('CL', 'GRP3', 'D400', 'A3', 'S5', NULL, NULL, NULL, NULL, NULL, NULL, NULL)");
	}

	public void Dispose()
	{
		Directory.Delete(PhysicalPath, true);
	}

	protected static void Sql(string sql, params object[] values)
	{
		using NpgsqlConnection connection = new NpgsqlConnection(Connection);
		connection.Open();
		using NpgsqlCommand command = new NpgsqlCommand(sql, connection);
		foreach (object value in values)
			command.Parameters.Add(new NpgsqlParameter { Value = value });
		command.ExecuteNonQuery();
	}

	protected static void Persist(string key, string value)
	{
		Sql("INSERT INTO UserCustomizations VALUES ('u1', $1, $2)", key, value);
	}

	/// <summary>
	/// A context as a calling program makes it, with the list page's state in its session.
	/// </summary>
	protected static GxContext CallerContext(string gridState, string columns)
	{
		GxContext context = new GxContext();
		DataStoreUtil.LoadDataStores(context);
		if (gridState != "")
			context.GetSession().Set(GridStateKey, gridState);
		if (columns != "")
			context.GetSession().Set(ColumnsKey, columns);
		return context;
	}

	/// <summary>
	/// Runs the export as a calling program does and returns the lines of the file it wrote.
	/// </summary>
	protected string[] Export(string gridState = "", string columns = "")
	{
		GxContext context = CallerContext(gridState, columns);
		new qui_ventas_mostradorwwexportcsv(context).execute();
		context.CloseConnections();
		string file = Directory.GetFiles(PhysicalPath, "*.csv").Single();
		string[] lines = File.ReadAllLines(file);
		File.Delete(file);
		return lines;
	}

	/// <summary>
	/// The SerieNumero of each exported row, in the file's order.
	/// </summary>
	protected string Series(string gridState)
	{
		return string.Join(" ", Export(gridState, OnlySerie).Skip(1).Select(line => line.Split(';')[0]));
	}

	protected static string Grid(string filterValues = "", string dynamicFilters = "", int orderedBy = 0, bool orderedDsc = false)
	{
		return $"<WWPGridState><OrderedBy>{orderedBy}</OrderedBy><OrderedDsc>{orderedDsc.ToString().ToLowerInvariant()}</OrderedDsc>" +
			$"<FilterValues>{filterValues}</FilterValues><DynamicFilters>{dynamicFilters}</DynamicFilters></WWPGridState>";
	}

	protected static string DynamicFilter(string selected, short oper, string value, string valueTo = "")
	{
		return $"<DynamicFilter><Selected>{selected}</Selected><Operator>{oper}</Operator><Value>{value}</Value><ValueTo>{valueTo}</ValueTo></DynamicFilter>";
	}

	// "NAME=value..valueTo|NAME=value" as FilterValues.
	protected static string FilterValues(string filters)
	{
		return string.Concat(filters.Split('|', StringSplitOptions.RemoveEmptyEntries).Select(filter =>
		{
			string[] nameValue = filter.Split('=');
			string[] range = (nameValue[1] + "..").Split("..");
			return $"<FilterValue><Name>{nameValue[0]}</Name><Value>{range[0]}</Value><ValueTo>{range[1]}</ValueTo></FilterValue>";
		}));
	}
}
