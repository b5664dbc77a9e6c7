/*
 * Sets the screen orientation on start: landscape-left when isLandCapse is checked, and portrait
 * otherwise.
 */
using UnityEngine;

public class MainCameraSettup : MonoBehaviour {

    public bool isLandCapse;

    void Start () {
        if (isLandCapse) {
            Screen.orientation = ScreenOrientation.LandscapeLeft;
        } else {
            Screen.orientation = ScreenOrientation.Portrait;
        }
    }
}
