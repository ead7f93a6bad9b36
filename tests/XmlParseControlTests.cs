/*
 * Checks XMLParseControl's CreateXml, UpdateXml, AddXml and DeleteXml on the file at
 * Application.dataPath plus EDITOR_PATH. WithControl points Engine.DataRoot at a fresh temp
 * folder, resets the engine, creates the file's folder, adds the component and runs a frame. It
 * then runs the body, and finally deletes the folder and restores the old root even if the body
 * fails.
 */
using System.IO;
using System.Xml;
using UnityEngine;
using Xunit;

/// <summary>XMLParseControl's four calls on its XML file under Application.dataPath.</summary>
public class XmlParseControlTests
{
	static string Root(string file)
	{
		// Compares by the root's OuterXml, which leaves out any declaration, and XmlDocument drops
		// insignificant whitespace by default.
		XmlDocument doc = new XmlDocument();
		doc.Load(file);
		return doc.DocumentElement.OuterXml;
	}

	static void WithControl(System.Action<XMLParseControl, string> body)
	{
		string keep = Engine.DataRoot;
		// A new Guid per call keeps any earlier test's file out of the way.
		Engine.DataRoot = Path.Combine(Path.GetTempPath(), "xml-test-" + System.Guid.NewGuid().ToString("N"));
		try
		{
			Engine.Reset();
			string file = Application.dataPath + XMLParseControl.EDITOR_PATH;
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			XMLParseControl control = new GameObject("XMLParse").AddComponent<XMLParseControl>();
			Engine.Frame();
			body(control, file);
		}
		finally
		{
			Directory.Delete(Engine.DataRoot, true);
			Engine.DataRoot = keep;
		}
	}

	[Fact]
	public void CreateUpdateAddDeleteChangeTheFileAsWritten()
	{
		WithControl((control, file) =>
		{
			control.CreateXml();
			// CreateXml writes one rotation, momo, with id 0 and a z of 2; UpdateXml sets its id
			// to 1000 and its z text to update00000.
			Assert.Equal("<transforms><rotation id=\"0\" name=\"momo\"><x>0</x><y>1</y><z id=\"1\">2</z></rotation></transforms>", Root(file));
			control.UpdateXml();
			Assert.Equal("<transforms><rotation id=\"1000\" name=\"momo\"><x>0</x><y>1</y><z id=\"1\">update00000</z></rotation></transforms>", Root(file));
			// AddXml appends rotation yusong with id 1; DeleteXml empties every z and drops the id
			// of momo's z and of yusong's rotation, keeping rotation id 1000 and the x id.
			control.AddXml();
			Assert.Equal("<transforms><rotation id=\"1000\" name=\"momo\"><x>0</x><y>1</y><z id=\"1\">update00000</z></rotation>"
				+ "<rotation id=\"1\" name=\"yusong\"><x id=\"1\">0</x><y>1</y><z>2</z></rotation></transforms>", Root(file));
			control.DeleteXml();
			Assert.Equal("<transforms><rotation id=\"1000\" name=\"momo\"><x>0</x><y>1</y><z></z></rotation>"
				+ "<rotation name=\"yusong\"><x id=\"1\">0</x><y>1</y><z></z></rotation></transforms>", Root(file));
		});
	}

	[Fact]
	public void CreateKeepsAnExistingFileAndTheOthersNeedOne()
	{
		WithControl((control, file) =>
		{
			// With no file, these three calls create none.
			control.UpdateXml();
			control.AddXml();
			control.DeleteXml();
			Assert.False(File.Exists(file));
			File.WriteAllText(file, "<transforms><rotation id=\"0\" name=\"a\"><z>9</z></rotation><rotation id=\"0\" name=\"b\"><z>9</z></rotation></transforms>");
			// CreateXml leaves the existing file in place, so UpdateXml works on the file written
			// above.
			control.CreateXml();
			control.UpdateXml();
			// Only the first rotation with id 0 is updated.
			Assert.Equal("<transforms><rotation id=\"1000\" name=\"a\"><z>update00000</z></rotation><rotation id=\"0\" name=\"b\"><z>9</z></rotation></transforms>", Root(file));
		});
	}
}
