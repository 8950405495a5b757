/*
 * Builds a vertically scrolling grid of UI cells. generateCellMatrix stores the sizes and the
 * parent, then splits the cell count into full rows plus a remainder. GenerateCellGrid3 creates
 * one GameObject carrying a clazz component for each cell. LayOutCellGrid parents the cells to a
 * container, places them top-left anchored with a fixed gap and measures the container.
 * AddScrollRect then wraps the container in a masked ScrollRect viewport under the caller's
 * parent. The steps share state through fields, so they must run in this order, and each call
 * overwrites the fields of the previous one.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;


public class CellGrid : MonoBehaviour
{

	/// <summary>
	/// columns is the width of a full row, rows counts the full rows only, and remainder is the
	/// number of cells in a trailing partial row.
	/// </summary>
	private int columns;
	private int remainder;
	private int rows;
	private List< List< BaseCell > >  objectList;
	private GameObject mParentObject;
	private int distanceGap;
	public static CellGrid instance;
	private GameObject matrixOne;
	private GameObject container;
	private float MatrixWidth;
	private float MatrixHeight;
	
	private float visualWidth;
	private float visualHeight;

	public static CellGrid getInstance()
	{
		if(null == instance)
		{
			instance = new CellGrid();
		}
		return instance;
	}

	private void CaculateRowAndCol(int totalCell, int columnsStandard)
	{
		// Integer division and modulo split the count. For example, 10 cells in 4 columns gives
		// rows = 2 and remainder = 2.
		columns = columnsStandard;
		rows = totalCell / columnsStandard;
		remainder = totalCell % columnsStandard;
	}

	private float CaculateContainerRect(float eachWidth, int totalColumn, float gap)
	{
		// Adds one gap per column, including after the last one. For example, width 100, 4 columns
		// and gap 10 gives 440.
		return eachWidth * totalColumn + gap * totalColumn;
	}

	private float CaculateContainerHeight(float eachHeight, int totalRow, float gap)
	{
		return eachHeight * totalRow + gap * totalRow;
	}

	public GameObject generateCellMatrix(int totalCell,int columns, Type clazz, GameObject parentObject, int gap, float visualwidth, float visualheight)
	{
		// Guarantees at least one full row, which LayOutCellGrid needs because it reads
		// objectList[0][0] for the cell size.
		if(totalCell < columns)
		{
			throw new Exception("The totalCell cannot be smaller than columns");
		}

		visualWidth = visualwidth;
		visualHeight = visualheight;
		// matrixOne becomes the masked viewport and container becomes the scrolled content.
		matrixOne = new GameObject();
		matrixOne.name = "matrixOne";
		container = new GameObject();
		container.name = "container";
		mParentObject = parentObject;
		distanceGap = gap;

		CaculateRowAndCol(totalCell, columns);
		GenerateCellGrid3(clazz);

		LayOutCellGrid();
		return AddScrollRect();
	}

	

	/// <summary>
	/// Runs three passes. The first parents and names every full-row cell. The second sets
	/// positions. The third shifts everything back by one step so the first cell sits at the
	/// container's top-left.
	/// </summary>
	private void LayOutCellGrid()
	{
		for(int i = 0; i < rows; i++)
		{
			for(int j = 0; j < columns; j++)
			{
				objectList[i][j].Content.transform.SetParent(container.transform);
				objectList[i][j].Content.name = "Cell_" + System.Convert.ToString(i) + "_" + System.Convert.ToSingle(j);
			}

		}
		Debug.Log("the list could be: " + objectList[0][0].Content.gameObject.GetComponent<RectTransform>());
		// Every cell's size is taken from the first cell, so all cells are treated as the same
		// size.
		float widthOfEachObject = objectList[0][0].Content.GetComponent<RectTransform>().rect.width;
		float heightOfEachObject = objectList[0][0].Content.GetComponent<RectTransform>().rect.height;
		for(int i = 0; i < rows; i++)
		{
			for(int j = 0; j < columns; j++)
			{
				// Each cell goes one step (size plus gap) right of its left neighbour and one step
				// below its upper neighbour, and the indices are clamped so edge cells read
				// themselves. Starting from the origin with w=100, h=50 and gap=10, [0][0] reaches
				// (110,-60), [0][1] reaches (220,-60) and [1][0] reaches (110,-120).
				int jLeftAdjust = j-1;
				int iUpAdjust = i-1;
				if(jLeftAdjust < 0)
				{
					jLeftAdjust = 0;
				}

				if(iUpAdjust < 0)
				{
					iUpAdjust = 0;
				}
				float leftPosition = objectList[i][jLeftAdjust].Content.transform.localPosition.x;
				float downPosition = objectList[iUpAdjust][j].Content.transform.localPosition.y;
				objectList[i][j].Content.gameObject.transform.localPosition = new Vector3(leftPosition + widthOfEachObject + distanceGap, downPosition - heightOfEachObject - distanceGap, 0);

				// set the cell anchor
				objectList[i][j].Content.gameObject.GetComponent<RectTransform>().anchorMax = new Vector2(0 , 1);
				objectList[i][j].Content.gameObject.GetComponent<RectTransform>().anchorMin = new Vector2(0 , 1);
				objectList[i][j].Content.gameObject.GetComponent<RectTransform>().pivot = new Vector2(0 , 1);
				Debug.Log("objectList i and j is: " + objectList[i][j].Content.gameObject.transform.localPosition.x + " / " + objectList[i][j].Content.gameObject.transform.localPosition.y
				          + " i and j" + i +" " + j);
			}
		}

		for(int i = 0; i < rows; i++)
		{
			for(int j = 0; j < columns; j++)
			{
				// Subtracts one step from both axes. In the example above, [0][0] ends at (0,0),
				// [0][1] at (110,0) and [1][0] at (0,-60).
				objectList[i][j].Content.gameObject.transform.localPosition = new Vector3(objectList[i][j].Content.gameObject.transform.localPosition.x - (widthOfEachObject + distanceGap),
				                                                                          objectList[i][j].Content.gameObject.transform.localPosition.y + (heightOfEachObject + distanceGap), 0);
			}
		}
		
		// Places the partial row at index rows, one step below the already-shifted last full row.
		// That row's y is final, so only x is shifted afterwards. With rows=2 and the example
		// sizes, the partial row lands at y=-120, with cells at x=0 and 110.
		if(remainder != 0)
		{
			for(int i = 0; i < remainder; i++)
			{
				int j = i-1;
				if(j < 0)
				{
					j = 0;
				}
				float leftPosition = objectList[rows][j].Content.transform.localPosition.x;
				int iAdjust = rows-1;
				if(iAdjust < 0)
				{
					iAdjust = 0;
				}
				float downPosition = objectList[iAdjust][0].Content.transform.localPosition.y;
				objectList[rows][i].Content.gameObject.transform.localPosition = new Vector3(leftPosition + widthOfEachObject + distanceGap, downPosition - heightOfEachObject - distanceGap, 0);
				
				// set the cell anchor
				objectList[rows][i].Content.gameObject.GetComponent<RectTransform>().anchorMax = new Vector2(0 , 1);
				objectList[rows][i].Content.gameObject.GetComponent<RectTransform>().anchorMin = new Vector2(0 , 1);
				objectList[rows][i].Content.gameObject.GetComponent<RectTransform>().pivot = new Vector2(0 , 1);
				objectList[rows][i].Content.transform.SetParent(container.transform);
				objectList[rows][i].Content.name = "Cell_" + System.Convert.ToString(rows) + "_" + System.Convert.ToSingle(i);
			}
			
			for(int i = 0; i < remainder; i++)
			{
				objectList[rows][i].Content.gameObject.transform.localPosition = new Vector3(objectList[rows][i].Content.gameObject.transform.localPosition.x - (widthOfEachObject + distanceGap),
				                                                                             objectList[rows][i].Content.gameObject.transform.localPosition.y, 0);
			}
		}

		// Width counts only full columns. Height counts one extra row when there is a remainder.
		// For example, 10 cells in 4 columns gives 3×(50+10) = 180.
		MatrixWidth = CaculateContainerRect(widthOfEachObject, columns, distanceGap);
		if(remainder != 0)
			MatrixHeight = CaculateContainerHeight(heightOfEachObject, rows+1, distanceGap);
		else
			MatrixHeight = CaculateContainerHeight(heightOfEachObject, rows, distanceGap);
	}

	private void GenerateCellGrid3(Type clazz)
	{
		// Needs a type with a parameterless constructor, or Activator throws. If clazz is not a
		// MonoBehaviour, the method returns without building objectList.
		if(!(Activator.CreateInstance(clazz) is MonoBehaviour))
		{
			return;
		}

		objectList = new List<List<BaseCell>>();
		for(int i = 0; i < rows; i++)
		{
			List<BaseCell> oneRow = new List<BaseCell>();
			objectList.Add(oneRow);
			for(int j = 0; j < columns; j++)
			{
				BaseCell newBaseCell = new BaseCell();
				objectList[i].Add(newBaseCell);
			}
		}

		// The extra row gets a full column count of BaseCell entries, but only the first remainder
		// entries receive Content. The rest keep null Content.
		if(remainder != 0)
		{
			List<BaseCell> oneRow = new List<BaseCell>();
			objectList.Add(oneRow);
			for(int j = 0; j < columns; j++)
			{
				BaseCell newBaseCell = new BaseCell();
				objectList[objectList.Count-1].Add(newBaseCell);
			}
		}

		Debug.Log("what is the point: " + objectList[0][0]);
		for(int i = 0; i < rows; i++)
		{
			for(int j = 0; j < columns; j++)
			{
				objectList[i][j].Content = new GameObject(); 
				// Each cell's content is a new GameObject carrying a clazz component.
				objectList[i][j].Content.gameObject.AddComponent(clazz);
			}
		}

		if(remainder != 0)
		{
			for(int i = 0; i < remainder; i++)
			{
				objectList[rows][i].Content = new GameObject();
				objectList[rows][i].Content.gameObject.AddComponent(clazz);
			}
		}
	}

	private BaseCell createCell(int rowindex, int colindex, Type clazz)
	{
		return new BaseCell{ Content = Activator.CreateInstance(clazz) as GameObject, ColumnIndex = colindex, RowIndex = rowindex};
	}

	private GameObject AddScrollRect()
	{
		// Anchoring and pivoting the container at the top-left makes its height extend downward
		// from the viewport's top edge.
		RectTransform containerRect = container.AddComponent<RectTransform>();
		Debug.Log("the matrix widht is " + MatrixWidth);
		containerRect.sizeDelta = new Vector2(MatrixWidth, MatrixHeight);
		containerRect.position = new Vector3(0, 0, 0);
		container.transform.SetParent(matrixOne.transform);
		containerRect.anchorMax = new Vector2(0 , 1);
		containerRect.anchorMin = new Vector2(0 , 1);
		containerRect.pivot = new Vector2(0 , 1);
		// Scrolling is vertical only, and elastic movement lets the content overshoot and spring
		// back.
		ScrollRect scrollRect = matrixOne.AddComponent<ScrollRect>();
		scrollRect.horizontal = false;
		scrollRect.vertical = true;
		scrollRect.movementType = ScrollRect.MovementType.Elastic;
		scrollRect.scrollSensitivity = 0.135f;
		scrollRect.content = container.GetComponent<RectTransform>();
		Mask mask = matrixOne.AddComponent<Mask>();
		// The Mask clips children to the Image added below, and hiding its graphic keeps the black
		// fill from drawing.
		mask.showMaskGraphic = false; 
		Image viewportImage = matrixOne.AddComponent<Image>();
		viewportImage.color = new Color(0, 0, 0);
		// The UI components added above give matrixOne the RectTransform read here. It is sized to
		// the visible area passed to generateCellMatrix.
		RectTransform viewportRect = matrixOne.GetComponent<RectTransform>();
		viewportRect.sizeDelta = new Vector2(visualWidth, visualHeight);
		viewportRect.localPosition = new Vector3(0, 0, 0);
		// Parented last and recentred on the caller's object, then returned so the caller can
		// position it further.
		matrixOne.transform.SetParent(mParentObject.transform);
		matrixOne.transform.localPosition = new Vector3(0, 0, 0);
		return matrixOne;
	}

	// Use this for initialization
	private void Start()
	{
	}
	
	// Update is called once per frame
	private void Update()
	{
	}
}
