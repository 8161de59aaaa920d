/*
 * Exposes this object's RectTransform, looked up on first access and then cached; RequireComponent
 * keeps one present.
 */
using UnityEngine;

[AddComponentMenu("MiniMap/Marker Group")]
[RequireComponent(typeof(RectTransform))]
public class MarkerGroup : MonoBehaviour {

    RectTransform _rectTransform;

    public RectTransform MarkerGroupRect {

        get {
            if (!_rectTransform) {
                _rectTransform = GetComponent<RectTransform>();
            }
            return _rectTransform;
        }
    }
}
