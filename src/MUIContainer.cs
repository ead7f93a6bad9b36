using UnityEngine;
using System.Collections;

/// <summary>
/// Groups child MUI elements into one contiguous render-queue band so the whole container draws
/// above or below others.
/// </summary>
public class MUIContainer : MUI {

	public ArrayList m_usedRenderQueue;
	public int m_RenderQueueEnd;
	public bool m_setTopWhenMouseOver=false;
	public bool m_allowMove=false;

	private MUI[] AllUI;
	private Vector3 m_localPos;
	public override void WhenStart1 ()
	{
		base.WhenStart1 ();
		m_localPos = this.transform.localPosition;
		// GetComponentsInChildren includes this container itself as index 0, which is why the
		// loops below start at 1.
		AllUI = this.GetComponentsInChildren<MUI>();

		NormalizeRenderQueue();
		MUIContainerManager.AddContainer(this);
	}

	public override void WhenTouchStart_sub ()
	{
		SetTop();
	}


	/// <summary>
	/// Normalizes the render queue when init
	/// </summary>
	void NormalizeRenderQueue()
	{
		// Collects the distinct child queues and sorts them, so children keep their relative order
		// but are packed into consecutive slots.
		ArrayList arr=new ArrayList(AllUI.Length);
		/*
		 * store used renderqueue to array list. 
		 * sort it. 
		 * SO the max number of arrlist is the max renderqueue number in this container
		 * */

		// m_renderQueue is index 0 
		for(int j=1;j<AllUI.Length;j++)
		{
			int queue = AllUI[j].m_renderQueue;
			if(arr.IndexOf(queue)==-1)
			{
				arr.Add(queue);
			}
		}
		
		//store used renderqueue done
		arr.Sort();

		//normalize render queue 
		for(int i=1;i<AllUI.Length;i++)
		{
			int pQueue=AllUI[i].m_renderQueue;
			//获取其在数组中的位置n(开始位置为0)，令其renderQueue=m_renderQueue+1+n;
			int index=arr.IndexOf(pQueue);
			// Example: container queue 5 and child queues {3, 7, 7} give children 6, 7, 7 and an
			// end of 7.
			AllUI[i].m_renderQueue=this.m_renderQueue+index+1;
			AllUI[i].SetRenderQueue();
		}
		m_RenderQueueEnd=m_renderQueue+arr.Count;
	}
	/// <summary>
	/// Sets the container render queue from MUIContainerManager
	/// </summary>
	/// <param name="queue">Queue.</param>




	public void SetContainerRenderQueue(int queue)
	{
		m_renderQueue=queue;
		SetRenderQueue();
		// Re-normalizing is required after moving the container, otherwise children keep queues
		// from the old band.
		NormalizeRenderQueue();
	}
	public void SetTop()
	{

		MUIContainerManager.SetTop(this);
	}
	protected override void OnDestroy()
	{
		base.OnDestroy ();
		MUIContainerManager.RemoveContainer(this);
	}



}
