/*
 * After playTime seconds, plays the named clip on this object's Animation unless that clip is
 * already playing; disabling the component before then stops the pending coroutine.
 */
using UnityEngine;
using System.Collections;

public class PlaySelfAnimationByTime : MonoBehaviour
{

    public float playTime;
    public string animationName;
    // Use this for initialization
    void Start()
    {
        StartCoroutine("PlayAnimation");
    }

    void OnDisable()
    {
        StopCoroutine("PlayAnimation");
    }
    IEnumerator PlayAnimation()
    {
        yield return new WaitForSeconds(playTime);

        Animation m_animation = transform.GetComponent<Animation>();

        if (!m_animation.GetComponent<Animation>().IsPlaying(animationName))
        {
            m_animation.Play(animationName);
        }
    }
}
