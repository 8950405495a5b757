/*
 * Holds a map's id, route image name, type, zoom ratio and an ordered list of flag points read by
 * index.
 */
using System.Collections.Generic;
using UnityEngine;

public class MapData {
	private int mapID;

	private string routeImageName;

	private int type;

	private float zoomRatio;

	private List<Vector2> flagPoint = new List<Vector2>();

	public int ID {
		get {
			return this.mapID;
		}
		set {
			this.mapID = value;
		}
	}

	public string Filename {
		get {
			return this.routeImageName;
		}
		set {
			this.routeImageName = value;
		}
	}

	public int Type {
		get {
			return this.type;
		}
		set {
			this.type = value;
		}
	}

	public float ZoomRate {
		get {
			return this.zoomRatio;
		}
		set {
			// Stores the value divided by 100, so setting 150 makes ZoomRate read 1.5.
			this.zoomRatio = (float)value / 100f;
		}
	}

	public void addFlagPoint(Vector2 point) {
		this.flagPoint.Add(point);
	}

	public int PinCount {
		get {
			return this.flagPoint.Count;
		}
	}

	public Vector2 FlagPoint(int index) {
		Vector2 result;
		// An index at or past the count returns Vector2.zero instead of throwing.
		if (index < this.flagPoint.Count) {
			result = this.flagPoint[index];
		}
		else {
			result = Vector2.zero;
		}
		return result;
	}
}
