/*
 * Fades a pair of scroll arrows so that each one shows only when there is more content in its
 * direction. Every fifth frame, Update checks the ScrollRect position and picks target alphas; the
 * fade itself then runs every frame. When the child count is at most showCount, both arrows are
 * hidden. On disable, the mirrored scroll position is handed to the paired JianTouCtrl, whose
 * SetScrollValue applies it and snaps its arrow colours at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class JianTouCtrl : MonoBehaviour {
	/// <summary>
	/// Number of children of this transform that fit without arrows; a count at or below it hides
	/// both arrows.
	/// </summary>
	public int showCount;
	public ScrollRect m_ScrollRect;
	public Image pre_Image;
	public Image next_Image;
	public JianTouCtrl other_JianTou;
	Color pre_Value;
	Color next_Value;
	enum ValueState{
		left,
		center,
		right,
		hide
	}
	bool isFading;
	float lerpTime;
	/// <summary>
	/// Starts at hide, which no branch ever assigns, so the first position check always starts a
	/// fade.
	/// </summary>
	ValueState valueState = ValueState.hide;
	void Update () {
		// Only the state check is throttled to every fifth frame; the fade below runs on every
		// frame.
		if(Time.frameCount % 5 == 0){
			if(transform.childCount <= showCount){
				pre_Image.enabled = false;
				next_Image.enabled = false;
				return;
			}else{
				pre_Image.enabled = true;
				next_Image.enabled = true;
			}
			if(m_ScrollRect.horizontal){
				if(m_ScrollRect.horizontalNormalizedPosition < 0.1f){
					if(valueState != ValueState.left){
						isFading = true;
						lerpTime = 0;
						pre_Value = new Color(1,1,1,0);
						next_Value = new Color(1,1,1,1);
						valueState = ValueState.left;
					}
				}else if(m_ScrollRect.horizontalNormalizedPosition > 0.9f){
					if(valueState != ValueState.right){
						isFading = true;
						lerpTime = 0;
						pre_Value = new Color(1,1,1,1);
						next_Value = new Color(1,1,1,0);
						valueState = ValueState.right;
					}
				}else{
					if(valueState != ValueState.center){
						isFading = true;
						lerpTime = 0;
						pre_Value = new Color(1,1,1,1);
						next_Value = new Color(1,1,1,1);
						valueState = ValueState.center;
					}
				}
			}else if(m_ScrollRect.vertical){
				// In a ScrollRect, vertical normalized 0 is the bottom, so the alphas here are the
				// reverse of the horizontal case.
				if(m_ScrollRect.verticalNormalizedPosition < 0.1f){
					if(valueState != ValueState.left){
						isFading = true;
						lerpTime = 0;
						pre_Value = new Color(1,1,1,1);
						next_Value = new Color(1,1,1,0);
						valueState = ValueState.left;
					}
				}else if(m_ScrollRect.verticalNormalizedPosition > 0.9f){
					if(valueState != ValueState.right){
						isFading = true;
						lerpTime = 0;
						pre_Value = new Color(1,1,1,0);
						next_Value = new Color(1,1,1,1);
						valueState = ValueState.right;
					}
				}else{
					if(valueState != ValueState.center){
						isFading = true;
						lerpTime = 0;
						pre_Value = new Color(1,1,1,1);
						next_Value = new Color(1,1,1,1);
						valueState = ValueState.center;
					}
				}
			}
		}
		if(isFading){
			lerpTime += Time.deltaTime;
			// lerpTime is the t of a lerp from the current colour, so the colour closes in faster
			// each frame and reaches the target once lerpTime reaches 1, after about a second.
			pre_Image.color = Color.Lerp(pre_Image.color,pre_Value,lerpTime);
			next_Image.color = Color.Lerp(next_Image.color,next_Value,lerpTime);
			if(lerpTime >= 1){
				isFading = false;
			}
		}
	}
	void OnDisable(){
		if(m_ScrollRect.horizontal){
			// Example: if disabled at 0.25, the other control is set to 0.75.
			other_JianTou.SetScrollValue(1 - m_ScrollRect.horizontalNormalizedPosition);
		}else if(m_ScrollRect.vertical){
			other_JianTou.SetScrollValue(1 - m_ScrollRect.verticalNormalizedPosition);
		}
	}
	/// <summary>
	/// Snaps the colours without updating valueState, so a later Update may start a fade toward the
	/// same targets.
	/// </summary>
	public void SetScrollValue(float value){
		if(m_ScrollRect.horizontal){
			m_ScrollRect.horizontalNormalizedPosition = value;
			if(m_ScrollRect.horizontalNormalizedPosition < 0.1f){
				pre_Image.color = new Color(1,1,1,0);
				next_Image.color = new Color(1,1,1,1);
			}else if(m_ScrollRect.horizontalNormalizedPosition > 0.9f){
				pre_Image.color = new Color(1,1,1,1);
				next_Image.color = new Color(1,1,1,0);
			}else{
				pre_Image.color = new Color(1,1,1,1);
				next_Image.color = new Color(1,1,1,1);
			}
		}else if(m_ScrollRect.vertical){
			m_ScrollRect.verticalNormalizedPosition = value;
			if(m_ScrollRect.verticalNormalizedPosition < 0.1f){
				pre_Image.color = new Color(1,1,1,1);
				next_Image.color = new Color(1,1,1,0);
			}else if(m_ScrollRect.verticalNormalizedPosition > 0.9f){
				pre_Image.color = new Color(1,1,1,0);
				next_Image.color = new Color(1,1,1,1);
			}else{
				pre_Image.color = new Color(1,1,1,1);
				next_Image.color = new Color(1,1,1,1);
			}
		}
	}
}
