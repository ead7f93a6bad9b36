/*
 * Cycles accessories on three attachment points from the keyboard: each release of G, H or J steps
 * that slot's index through its prefab array and then to an empty state, swapping the worn
 * instance. The three slots keep separate index and instance fields and share no state.
 */
using UnityEngine;

public class ChangeClass : MonoBehaviour {
	int index_Glass;
	public GameObject[] m_AllGlass;
	GameObject m_LastGlass;
	public Transform m_GlassLinkPoint;

	int index_Hat;
	public GameObject[] m_AllHat;
	GameObject m_LastHat;
	public Transform m_HatLinkPoint;

	int index_Wig;
	public GameObject[] m_AllWig;
	GameObject m_LastWig;
	public Transform m_WigLinkPoint;

	// Use this for initialization
	void Start () {
		// -1 means nothing is worn, so the first key release selects index 0.
		index_Glass=-1;
		index_Hat=-1;
		index_Wig=-1;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyUp(KeyCode.G))
		{
			index_Glass++;
			// With two glasses the index goes -1, 0, 1, 2; 2 equals Length and wraps to -1, which
			// removes the item. An empty array goes from 0 straight back to -1, so nothing spawns.
			if(index_Glass==m_AllGlass.Length)
			{
				index_Glass=-1;
			}
			if(index_Glass!=-1)
			{
				// The previous instance is destroyed first so each slot holds at most one item.
				if(m_LastGlass)
				{
					Destroy(m_LastGlass);
				}
				m_LastGlass=Instantiate(m_AllGlass[index_Glass],m_GlassLinkPoint.position,m_GlassLinkPoint.rotation);
				// Parenting makes the item follow the link point, and the scale is then reset in
				// the link point's local space.
				m_LastGlass.transform.parent=m_GlassLinkPoint;
				m_LastGlass.transform.localScale=Vector3.one;
			}
			else
			{
				if(m_LastGlass)
				{
					Destroy(m_LastGlass);
				}
			}
		}
		if(Input.GetKeyUp(KeyCode.H))
		{
			index_Hat++;
			if(index_Hat==m_AllHat.Length)
			{
				index_Hat=-1;
			}
			if(index_Hat!=-1)
			{
				if(m_LastHat)
				{
					Destroy(m_LastHat);
				}
				m_LastHat=Instantiate(m_AllHat[index_Hat],m_HatLinkPoint.position,m_HatLinkPoint.rotation);
				m_LastHat.transform.parent=m_HatLinkPoint;
				m_LastHat.transform.localScale=Vector3.one;
			}
			else
			{
				if(m_LastHat)
				{
					Destroy(m_LastHat);
				}
			}
		}
		if(Input.GetKeyUp(KeyCode.J))
		{
			index_Wig++;
			if(index_Wig==m_AllWig.Length)
			{
				index_Wig=-1;
			}
			if(index_Wig!=-1)
			{
				if(m_LastWig)
				{
					Destroy(m_LastWig);
				}
				m_LastWig=Instantiate(m_AllWig[index_Wig],m_WigLinkPoint.position,m_WigLinkPoint.rotation);
				m_LastWig.transform.parent=m_WigLinkPoint;
				m_LastWig.transform.localScale=Vector3.one;
			}
			else
			{
				if(m_LastWig)
				{
					Destroy(m_LastWig);
				}
			}
		}
	}
}
