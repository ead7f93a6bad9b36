/*
 * Handles pointer events on a knowledge-point button. Holding the pointer down for more than 0.2
 * seconds fades in a linked marker model, and leaving the button fades it out. A click that did
 * not follow such a hold is forwarded to HomePageControl.KnowBtn_Click. Init must run first: it
 * creates the marker under the model or finds an existing one by name. LateUpdate rescales the
 * marker by camera distance every frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using KeJian.Manager;

public class KnowledgePointBtn : MonoBehaviour, IPointerEnterHandler, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler, IPointerClickHandler
{
    bool isDown = false;
    /// <summary>
    /// ischufa makes the long press fire only once per press; pointer up or exit clears it.
    /// </summary>
    bool ischufa = false;

    /// <summary>
    /// Set when the long press fires, so the click that follows the release is swallowed.
    /// </summary>
    bool isclick = false;
    float delay = 0.2f;
    float lastIsDownTime;
    Transform m_ModelTrans;

    Transform m_LinkModelTrans;
    Renderer m_LinkModelRen;
    Transform actorTran;

    public Vector3 m_Rate;
    GameObject linkModel;
    void FixedUpdate()
    {
        // Compares real time against the press time, so the 0.2-second hold is independent of
        // Time.timeScale.
        if (isDown && ischufa == false && (Time.realtimeSinceStartup - lastIsDownTime) > delay)
        {
            ischufa = true;
            isclick = true;
            OnShow(m_ModelTrans);
            lastIsDownTime = Time.realtimeSinceStartup;
        }
    }
    public void OnPointerEnter(PointerEventData eventData)
    {
        GameManager._Instance.CLoseOrOpenShouShi(false);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        isDown = true;
        isclick = false;
        lastIsDownTime = Time.realtimeSinceStartup;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isDown = false;
        ischufa = false;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        isDown = false;
        // Fades the marker out over 1 second.
        OnHide(1);
        GameManager._Instance.CLoseOrOpenShouShi(true);
        ischufa = false;
    }
    public void OnPointerClick(PointerEventData eventData)
    {
        if (!isclick)
        {
            FindObjectOfType<HomePageControl>().KnowBtn_Click(gameObject);
            FindObjectOfType<GameManager>().CLoseOrOpenShouShi(true);
        }
        isclick = false;
    }

    public void Init(Transform modelTrans, GameObject linkPointprefab, int index, int count, Transform Actor)
    {
        m_ModelTrans = modelTrans;
        if (!m_ModelTrans)
        {
            return;
        }

        // With count 0 the marker is created and named prefab name plus index. Otherwise it is
        // looked up by that name, and GameObject.Find returns only active objects. m_Rate is set
        // only when the marker is created here.
        if (count == 0)
        {
            linkModel = GameObject.Instantiate(linkPointprefab, Vector3.zero, Quaternion.identity);
            linkModel.name = linkPointprefab.name + index;
            linkModel.transform.localScale = linkPointprefab.transform.localScale;
            linkModel.transform.SetParent(modelTrans); 
            linkModel.transform.localPosition = Vector3.zero;
            m_Rate = linkModel.transform.localScale;
        }
        else
        {
            linkModel = GameObject.Find(linkPointprefab.name + index);
        }

        m_LinkModelRen = linkModel.GetComponent<Renderer>();
        m_LinkModelTrans = linkModel.transform;

        actorTran = Actor;
    }
    private void OnShow(Transform modelTrans)
    {
        if (!modelTrans)
        {
            return;
        }

        m_LinkModelTrans.gameObject.SetActive(true);
        // Starts from the current alpha, and iTween.Stop cancels any running fade first.
        float startValue = m_LinkModelRen.material.color.a;
        iTween.Stop(gameObject);
        iTween.ValueTo(gameObject, iTween.Hash("from", startValue,
                "to", 1,
                "time", .5f,
                "easetype", iTween.EaseType.easeInOutQuad,
                "onupdate", "ApplayLineMat",
                "onupdatetarget", gameObject,
                "onstart", "ToggleLine",
                "onstarttarget", gameObject,
                "onstartparams", true
            ));
    }

    public void OnHide(float time = 0)
    {
        if (!m_ModelTrans || !m_ModelTrans.gameObject.activeSelf)
        {
            return;
        }
        if (m_LinkModelTrans)
        {
            float startValue = m_LinkModelRen.material.color.a;
            iTween.Stop(gameObject);
            iTween.ValueTo(gameObject, iTween.Hash("from", startValue,
                    "to", 0,
                    "time", time,
                    "easetype", iTween.EaseType.easeInOutQuad,
                    "onupdate", "ApplayLineMat",
                    "onupdatetarget", gameObject,
                    "oncomplete", "ToggleLine",
                    "oncompletetarget", gameObject,
                    "oncompleteparams", false
                ));
            m_LinkModelTrans.gameObject.SetActive(false);
        }
       
    }

    private void ApplayLineMat(float value)
    {
        if (m_LinkModelRen != null)
        {
            // value runs 0 to 1: alpha becomes value and green and blue become 1-value, with red
            // unchanged. For example, value 1 gives an opaque marker with no green or blue.
            var c = m_LinkModelRen.material.color;
            c.b = 1f - value;
            c.g = 1f - value;
            c.a = value;

            m_LinkModelRen.material.color = c;
        }
    }
    public void ShowOrHideLinkModel(bool showorhide)
    {
        if (!m_ModelTrans)
        {
            return;
        }
        if (showorhide==true && linkModel != null)
        {
            linkModel.SetActive(true);
        }
        if (showorhide == false && linkModel != null)
        {
            linkModel.SetActive(false);
        }
    }
    void LateUpdate()
    {
        if (m_LinkModelTrans && actorTran)
        {
            // Scale is m_Rate divided by the actor's x scale, times camera distance over 15. For
            // example, m_Rate (1,1,1), actor scale 2 and distance 30 give 1/2*30/15 = 1, so the
            // marker grows with distance and cancels the actor's scaling.
            m_LinkModelTrans.localScale = (m_Rate / actorTran.localScale.x) * Vector3.Distance(Camera.main.transform.position, m_LinkModelTrans.position)/ 15;
        }
    }
}
