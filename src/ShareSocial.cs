/*
 * Shares a screenshot through the native share sheet. btnShare only raises a flag, and LateUpdate
 * turns it into a coroutine that captures the screen after the frame renders, then opens the sheet
 * with text, a link and the image.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using VoxelBusters.NativePlugins;

public class ShareSocial : MonoBehaviour
{

	bool isSharing;

	public void btnShare()
	{
		isSharing = true;
	}

	void LateUpdate()
	{
		if (isSharing) {
			isSharing = false;
			StartCoroutine (LoadImage ());
		}
	}

	IEnumerator LoadImage()
	{
		// Waiting for the end of the frame means the capture holds the fully rendered screen, not
		// a partly drawn one.
		yield return new WaitForEndOfFrame ();
		Texture2D texture = ScreenCapture.CaptureScreenshotAsTexture ();
		ShareGame (texture);
		Destroy (texture);
	}

	public void ShareGame (Texture2D texture)
	{
		ShareSheet shareSheet = new ShareSheet();
		shareSheet.Text = "Welcome to Kitty Paradise  #kitty,#paradise,#nortetia,#kidsgame ";
		shareSheet.AttachImage(texture);
		shareSheet.URL = "https://play.google.com/store/apps/details?id=com.example.puzzlegame";
		NPBinding.Sharing.ShowView(shareSheet, FinishShare);
	}

	void FinishShare (eShareResult e)
	{
		Debug.Log (e);
	}
}
