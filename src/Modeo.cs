/// <summary>
/// One touch-to-video entry of a word-card book: touching collider coliderName on model model_id
/// runs an action of type action_type that shows the video at video_id (an absolute path).
/// </summary>
public class Modeo
{
	public string model_id;
	public string coliderName;
	public string action_type;
	public string video_id;
}
