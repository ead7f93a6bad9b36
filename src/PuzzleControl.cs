/// <summary>
/// Puzzle book, template 10: a page shows its model (VXMLParse.ReadU3dModelPathFromXML).
/// </summary>
public class PuzzleControl : PageModelControl
{
	protected override DreamBookModes Mode
	{
		get { return DreamBookModes.PuzzleMode; }
	}

	protected override string ReadModelPath(string markerIdName)
	{
		return GameGlobal.m_vxmlparse.ReadU3dModelPathFromXML(markerIdName);
	}
}
