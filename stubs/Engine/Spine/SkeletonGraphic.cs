// Stand-in for the Spine runtime (spine-csharp / spine-unity): keeps the animations set, draws and plays nothing.
using System.Collections.Generic;
using UnityEngine;

namespace Spine
{
    public class TrackEntry
    {
        public int TrackIndex { get; internal set; }
        public string AnimationName { get; internal set; }
        public bool Loop { get; set; }
    }

    public class AnimationState
    {
        readonly Dictionary<int, TrackEntry> mTracks = new Dictionary<int, TrackEntry>();

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            return mTracks[trackIndex] = new TrackEntry { TrackIndex = trackIndex, AnimationName = animationName, Loop = loop };
        }

        public TrackEntry GetCurrent(int trackIndex)
        {
            TrackEntry entry;
            return mTracks.TryGetValue(trackIndex, out entry) ? entry : null;
        }

        // Internal in spine-csharp, where it raises the Interrupt events; nobody listens here.
        public void OnInterrupt(TrackEntry entry) { }
    }
}

namespace Spine.Unity
{
    public class SkeletonGraphic : MonoBehaviour
    {
        Spine.AnimationState mState;

        public Spine.AnimationState AnimationState { get { return mState ?? (mState = new Spine.AnimationState()); } }
    }
}
