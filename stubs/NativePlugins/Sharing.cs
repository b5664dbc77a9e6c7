// Stand-in for the Native Plugins' sharing (VoxelBusters.NativePlugins): the device's share sheet,
// printed, then reported closed.
using System;
using UnityEngine;

namespace VoxelBusters.NativePlugins
{
    /// <summary>
    /// ShowView prints the sheet's text, link and image name and reports CLOSED at once.
    /// </summary>
    public enum eShareResult { CLOSED }

    public class ShareSheet
    {
        public string Text;
        public string URL;
        public Texture2D Image { get; private set; }
        public void AttachImage(Texture2D texture) { Image = texture; }
    }

    public class Sharing
    {
        public ShareSheet lastShown;
        public void ShowView(ShareSheet sheet, Action<eShareResult> onCompletion)
        {
            lastShown = sheet;
            Console.WriteLine("share: " + sheet.Text + " | " + sheet.URL + " | image " + sheet.Image?.name);
            onCompletion?.Invoke(eShareResult.CLOSED);
        }
    }

    public static class NPBinding
    {
        public static Sharing Sharing = new Sharing();
    }
}
