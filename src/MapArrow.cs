/*
 * Rotates a minimap arrow icon by setting the world rotation of its RectTransform. The property
 * looks that RectTransform up once, caches it, and logs an error if the object has none.
 */
using UnityEngine;
using UnityEngine.UI;

[AddComponentMenu("MiniMap/Map arrow")]
public class MapArrow : MonoBehaviour {

	private RectTransform _arrowRect;

	public RectTransform ArrowRect
	{
		get
		{
			if (!_arrowRect)
			{
				_arrowRect = GetComponent<RectTransform>();

                if (!_arrowRect)
                {
                    Debug.LogError("RectTransform not found. MapArrow script must by attached to an Image.");
                }
            }
			
			return _arrowRect;
		}
	}
    // Rotates the map arrow icon.
    public void rotate(Quaternion quat)
    {
        ArrowRect.rotation = quat;
    }
}
