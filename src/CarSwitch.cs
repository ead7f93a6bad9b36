/*
 * While the component is enabled, delayed event 1 is armed, event 0 is disarmed and the first
 * texture is shown. Disabling the component reverses both events and shows the second texture, so
 * at least two events and two textures are required.
 */
using UnityEngine;

public class CarSwitch : MonoBehaviour {

    public Texture[] showTexs;
    public MagicModelSystem m_MagicModelSystem;
    public Transform m_ShowTex;

    void OnEnable()
    {
        m_MagicModelSystem.TimeDelayEventSystem[0].IsTriggerOnCollider = false;
        m_MagicModelSystem.TimeDelayEventSystem[1].IsTriggerOnCollider = true;
        m_ShowTex.GetComponent<Renderer>().material.mainTexture = showTexs[0];
    }

    void OnDisable()
    {
        m_MagicModelSystem.TimeDelayEventSystem[0].IsTriggerOnCollider = true;
        m_MagicModelSystem.TimeDelayEventSystem[1].IsTriggerOnCollider = false;
        m_ShowTex.GetComponent<Renderer>().material.mainTexture = showTexs[1];
    }

}
