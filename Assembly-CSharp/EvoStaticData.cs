/*
 * Describes one evolution entry: ids, a price, and a list of material ids that grows only through
 * addEvoMaterialsID. canEvol returns true only when the price is above zero.
 */
using System.Collections;

public class EvoStaticData : StaticData {
	private int evoID;

	private int cardID;

	private ArrayList evolMaterials;

	private int evolPrice;

	public int EvolID {
		get {
			return this.evoID;
		}
		set {
			this.evoID = value;
		}
	}

	public int EvolPrice {
		get {
			return this.evolPrice;
		}
		set {
			this.evolPrice = value;
		}
	}

	public ArrayList EvolMaterials {
		get {
			return this.evolMaterials;
		}
	}

	public EvoStaticData() {
		this.evolMaterials = new ArrayList();
	}

	public void addEvoMaterialsID(params int[] list) {
		for (int i = 0; i < list.Length; i++) {
			this.evolMaterials.Add(list[i]);
		}
	}

	public bool canEvol() {
		return this.evolPrice > 0;
	}
}
