using UnityEngine;

/// <summary>
/// Sits on each quiz answer button. idAnkser 1 marks the button showing the right answer.
/// </summary>
public class QuickEngLishAnkserButton : MonoBehaviour {
	public int idAnkser;
}
