// Stand-in for the Spine runtime (Spine, Spine.Unity): a skeleton's animation state, by name only;
// nothing is drawn.
using UnityEngine;

namespace Spine
{
    public class TrackEntry
    {
        internal string animation;
        public override string ToString() { return animation; }
    }

    public class AnimationState
    {
        readonly System.Collections.Generic.Dictionary<int, TrackEntry> tracks = new System.Collections.Generic.Dictionary<int, TrackEntry>();
        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            return tracks[trackIndex] = new TrackEntry { animation = animationName };
        }
        public TrackEntry GetCurrent(int trackIndex) { return tracks.TryGetValue(trackIndex, out var t) ? t : null; }
    }
}

namespace Spine.Unity
{
    public class SkeletonAnimation : MonoBehaviour
    {
        /// <summary>The animation that the scene gives it to start on.</summary>
        public string startingAnimation = "idle";
        AnimationState _state;
        public AnimationState state
        {
            get
            {
                if (_state == null) { _state = new AnimationState(); _state.SetAnimation(0, startingAnimation, true); }
                return _state;
            }
        }
    }
}
