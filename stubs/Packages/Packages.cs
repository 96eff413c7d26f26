// A stand-in for TextMesh Pro, Spine and the Unity packages the game names only in using lines; not those packages.
namespace TMPro
{
    public enum TextAlignmentOptions { Left, Center, Right }

    public class TextMeshPro : UnityEngine.Component
    {
        public string text;
        public float fontSize;
        public TextAlignmentOptions alignment;
        public UnityEngine.Color color = UnityEngine.Color.white;
    }
}

namespace Spine
{
    public class TrackEntry
    {
        public string animationName;
        public bool loop;
    }

    public class AnimationState
    {
        /// <summary>The animation last set on each track.</summary>
        public readonly System.Collections.Generic.Dictionary<int, TrackEntry> tracks = new System.Collections.Generic.Dictionary<int, TrackEntry>();

        /// <summary>
        /// This stub accepts any animation name and only records it. Spine instead throws when the
        /// skeleton data has no animation of that name.
        /// </summary>
        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            TrackEntry entry = new TrackEntry { animationName = animationName, loop = loop };
            tracks[trackIndex] = entry;
            return entry;
        }
    }
}

namespace Spine.Unity
{
    public class SkeletonAnimation : UnityEngine.MonoBehaviour
    {
        [System.NonSerialized] private AnimationState animationState;
        public float timeScale = 1f;
        public AnimationState state { get { return animationState ?? (animationState = new AnimationState()); } }
    }
}

namespace UnityEngine.AI { internal class Namespace { } }
namespace UnityEngine.Events { internal class Namespace { } }
namespace UnityEngine.SceneManagement { internal class Namespace { } }
namespace UnityEngine.Purchasing { internal class Namespace { } }
namespace UnityEngine.Advertisements { internal class Namespace { } }
