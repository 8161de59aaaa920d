using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The minimap's inner image. getMapRadius gives the largest distance from the pivot that stays
/// inside both sides.
/// </summary>
[AddComponentMenu("MiniMap/Inner map")]
[RequireComponent(typeof(Image))]
public class InnerMap : MonoBehaviour {

	private RectTransform _innerMapRect;

    public RectTransform InnerMapRect
	{
		get
		{
            if (!_innerMapRect)
            {
                _innerMapRect = GetComponent<RectTransform>();
            }
           
            return _innerMapRect;
		}
	}

    // Returns the radius from the center to a side.
    public float getMapRadius()
    {
        //Get the size of the rectangle
        Vector3[] corners = new Vector3[4];
        // Corner 0 is bottom-left in pivot space. With a centered pivot, a 200x100 rect gives
        // corner (-100,-50), so the radius is 50.
        InnerMapRect.GetLocalCorners(corners);

        float result;

        //Return the shortest radius according the side of the image
        if (Mathf.Abs(corners[0].x) < Mathf.Abs(corners[0].y))
        {
            result = Mathf.Abs(corners[0].x);
        }
        else
        {
            result = Mathf.Abs(corners[0].y);
        }
        return result;
    }
}
