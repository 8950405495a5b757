using UnityEngine;

/// <summary>
/// One cell of a CellGrid: the object shown and its row and column in the grid.
/// </summary>
public class BaseCell
{
	public GameObject Content { get; set; }
	public int RowIndex { get; set; }
	public int ColumnIndex { get; set; }
}
