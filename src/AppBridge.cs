/*
 * Parses a JSON level request, matches its integer level against the inspector-set levelMappings
 * and loads the mapped scene asynchronously. The request is stored in the static _levelData before
 * the load starts, so scripts in the new scene can parse its data string in Start. Any request
 * that arrives while isLevelLoading is set is dropped.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using LitJson;
using UnityEngine.SceneManagement;

public class AppBridge : MonoBehaviour
{
    public static AppLevelData _levelData;

    public List<AppLevelMapping> levelMappings;
    bool isLevelLoading = false;
    public void LoadLevel(string json)
    {

        if (isLevelLoading)
            return;
        AppLevelData levelData = JsonMapper.ToObject<AppLevelData>(json);
        if (levelData == null)
        {
            Debug.LogError("deserialize data error!");
            return;
        }
        isLevelLoading = true;

        StartCoroutine(AsyncLoadLevel(levelData));
    }


    IEnumerator AsyncLoadLevel(AppLevelData levelData)
    {
        AppLevelMapping levelMapping = null;
        foreach (AppLevelMapping m in levelMappings)
        {
            // Enum members compare by declaration order, so level 0 selects App_CharacterEditor
            // and level 1 selects App_MediaView, and the first matching entry wins.
            if((int)m.level == levelData.level)
            {
                levelMapping = m;
                _levelData = levelData;
                break;
            }
        }
        if(levelMapping == null)
        {
            Debug.LogError("Can't find level : " + levelData.level);
            isLevelLoading = false;
            yield break;
        }
        SceneManager.LoadSceneAsync(levelMapping.levelName);
    }
}

[Serializable]
public enum AppLevelEnum
{
    App_CharacterEditor,
    App_MediaView
}

[Serializable]
public class AppLevelMapping
{
    public AppLevelEnum level;
    public string levelName;
}

public class AppLevelData
{
    public int level;
    public string data;
}
