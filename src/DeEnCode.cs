/*
 * Converts between ';'-separated strings and arrays of camera view points or link entries, each
 * entry parsed by ViewPointData.Convert or split on '_'.
 */
using System;
using UnityEngine;
using KeJian.Data;

public static class DeEnCode
{
    private static readonly string EMPTYSTR = "NULL";

    //用于截图时记录位置
    public static string m_SavedPosRot = string.Empty;

    #region Transform

    public static ViewPointData[] DeCodeCamViewDatas(string dataString)
    {
        if (string.IsNullOrEmpty(dataString))
        {

            return null;
        }
        // Encoded strings end with ';', so splitting one yields an extra empty last element, which
        // is passed to Convert as well.
        string[] viewStrings = dataString.Split(';');

        ViewPointData[] camViewDatas = new ViewPointData[viewStrings.Length];

        for (int i = 0; i < viewStrings.Length; i++)
        {

            camViewDatas[i] = ViewPointData.Convert(viewStrings[i]);

        }

        return camViewDatas;
    }


    public static string EnCodeCamViewDatas(ViewPointData[] datas)
    {
        string result = string.Empty;

        // A null entry leaves an empty slot so later entries keep their position: [A, null, B]
        // becomes "A;;B;".
        for (int i = 0; i < datas.Length; i++)
        {
            if (datas[i] != null)
                result += datas[i];

            //不论有没有，都加上结尾标签
            result += ";";
        }

        return result;
    }

    #endregion

    #region LinkKj


    public static LinkKJName DeCodeKJName(string value)
    {
        // Only the first two pieces are used: "a_b_c" gives name "a" and url "b"; with no '_' the
        // [1] index throws.
        string[] nameSplit = value.Split('_');

        return new LinkKJName() { name = nameSplit[0], url = nameSplit[1] };
    }

    public static LinkKJName[] DeCodeKJNames(string names)
    {
        // Null or empty input gives null, not an empty array.
        if (!string.IsNullOrEmpty(names))
        {
            LinkKJName[] kjNames;
            string[] nameStrings = names.Split(';');
            kjNames = new LinkKJName[nameStrings.Length];

            for (int i = 0; i < nameStrings.Length; i++)
            {
                kjNames[i] = DeCodeKJName(nameStrings[i]);
            }
            return kjNames;
        }

        return null;
    }

    #endregion
}
