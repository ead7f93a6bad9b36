using System.IO;
using System.Runtime.CompilerServices;

/// <summary>
/// The sample books of example/data: "sample_book" (page 1 with an audio button, page 2 with a
/// model, a link, a 3D video and a game button plus a custom button) and "mode_book" (the book
/// modes: page 0 with an audio button, page 1 with a model button, page 2 with a video button
/// whose file is missing, pages 0 and 1 as recognition cards, a panorama). Copy gives a fresh
/// data root holding both, for a test to open and change.
/// </summary>
public static class SampleBook
{
	public const string Id = "sample_book", ModesId = "mode_book";

	static string ExampleDir([CallerFilePath] string here = "")
	{
		return Path.Combine(Path.GetDirectoryName(here), "..", "example");
	}

	/// <summary>The book JSON the host hands to GameControl.LoadBookMarker.</summary>
	public static string Json
	{
		get { return File.ReadAllText(Path.Combine(ExampleDir(), "book.json")).Trim(); }
	}

	/// <summary>A new temp dir with a copy of example/data: the data root for Scene.Build.</summary>
	public static string Copy()
	{
		string root = Path.Combine(Path.GetTempPath(), "sample-book-" + System.Guid.NewGuid().ToString("N"));
		string from = Path.GetFullPath(Path.Combine(ExampleDir(), "data"));
		foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
		{
			string to = Path.Combine(root, Path.GetRelativePath(from, file));
			Directory.CreateDirectory(Path.GetDirectoryName(to));
			File.Copy(file, to);
		}
		return root;
	}

	/// <summary>A file of a book in the data root, e.g. BookFile(root, "markers/page2.png").</summary>
	public static string BookFile(string root, string relativePath, string book = Id)
	{
		return Path.Combine(root, "DreamBook", book, relativePath);
	}
}
