/*
 * Static helpers for Unity code: copying a component's own properties onto a newly added component
 * by reflection, array emptiness checks, texture-to-sprite conversion, a WWW error check, a text
 * width count and an in-place XOR over the start of a byte array.
 */
using System.Collections.Generic;
using System.Reflection;

using UnityEngine;
using UnityEngine.UI;

public static class CommonHelper
{

    /// <summary>
    /// Matches by name only, so a derived property that hides a base one of the same name counts as
    /// contained.
    /// </summary>
    private static bool containProperty(PropertyInfo info, PropertyInfo[] infos)
    {
        for (int i = 0; i < infos.Length; i++)
        {
            if (info.Name == infos[i].Name)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Keeps the public properties of the runtime type whose names the base type lacks; returns
    /// null only when the runtime type has no base type.
    /// </summary>
    private static PropertyInfo[] GetCustomProperties<T>(T item)
    {
        if (item.GetType().BaseType == null)
            return null;
        PropertyInfo[] infos = item.GetType().GetProperties();
        PropertyInfo[] basePro = item.GetType().BaseType.GetProperties();
        List<PropertyInfo> proList = new List<PropertyInfo>();
        for (int i = 0; i < infos.Length; i++)
        {
            if (!containProperty(infos[i], basePro))
                proList.Add(infos[i]);
        }

        return proList.ToArray();
    }

    //add component while copy properties
    public static void AddComponent<T>(T item, GameObject gObject) where T : Component
    {
        // Values are paired by position in the two arrays, not by name, read from item and written
        // to the new component.
        PropertyInfo[] proInfos = GetCustomProperties<T>(item);
        T newItem = gObject.AddComponent<T>();
        PropertyInfo[] newProInfos = GetCustomProperties<T>(newItem);

        for (int i = 0; i < proInfos.Length; i++)
        {
            object value = proInfos[i].GetValue(item, null);
            newProInfos[i].SetValue(newItem, value, null);
        }
    }
    public static bool IsArrayEmpty<T>(T[] array, bool InCludeLengthIs0 = true)
    {
        if (array == null)
            return true;

        // With the flag false, a zero-length array counts as not empty; only null does.
        if (InCludeLengthIs0)
        {
            if (array.Length == 0)
                return true;
        }
        return false;
    }


    //texture to sprit
    public static Sprite TexToSprite(Texture2D tex)
    {
        Sprite sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), Vector2.zero);

        return sprite;
    }

    //是否包含错误信息
    public static bool IsWWWCorrect(WWW www, string errorInfo = "Error")
    {
        if (!string.IsNullOrEmpty(www.error))
        {
            Debug.LogError(errorInfo + www.error);
            return false;
        }

        return true;
    }

    //获取字符串长度 一个汉字等于两个字母
    public static int GetStringLength(string text)
    {
        int lenTotal = 0;

        for (int i = 0; i < text.Length; i++)
        {
            // Characters above code 128 add 2 and all others add 1, so "ab中" gives 1 + 1 + 2 = 4.
            if (text[i] > 128)
            {
                lenTotal += 1; //中文则多占1个字节
            }
            lenTotal = lenTotal + 1; //每个字符至少占1个字节
        }
        return lenTotal;
    }

    //加密AssetBundle
    public static void DeEnCodeAssetBD(ref byte[] bytes)
    {

        Debug.Log("DeEnCodeAssetBundle");
        string encode = "KEY_PLACEHOLDER";
        // Each of the first key-length bytes is XORed with the matching key character and the rest
        // stay as they are; a shorter array is only partly processed, and a second call restores
        // the input.
        for (int i = 0; i < encode.Length; i++)
        {
            if (i < bytes.Length)
            {
                bytes[i] ^= (byte)encode[i];
            }
        }
    }



}
