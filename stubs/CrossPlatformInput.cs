// Stand-in for the Standard Assets' CrossPlatformInputManager: named virtual axes. The on-screen
// joystick is the host's part: it sets the axes; an axis never set reads 0.
using System.Collections.Generic;

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string name) => axes.TryGetValue(name, out float value) ? value : 0;

        public static void SetAxis(string name, float value) => axes[name] = value;
    }
}
