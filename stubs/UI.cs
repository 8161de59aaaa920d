// Stand-in for Unity's UI classes (UnityEngine.UI, UnityEngine.EventSystems): an Image with its fill
// amount and a Text with its string. Nothing is drawn.
using System;

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public class Image : EventSystems.UIBehaviour
    {
        float fill = 1;

        /// <summary>Kept within 0..1.</summary>
        public float fillAmount { get => fill; set => fill = Math.Clamp(value, 0f, 1f); }
    }

    public class Text : EventSystems.UIBehaviour
    {
        public string text { get; set; }
    }
}
