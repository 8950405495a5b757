/*
 * A Graphic that fills its vertex list with one rectangle covering its RectTransform, with the
 * corners coloured red, green, blue and yellow in turn. It draws nothing while inactive.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class TextUVSwap : Graphic
{
	public float viewSizeWidth;
	public float viewSizeHeight;
	public float duration = 1f;

	protected override void OnFillVBO(List<UIVertex> vertexList) {
		if (!IsActive()) {
			return ;
		}
		Vector2 max = Vector2.zero;
		Vector2 min = Vector2.zero;
		
		max.x = 1;
		max.y = 1;
		min.x = 0;
		min.y = 0;
		
		// The corners are shifted by the pivot and then scaled by the rect size. With pivot 0.5
		// and width 200, x runs from -100 to 100.
		max.x -= rectTransform.pivot.x;
		max.y -= rectTransform.pivot.y;
		
		min.x -= rectTransform.pivot.x;
		min.y -= rectTransform.pivot.y;
		
		max.x *= rectTransform.rect.width;
		max.y *= rectTransform.rect.height;
		min.x *= rectTransform.rect.width;
		min.y *= rectTransform.rect.height;

		vertexList.Clear ();
		UIVertex vertex = UIVertex.simpleVert;
		vertex.position = new Vector2 (max.x, max.y);
		vertex.color = Color.red;
		vertexList.Add (vertex);

		vertex.position = new Vector2 (max.x, min.y);
		vertex.color = Color.green;
		vertexList.Add (vertex);

		vertex.position = new Vector2 (min.x, min.y);
		vertex.color = Color.blue;
		vertexList.Add (vertex);

		vertex.position = new Vector2 (min.x, max.y);
		vertex.color = Color.yellow;
		vertexList.Add (vertex);
	}
}
