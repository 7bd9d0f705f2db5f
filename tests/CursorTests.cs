using System.Linq;
using Xunit;

/// <summary>
/// The statement that the export's cursor builds from the saved filters and ordering.
/// </summary>
public class CursorTests : ExportTestBase
{
	[Theory]
	[InlineData("", "S1 S3 S2 S5")]
	[InlineData("TFTBCOUNTRY_SEL=|TFTBCOUNTRY=A", "S4")]
	[InlineData("TFTBCOUNTRY=A", "S1 S3 S2 S5")]
	[InlineData("TFVM_HOMOLOGADO=1..2", "S3 S2")]
	[InlineData("TFVM_CARGAFECHA=01/02/2024..28/02/2024", "S2")]
	public void ColumnFiltersKeepTheMatchingRows(string filters, string expected)
	{
		// With no filter of its own, the export keeps tbCountry CL (its _Sel default); a _Sel
		// value wins over the pattern of the same column; ranges bound both ends.
		Assert.Equal(expected, Series(Grid(FilterValues(filters))));
	}

	[Theory]
	[InlineData(1, "VM_CODIGODEALER", 0, "D", "", "S1 S2 S5")]
	[InlineData(2, "VM_NOMBREEMPRESA", 1, "Acme", "", "S1 S2")]
	[InlineData(1, "VM_HOMOLOGADO", 0, "1", "", "S1")]
	[InlineData(1, "VM_HOMOLOGADO", 1, "1", "", "S2")]
	[InlineData(1, "VM_HOMOLOGADO", 2, "1", "", "S3")]
	[InlineData(1, "VM_CARGAFECHA", 0, "10/02/2024", "", "S1")]
	[InlineData(1, "VM_CARGAFECHA", 1, "10/02/2024", "", "S2")]
	[InlineData(1, "VM_CARGAFECHA", 2, "10/02/2024", "", "S3")]
	[InlineData(3, "VM_CARGAFECHA", 3, "01/02/2024", "01/03/2024", "S2")]
	[InlineData(3, "VM_CARGAFECHA", 3, "10/02/2024", "", "S3 S2")]
	[InlineData(1, "VM_CODIGODEALER", 0, "", "", "S1 S3 S2 S5")]
	[InlineData(1, "UNKNOWN", 0, "X", "", "S1 S3 S2 S5")]
	public void DynamicFiltersKeepTheMatchingRows(int position, string selected, short oper, string value, string valueTo, string expected)
	{
		// The filter stands at the given position, after blank ones: operator 0 of a text starts
		// with, 1 contains; Homologado and the date compare with <, =, > and (date) a range whose
		// sides apply only when set. A blank value or an unknown selector changes nothing.
		string blank = DynamicFilter("VM_CODIGODEALER", 0, "");
		string filters = string.Concat(Enumerable.Repeat(blank, position - 1)) + DynamicFilter(selected, oper, value, valueTo);
		Assert.Equal(expected, Series(Grid(dynamicFilters: filters)));
	}

	[Theory]
	[InlineData(false, "S1 S2 S5 S3")]
	[InlineData(true, "S3 S5 S2 S1")]
	public void OrderedByTheThirdColumn(bool orderedDsc, string expected)
	{
		Assert.Equal(expected, Series(Grid(orderedBy: 3, orderedDsc: orderedDsc)));
	}

	[Fact]
	public void NullColumnsAreWrittenAsEmptyValuesInTheirOwnFields()
	{
		string columns = "<WWPColumnsSelector><Columns>" +
			"<Column><ColumnName>VM_CargaFecha</ColumnName><DisplayName>Fecha</DisplayName><IsVisible>true</IsVisible><Order>1</Order></Column>" +
			"<Column><ColumnName>VM_SerieNumero</ColumnName><DisplayName>Serie</DisplayName><IsVisible>true</IsVisible><Order>2</Order></Column>" +
			"</Columns></WWPColumnsSelector>";
		string[] lines = Export(columns: columns);
		Assert.All(lines, line => Assert.Equal(20, line.Split(';').Length));
		Assert.Equal(string.Join(";", "", "S5", "", "        0.00", "", "", "", "", "    0", "    0", "", "", "", "", "", "", "", "", "   0.00", "        0.00"), lines[4]);
	}
}
