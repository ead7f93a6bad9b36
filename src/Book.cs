/*
 * Holds the book description parsed from a JSON string by MiniJSON in one lazily created instance.
 * initWithJsonString copies top-level fields as strings, sets GameGlobal.isSpecialMode and builds
 * one Page per entry of the "page" object; getMarkHashTable then maps each page index to its mark
 * ID.
 */
using System;
using System.Collections.Generic;
using MiniJSON;
using System.Collections;
using UnityEngine;
public class Book
{

    /// <summary>
    /// Private so instances come only from instance().
    /// </summary>
    private Book()
    {

    }
    private static Book _instance = null;
    /// <summary>
    /// Creates the single Book on the first call and returns the same one afterwards.
    /// </summary>
    public static Book instance()
    {
        if (_instance == null)
        {
            _instance = new Book();
        }
        return _instance;
    }

    /// <summary>
    /// Rebuilt on each initWithJsonString; stays null until a JSON object parses.
    /// </summary>
    List<Page> mark_list;
    public string book_id;
    public string template_id;
    public string track_mode;
    public string book_mode;
    public string model_switching;
    public string prompt_type;
    public string recognition_type;



    public string new_book;
    public string exsit_model;
    public string is_full;
    public string isSpecialMode;
    public void initWithJsonString(string jsonString)
    {
        Debug.Log("====jsonString==="+jsonString);
        // Input that is not a JSON object returns early and leaves all fields unchanged.
        Dictionary<string, object> dict = Json.Deserialize(jsonString) as Dictionary<string, object>;
        if (dict == null)
        {
            return;
        }

        Debug.Log("========Json========" + jsonString);
        mark_list = new List<Page>();
        // Missing keys leave a field null instead of throwing.
        book_id = dict.ContainsKey("book_id") ? dict["book_id"].ToString() : null;
        template_id = dict.ContainsKey("template_id") ? dict["template_id"].ToString() : null;
        track_mode = dict.ContainsKey("track_mode") ? dict["track_mode"].ToString() : null;
        book_mode = dict.ContainsKey("book_mode") ? dict["book_mode"].ToString() : null;
        model_switching = dict.ContainsKey("model_switching") ? dict["model_switching"].ToString() : null;
        prompt_type = dict.ContainsKey("prompt_type") ? dict["prompt_type"].ToString() : null;
        recognition_type = dict.ContainsKey("recognition_type") ? dict["recognition_type"].ToString() : null;
        new_book = dict.ContainsKey("new_book") ? dict["new_book"].ToString() : null;
        // Stored from the "exist_model" key; the field name differs from the key.
        exsit_model = dict.ContainsKey("exist_model") ? dict["exist_model"].ToString() : null;
        is_full = dict.ContainsKey("is_full") ? dict["is_full"].ToString() : null;
        isSpecialMode = dict.ContainsKey("continuous_scan") ? dict["continuous_scan"].ToString() : null;


        // Only ever sets the global flag to true; a value other than "1" leaves it as it was.
        if (isSpecialMode != null && isSpecialMode.Equals("1"))
        {
            GameGlobal.isSpecialMode = true;
        }

        // A missing "page" key throws, and a non-object value makes pageDict null so reading Keys
        // throws.
        Dictionary<string, object> pageDict = dict["page"] as Dictionary<string, object>;
        Dictionary<string, object>.KeyCollection keys = pageDict.Keys;
        foreach (string key in keys)
        {
            Page pageItem = new Page();
            pageItem.initWithData(key, pageDict[key].ToString());
            mark_list.Add(pageItem);
        }

    }

    public Hashtable getMarkHashTable()
    {
        Debug.Log("==getMarkHashTable==");
        if (mark_list == null)
        {
            return new Hashtable();
        }

        Hashtable markTable = new Hashtable();
        for (int i = 0, count = mark_list.Count; i < count; i++)
        {
            // page_index must parse as an int, and Hashtable.Add throws if two pages share an
            // index.
            markTable.Add(int.Parse(mark_list[i].page_index), mark_list[i].mark_id);
        }
        if(markTable.Count!=0)
        Debug.Log("===========markTable 长度=========="+markTable.Count);
        return markTable;
    }
}
