using UnityEngine;
using System.Xml;
using System.IO;

/// <summary>
/// Demo component that creates, edits, extends and trims one sample XML file of rotation values
/// under the project's data folder.
/// </summary>
public class XMLParseControl : MonoBehaviour {
    //The Following is just a DEMO for the usage of Unity XML operations 
    public const string EDITOR_PATH = "/Tools/XMLParse/xmlDemo/myTest.xml";
    void Start() {

    }

    void Update() {

    }



    //Tip1:if you want to parse and modify a file,the following steps will always perform:
    //Tip2:All the code is self explained,you can just follow the comments to have a quick look at this.
    //step1:Define the file path ,for here it is in your asset folder.
    //step2:Use Path concatenation to get the precise path.
    //step3:Check and use XMLDocument's Load function to get the file 
    //step4:Now that if you have already have the file,you can do anything you like that any XML format class allowed,for example,in the Followings ,I used XmlElement
    //step5:Save the file to the specified path.
    public void CreateXml()
    {
        // Application.dataPath points at the Assets folder in the editor, so the file only exists
        // where that folder is writable.
        string strsoucepath = Application.dataPath + EDITOR_PATH;
        // Creation is skipped when the file already exists, so running it twice never overwrites
        // edits made by the other methods.
        if (!File.Exists(strsoucepath))
        {
            XmlDocument doc = new XmlDocument();
            // Element names cannot contain spaces, and every other method looks the root up by
            // exactly this name.
            XmlElement root = doc.CreateElement("transforms");//这里不能有空格
            XmlElement rootson = doc.CreateElement("rotation");//上级元素
            rootson.SetAttribute("id", "0");
            rootson.SetAttribute("name", "momo");
            XmlElement xrotation = doc.CreateElement("x");//在上一层次的基础上添加数据,type is Element
            xrotation.InnerText = "0";
            XmlElement yrotation = doc.CreateElement("y");
            yrotation.InnerText = "1";
            // An element left without text is saved as an empty tag such as <z/>.
            XmlElement zrotation = doc.CreateElement("z");//子父节点，关系是子节点如果为空的，则xml保存的文件中结构如下：<z/>
            zrotation.InnerText = "2";
            zrotation.SetAttribute("id", "1");//setAttribute是给节点添加属性
            rootson.AppendChild(xrotation);//得有层次结构
            rootson.AppendChild(yrotation);
            rootson.AppendChild(zrotation);
            root.AppendChild(rootson);
            // A document holds only one root element, so this is the single top-level node.
            doc.AppendChild(root);
            doc.Save(strsoucepath);
        }
    }

    //XmlNode API
    //1.get the overall element:XmlNode XmlDocment.SelectSingleNode(string xmlpath)   XmlNodeList SelectNodes(string xmlpath)//both are relative to the root
    //2.Create new node:XmlElement xmlDoc.CreateElement("nodename");
    //2.1.Set the attribute of the node:element.SetAttribute("name","value");public virtual XmlAttribute GetAttributeNode(string name);    public virtual bool HasAttributes { get; }   public virtual string Value { get; set; }
    //2.1.1.An example is that you can use <item id = "" name= ""/> to check a node's id or name .
    //3. Update the node : xmlNode.InnerText = value;
    //4. Append a child :xmlNode.AppendChild(childNode) 
    //5. Remove a node :
    //5.1 Remove the node's children and attributes: xmlNode.RemoveAll(); 
    //5.2 Remove a node's attribute:  element.RemoveAttribute("attribute");

   
    public void UpdateXml()
    {
        string strsoucepath = Application.dataPath + EDITOR_PATH;
        if (File.Exists(strsoucepath))
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(strsoucepath);
            // SelectSingleNode returns null when there is no "transforms" root, which makes
            // ChildNodes throw.
            XmlNodeList nodes = doc.SelectSingleNode("transforms").ChildNodes;
            // The foreach casts every child to XmlElement, so a comment or text node under the
            // root throws InvalidCastException.
            foreach (XmlElement node in nodes)
            {
                if (node.GetAttribute("id") == "0")
                {
                    // Only the first rotation with id "0" changes, because the loop breaks right
                    // after it; later duplicates stay as they are.
                    node.SetAttribute("id", "1000");
                    foreach (XmlElement child in node.ChildNodes)
                    {
                        if (child.Name == "z")
                        {
                            // Writing InnerText replaces all content of z, including any child
                            // elements.
                            child.InnerText = "update00000";
                        }
                    }
                    break;
                }

               
            }
            doc.Save(strsoucepath);
        }
    }
    public void AddXml()
    {
        string strsoucepath = Application.dataPath + EDITOR_PATH;
        if (File.Exists(strsoucepath))
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(strsoucepath);
            // New rotations are appended under the existing root, so calling this repeatedly adds
            // duplicates with the same id "1".
            XmlNode root = doc.SelectSingleNode("transforms");
            XmlElement rootson = doc.CreateElement("rotation");
            rootson.SetAttribute("id", "1");
            rootson.SetAttribute("name", "yusong");
            XmlElement xrotation = doc.CreateElement("x");
            xrotation.InnerText = "0";
            xrotation.SetAttribute("id","1");
            XmlElement yrotation = doc.CreateElement("y");
            yrotation.InnerText = "1";
            XmlElement zrotation = doc.CreateElement("z");
            zrotation.InnerText = "2";
            rootson.AppendChild(xrotation);
            rootson.AppendChild(yrotation);
            rootson.AppendChild(zrotation);
            root.AppendChild(rootson);
            // The root is already attached to the document, so appending it again moves it to the
            // end rather than adding a second root.
            doc.AppendChild(root);
            doc.Save(strsoucepath);

        }
    }
    /// <summary>
    /// Despite the name, no element is removed: rotations lose their id attribute when it is "1",
    /// and every z is emptied.
    /// </summary>
    public void DeleteXml()
    {
        string strsoucepath = Application.dataPath + EDITOR_PATH;
        if (File.Exists(strsoucepath))
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(strsoucepath);
            XmlNodeList nodes = doc.SelectSingleNode("transforms").ChildNodes;
            foreach (XmlElement node in nodes)
            {
                // Every rotation with id "1" is matched here, not only the first, since this loop
                // has no break.
                if (node.GetAttribute("id") == "1")
                {
                    node.RemoveAttribute("id");
                }
                foreach (XmlElement child in node.ChildNodes)
                {
                    if (child.Name == "z")
                    {
                        // RemoveAll strips both text and attributes from z, so it saves as <z/>.
                        child.RemoveAll();
                    }
                }
            }
            doc.Save(strsoucepath);
        }
    }

}
