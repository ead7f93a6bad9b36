using UnityEngine;

public class DestroyParticle : MonoBehaviour
{
    ParticleSystem[] particles;
    // Use this for initialization
    void Start () {
        // Collected once, including any system on this object itself; systems added later are
        // never checked.
        particles = this.transform.GetComponentsInChildren<ParticleSystem>();

    }
	
	// Update is called once per frame
	void Update () {
	    foreach(ParticleSystem ps in particles)
        {
            if(ps.IsAlive())
            {
                return;  //播放中
            }else if(ps == particles[particles.Length - 1]){

                Destroy(this.transform.gameObject);//播放结束可以销毁
            }
        }
	}
}
