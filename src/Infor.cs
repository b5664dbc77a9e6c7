/*
 * Plain data holder for two answer strings and an image string, each behind a get/set property
 * with no checks.
 */
using UnityEngine;

public class Infor {
	private string dapAn1;
	private string dapAn2;
	private string img;

	public string DapAn1 {
		get {
			return dapAn1;
		}

		set {
			dapAn1 = value;
		}
	}

	public string DapAn2 {
		get {
			return dapAn2;
		}

		set {
			dapAn2 = value;
		}
	}

	public string Img {
		get {
			return img;
		}

		set {
			img = value;
		}
	}
}
