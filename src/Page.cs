/// <summary>
/// One entry of the book JSON's "page" object: the page number and the config.xml marker it uses.
/// </summary>
public class Page
{
	public string page_index;
	public string mark_id;

	public void initWithData(string key, string value)
	{
		page_index = key;
		mark_id = value;
	}
}
