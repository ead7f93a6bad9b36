/*
 * Destroys its own GameObject destroyTime seconds after Start, using a coroutine that is cancelled
 * if the component is disabled first.
 */
using UnityEngine;
using System.Collections;

public class DestroyModelByTime : MonoBehaviour {

    /// <summary>
    /// 销毁模型的时间
    /// </summary>
    public float destroyTime = 2.0f;

    // Use this for initialization
    void Start()
    {
        StartCoroutine("DestroySelf");
    }


    void OnDisable()
    {
        StopCoroutine("DestroySelf");
    }

    IEnumerator DestroySelf()
    {
        yield return new WaitForSeconds(destroyTime);
        //销毁自身的模型
        Destroy(this.gameObject);
    }

}
