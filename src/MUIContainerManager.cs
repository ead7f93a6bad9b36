/*
 * Keeps containers in non-overlapping render-queue ranges stacked up to m_endQueue. An added
 * container takes the next free range, and removal shifts the higher containers down by the
 * removed range's size. SetTop moves a container to the end and closes the gap it left.
 */
using System.Collections;

public class MUIContainerManager
{
	public static int m_startQueue=0;
	public static int m_endQueue=0;
	public static ArrayList m_allContainers=new ArrayList();

	#region PUBLIC_FUNCTION


	public static void AddContainer(MUIContainer container)
	{
		m_allContainers.Add(container);
		container.SetContainerRenderQueue(m_endQueue);

		// For example, a first container with three distinct child queues gets 0 with end 3, so
		// the next one starts at 4.
		m_endQueue=container.m_RenderQueueEnd+1;
	}
	public static void RemoveContainer(MUIContainer container)
	{
		m_allContainers.Remove(container);
		SetUPContainerRenderQueue(container);
	}
	public static void SetContainerRenderQueue()
	{
		int minRenderQueue=10000;
		foreach(MUIContainer sub in m_allContainers)
		{
			int thisQueue=sub.m_renderQueue;
			if(thisQueue<minRenderQueue)
			{
				minRenderQueue=thisQueue;
			}
		}
		foreach(MUIContainer sub in m_allContainers)
		{
			sub.SetContainerRenderQueue(sub.m_renderQueue-minRenderQueue);
		}
		if(m_allContainers.Count>0)
		{
			m_endQueue=m_endQueue-minRenderQueue;
		}
	}

	public static void SetUPContainerRenderQueue(MUIContainer Container)
	{
		//计算第一个比其大的项与其renderqueue的偏移量，保证整体对齐

		int deltaRenderQueue=Container.m_RenderQueueEnd-Container.m_renderQueue;
		
		//调整所有大于该容器的所有
		foreach(MUIContainer sub in m_allContainers)
		{
			if(sub.m_renderQueue>Container.m_renderQueue)
			{
				// The range size is end minus start plus one, so removing 4..7 moves a container
				// at 8 down to 4.
				sub.SetContainerRenderQueue(sub.m_renderQueue-deltaRenderQueue-1);
			}
		}
		
		m_endQueue=m_endQueue-deltaRenderQueue-1;
	}

	public static void SetTop(MUIContainer Container)
	{
		//计算第一个比其大的项与其renderqueue的偏移量，保证整体对齐
		int thisQueue=Container.m_renderQueue;
		int deltaRenderQueue=Container.m_RenderQueueEnd-thisQueue;
		
		//把自己提到最顶层。
		Container.SetContainerRenderQueue(m_endQueue);
		//调整所有大于该容器的所有
		foreach(MUIContainer sub in m_allContainers)
		{
			// The >= test includes the moved container itself. With A at 0..3, B at 4..7 and end
			// 8, A goes to 8, then B shifts to 0 and A to 4.
			if(sub.m_renderQueue>=thisQueue)
			{
				sub.SetContainerRenderQueue(sub.m_renderQueue-deltaRenderQueue-1);
			}
		}
		
	}
	#endregion

}
