using System.Collections;

/// <summary>
/// Draw (colouring) book, templates 0 and 9: a page shows its drawing model
/// (VXMLParse.ReadDrawBookModelPathTempFromXML). Only the first page found after a reset is
/// reported to the host.
/// </summary>
public class DrawBookControl : PageModelControl
{
	public bool isNeedSendIndex = true;

	protected override DreamBookModes Mode
	{
		get { return DreamBookModes.DrawBooksMode; }
	}

	protected override string ReadModelPath(string markerIdName)
	{
		return GameGlobal.m_vxmlparse.ReadDrawBookModelPathTempFromXML(markerIdName);
	}

	protected override void SendMarkerIndex(int index)
	{
		if (isNeedSendIndex && index >= 0)
		{
			isNeedSendIndex = false;
			base.SendMarkerIndex(index);
		}
	}

	/// <summary>Leaving the book: no page, no model.</summary>
	public IEnumerator DrawBookResetParameter()
	{
		ResetPage();
		isTracking = false;
		isNeedSendIndex = true;
		yield break;
	}

	/// <summary>Drawing again: the page in view loads its model anew and is reported again.</summary>
	public IEnumerator ResetWireframeDrawBookMarker()
	{
		int page = markerId;
		ResetPage();
		yield return 1;
		if (isTracking && page >= 0)
		{
			PageFound(page);
		}
	}
}
