/*
 * Turns first-finger touches into button clicks: FingerGestures down and up events are raycast
 * through uiCamera, and releasing on an object tagged "Click2DButton" parses a number from its
 * name and passes it to the courseware control as a model tag selection. The handlers are
 * subscribed in OnEnable and removed in OnDisable.
 */
using UnityEngine;

/*功能：按钮交互
 * 涉及组建：ButtonClickControl.cs*/

public class ButtonClickControl : MonoBehaviour
{

		public Camera uiCamera;


		void Start ()
		{
		}

		void OnEnable ()
		{
				FingerGestures.OnFingerDown += FingerGestures_OnFingerDown;
				FingerGestures.OnFingerUp += FingerGestures_OnFingerUp;
		}

		void OnDisable ()
		{
				FingerGestures.OnFingerDown -= FingerGestures_OnFingerDown;
				FingerGestures.OnFingerUp -= FingerGestures_OnFingerUp;
		}

		/// <summary>
		/// Returns the first collider hit by a ray from uiCamera through the screen point, or null
		/// when nothing is hit.
		/// </summary>
		public GameObject PickObject (Vector2 screenPos)
		{


				Ray ray = uiCamera.ScreenPointToRay (screenPos);
				RaycastHit hit;
				if (Physics.Raycast (ray, out hit)) {
						return hit.collider.gameObject;

				}
				return null;

		}



		void FingerGestures_OnFingerDown (int fingerIndex, Vector2 fingerPos)
		{

				// Only the first finger is handled; other fingers are ignored.
				if (fingerIndex == 0) {
						TouchDownEvent (fingerPos);
				}

		}
		void FingerGestures_OnFingerUp (int fingerIndex, Vector2 fingerPos, float timeHeldDown)
		{
				if (fingerIndex == 0) {
						TouchUpEvent (fingerPos);

				}
		}

		void TouchDownEvent (Vector2 fingerPos)
		{
				GameObject go = PickObject (fingerPos);
				if ((go != null) && go.tag.Equals ("Click2DButton")) {

				}
		}
		private void DownEvent (string buttonName)
		{
				switch (buttonName) {
				case ("wait"):
						break;


				}
		}


		void TouchUpEvent (Vector2 fingerPos)
		{
				GameObject go = PickObject (fingerPos);
				// The button name is read only on release, so a press needs an up event over a
				// tagged button to count.
				if (go != null && go.tag.Equals ("Click2DButton")) {

						ClickEvent (go.name);
				}
		}



		private void ClickEvent (string buttonName)
		{
				// Drops the first eight characters and parses the rest, so a name of eight
				// characters followed by "3" selects index 3; shorter names or non-numeric rest
				// throw.
				int selectModelIndex = int.Parse (buttonName.Substring (8, buttonName.Length - 8));
				GameGlobal.m_courseWareControl.ModelTagClickEvent (selectModelIndex);
		}



		/// <summary>
		/// Index 0 sets the pressed texture on one button and restarts its sound; index 1 sets the
		/// click texture on every tagged button.
		/// </summary>
		private void ChangeButtonTex (GameObject model, int index)
		{
				if (index == 0) {


						SetUITextures m_settextures = model.GetComponent<SetUITextures> ();
						if (m_settextures != null) {
								m_settextures.SetPressTexture ();
						}
						AudioSource audioSource = model.GetComponent<AudioSource> ();
						if (audioSource != null) {
								audioSource.Stop ();
								audioSource.Play ();
						}

				} else if (index == 1) {
						GameObject[] TagObjs = GameObject.FindGameObjectsWithTag ("Click2DButton");
						foreach (GameObject go in TagObjs) {
								SetUITextures m_settextures = go.GetComponent<SetUITextures> ();
								if (m_settextures != null) {
										m_settextures.SetClickTexture ();
								}
						}
				}
		}
}
