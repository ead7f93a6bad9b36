/*
 * Fits the UI to the real screen. Each frame it compares the screen size with the last applied
 * size, and on a change it scales UIROOT by the actual-to-design ratio per axis. It also sets the
 * SDKUICamera child to the screen in pixels.
 */
using UnityEngine;

public class MUIScreenAutoMatch : MonoBehaviour
{

	private float m_defaultAspect;
	public static Vector2 defaultScale;
	public Vector2 m_defaultScreenWidthHeight;

	Vector2 m_lastDefaultScreenWidthHeight;
	ScreenOrientation lastOrientation;
	public delegate void ScreenScale_delegate(Vector2 scale);
	public static event ScreenScale_delegate WhenScreenChanged;
	void Awake()
	{
		m_lastDefaultScreenWidthHeight = m_defaultScreenWidthHeight;
		m_defaultAspect=m_defaultScreenWidthHeight.x/m_defaultScreenWidthHeight.y;
		// Because the last size starts as the design size, a screen of exactly that size is
		// skipped by Update until it changes.
		m_lastScreenWidth = m_defaultScreenWidthHeight.x;
		m_lastScreenHeight = m_defaultScreenWidthHeight.y;
	}




	float m_lastScreenWidth;
	float m_lastScreenHeight;
	public void CaculatorScreenScale(bool AwaysPass)
	{
		float NowWidth=0;
		float nowHeight=0;


		NowWidth=Screen.width;
		nowHeight=Screen.height;
		
		if(!AwaysPass)
		{
			if(m_lastScreenWidth==NowWidth&&m_lastScreenHeight==nowHeight)
			{
					return;
			}
		}
		
		Transform RootObj=this.transform.FindChild("UIROOT");
		
		RootObj.localScale=new Vector3(NowWidth/m_defaultScreenWidthHeight.x,nowHeight/m_defaultScreenWidthHeight.y,1);
		
		RootObj=this.transform.FindChild("SDKUICamera");
		
		// A size of half the height makes one unit one pixel. For 1280x720 the camera gets size
		// 360 at local position (640,-360).
		RootObj.GetComponent<Camera>().orthographicSize=nowHeight*0.5f;
		
		RootObj.localPosition=new Vector3(NowWidth*0.5f,-nowHeight*0.5f,0);
		
		m_lastScreenWidth=NowWidth;
		m_lastScreenHeight=nowHeight;
	}
	void Update()
	{
		CaculatorScreenScale(false);
	}
}
