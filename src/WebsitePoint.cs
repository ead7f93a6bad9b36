/*
 * Play shows the loading view for the current mode and opens the stored URL if setUrl provided
 * one. It then removes the loading view through a zero-delay Invoke. Stop shows the Biao marker
 * renderer again.
 */
using System;
using UnityEngine;
using Assets.Script;

public class WebsitePoint : IPoint
{

    private String m_url = null;

    void Start()
    {
    }

    public override void Play()
    {
        if (PointControl.isGlassMode == true)
        {
             GameInteraction.MsgShowPanoLoadingView(); 
        } 
        else
        {
            GameInteraction.MsgShowModelLoadingView();
        }

        if (m_url != null)
        {
            Application.OpenURL(m_url);
            isScriptBool = true;
        }
        // Invoke runs the removal later rather than inline.
        Invoke("removeLoadingView", 0f);
    }

    public override void Stop()
    {
        base.Stop();

        transform.FindChild("Biao").GetComponent<MeshRenderer>().enabled = true;

        isScriptBool = false;
    }



    void Update()
    {
        if (isScriptBool)
        {

        }
    }


    public void setUrl(String url)
    {
        // SetCollider is called before the URL is stored.
        SetCollider();
        m_url = url;
    }

    public void removeLoadingView()
    {
        GameInteraction.MsgRemoveGameLoadingView();
    }
}
