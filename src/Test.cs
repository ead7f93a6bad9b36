/*
 * On a GUI button press, sets the field of view and viewport rects of a left and right camera pair
 * from clampValue and the screen size fields.
 */
using UnityEngine;

public class Test : MonoBehaviour {

    public float clampValue = 0;
    public int screenWidth;
    public int screenHeigth;
    
    public Camera leftCamera;
    public Camera rightCamera;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}





    void SetCameraSize()
    {
        
        // Raises clampValue to at least 10.
        clampValue = Mathf.Max(10.0f, clampValue);
        if(clampValue > 14)
        {
            // Above 14, the field of view stays at 60 and the viewports shrink instead. clampValue
            // is split along the screen diagonal into a width and a height, floored at 12 and 7.
            // Each rect is therefore at most 0.5 wide and 1 high, set either side of the centre.
            leftCamera.fieldOfView = 60;
            rightCamera.fieldOfView = 60;

            float heightWidthRatio = (float)screenHeigth / (float)screenWidth;//高/宽

            float lrCameraX = clampValue / Mathf.Sqrt(heightWidthRatio * heightWidthRatio + 1);

            float lrCameraY = heightWidthRatio * lrCameraX;

            lrCameraX = Mathf.Max(12, lrCameraX);
            lrCameraY = Mathf.Max(7, lrCameraY);

            float rectws = 6 / lrCameraX;
            float rectwy = 7 / lrCameraY;

            leftCamera.rect = new Rect(0.5f - rectws, 0, rectws, rectwy);
            rightCamera.rect = new Rect(0.5f, 0, rectws, rectwy);
        }
        else
        {
            // At 14 or below, each camera takes half of the screen and the field of view is
            // 840/clampValue: 10 gives 84, and 14 gives 60.
            leftCamera.fieldOfView = 840 / clampValue;
            rightCamera.fieldOfView = 840 / clampValue;
            leftCamera.rect = new Rect(0, 0, 0.5f, 1);
            rightCamera.rect = new Rect(0.5f, 0, 0.5f, 1);
        }
    }

    void OnGUI() { 
        if (GUILayout.Button("重设屏幕尺寸", GUILayout.Width(100), GUILayout.Height(40)))
        {
            SetCameraSize();
        }
    }
}
