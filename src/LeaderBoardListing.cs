/*
 * Holds the text fields and top icon that one leaderboard row displays.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LeaderBoardListing : MonoBehaviour {

	public Text txtName, txtScore, txtStt;
	public Image iconTop;

}
