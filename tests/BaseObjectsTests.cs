/*
 * Both tests persist XML for the current user through the base class and then read the export
 * back. One checks the column choice, and the other checks the grid filter and which user it
 * belongs to.
 */
using System;
using Xunit;

/// <summary>
/// The state that the signed-in user keeps in UserCustomizations, as the export loads it.
/// </summary>
public class BaseObjectsTests : ExportTestBase
{
	[Fact]
	public void PersistedColumnChoiceIsMergedIntoTheDefaultsWhenTheSessionHoldsNone()
	{
		Persist(ColumnsKey, "<WWPColumnsSelector><Columns>" +
			"<Column><ColumnName>tbCountry</ColumnName><IsVisible>false</IsVisible><Order>1</Order></Column>" +
			"<Column><ColumnName>VM_SerieNumero</ColumnName><IsVisible>true</IsVisible><Order>0</Order></Column>" +
			"</Columns></WWPColumnsSelector>");
		string[] lines = Export();
		string[] header = lines[0].Split(';');
		Assert.Equal(new[] { "Serie Número", "Sistema", "Codigo Dealer" }, header[..3]);
		// The full header has 30 names, so hiding tbCountry (Pais) leaves 29.
		Assert.Equal(11 + 18, header.Length);
		Assert.StartsWith("S1;GRP1 ", lines[1]);
	}

	[Fact]
	public void PersistedGridStateIsUsedOnlyWhenTheSessionHoldsNone()
	{
		Persist(GridStateKey, Grid(dynamicFilters: DynamicFilter("VM_CODIGODEALER", 0, "X")));
		Assert.Equal("S3", Series(""));
		Assert.Equal("S1 S3 S2 S5", Series(Grid()));
		// A different user id no longer matches the row persisted for the first user, so the
		// persisted filter stops applying and all four series return.
		Environment.SetEnvironmentVariable("GX_GAM_USER_ID", "u2");
		Assert.Equal("S1 S3 S2 S5", Series(""));
	}
}
