/*
 * Keeps the list of saved game names in memory and mirrors it to the JSON file SaveGameList.FI
 * under Application.persistentDataPath. LoadGameList replaces the list only when that file exists
 * and parses. SaveGameList adds a name once and rewrites the file. DeleteGame removes a known
 * name, deletes that name's .FI file and rewrites the list.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;

public class GameSaveSystem : MonoBehaviour {

    [System.Serializable]
    public class SaveList
    {
        public List<string> names = new List<string>();
    }
    public static SaveList SaveNames = new SaveList();

    public static void LoadGameList()
    {
        string path = Application.persistentDataPath + "/SaveGameList.FI";
        if (File.Exists(path))
        {
            string json = File.ReadAllText(path);
            SaveList list = null;
            // A malformed file raises ArgumentException, which is swallowed so the current list
            // stays.
            try
            {
                list = JsonUtility.FromJson<SaveList>(json);
            }
            catch (System.ArgumentException)
            {
            }
            if (list != null)
            {
                SaveNames = list;
            }
        }
    }

    public static bool IsSaveName(string name)
    {
        for(int i = 0; i < SaveNames.names.Count; ++i)
        {
            if (SaveNames.names[i] == name)
            {
                return true;
            }
        }
        return false;
    }

    public static void SaveGameList(string name)
    {
        // Duplicates are not added, but the file is rewritten either way.
        if(IsSaveName(name) == false)
        {
            SaveNames.names.Add(name);
        }
        string path = Application.persistentDataPath + "/SaveGameList.FI";
        File.WriteAllText(path, JsonUtility.ToJson(SaveNames));
    }

    public static void DeleteGame(string name)
    {
        if(IsSaveName(name) == false)
        {
            return;
        }
        for (int i = 0; i < SaveNames.names.Count; ++i)
        {
            if (SaveNames.names[i] == name)
            {
                SaveNames.names.RemoveAt(i);
                break;
            }
        }
        File.Delete(Application.persistentDataPath + "/" + name + ".FI");
        string path = Application.persistentDataPath + "/SaveGameList.FI";
        File.WriteAllText(path, JsonUtility.ToJson(SaveNames));
    }

}
