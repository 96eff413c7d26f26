// A stand-in for the Unity engine, not the engine: the touch screen and the camera that looks at the field.
using System.Linq;

namespace UnityEngine
{
    public static class Input
    {
        internal static int pressedFrame = -1;

        public static Vector3 mousePosition { get; private set; }

        /// <summary>The host presses the screen at that point (pixels) for the next frame, as a device would.</summary>
        public static void Tap(Vector2 screenPoint)
        {
            mousePosition = screenPoint;
            pressedFrame = Engine.frameCount + 1;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && Engine.frameCount == pressedFrame;
        }
    }

    /// <summary>Shows one world unit per screen pixel, the screen's bottom-left corner at its position.</summary>
    public class Camera : Behaviour
    {
        public static Camera main { get { return Engine.All<Camera>().FirstOrDefault(c => c.tag == "MainCamera"); } }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return transform.position + position;
        }
    }
}
