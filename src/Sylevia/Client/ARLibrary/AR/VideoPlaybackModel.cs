namespace Sylevia.Client.ARLibrary.AR
{
    /// <summary>
    /// The video_play_back component of a page: its keyframe texture and video file (full paths),
    /// which side of the target the video fills, and its scale.
    /// </summary>
    public class VideoPlaybackModel : ARComponentModel
    {
        public enum FILL_TYPE
        {
            WIDTH,
            HEIGHT
        }

        public string keyframeFilePath;
        public string videoFilePath;
        public FILL_TYPE fillType;
        public float scale;
    }
}
