/// <summary>
/// A value pair holding a name string and a url string.
/// </summary>
public struct LinkKJName
{
	public string name;
	public string url;
}
