using System.Collections.Generic;
using System.Text;

/// <summary>
/// Splits CSV text into a grid indexed [column, row]. Row 0 is the header; blank lines are
/// skipped. A cell may be quoted to hold commas, with "" standing for one quote. The grid is one
/// column and one row larger than the text, so readers stop before GetUpperBound.
/// </summary>
public class CSVReader
{
	public static string[,] SplitCsvGrid(string csvText)
	{
		List<string[]> rows = new List<string[]>();
		int width = 0;
		foreach (string line in csvText.Split('\n')) {
			string l = line.TrimEnd('\r');
			if (l.Trim().Length == 0)
				continue;
			string[] row = SplitCsvLine(l);
			rows.Add(row);
			if (row.Length > width)
				width = row.Length;
		}

		string[,] grid = new string[width + 1, rows.Count + 1];
		for (int y = 0; y < rows.Count; y++) {
			for (int x = 0; x < rows[y].Length; x++)
				grid[x, y] = rows[y][x];
		}
		return grid;
	}

	private static string[] SplitCsvLine(string line)
	{
		List<string> cells = new List<string>();
		StringBuilder cell = new StringBuilder();
		bool quoted = false;
		for (int i = 0; i < line.Length; i++) {
			char c = line[i];
			if (quoted) {
				if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') {
					cell.Append('"');
					i++;
				} else if (c == '"') {
					quoted = false;
				} else {
					cell.Append(c);
				}
			} else if (c == '"') {
				quoted = true;
			} else if (c == ',') {
				cells.Add(cell.ToString());
				cell.Length = 0;
			} else {
				cell.Append(c);
			}
		}
		cells.Add(cell.ToString());
		return cells.ToArray();
	}
}
