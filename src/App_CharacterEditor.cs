/*
 * Parses the character JSON held in AppBridge._levelData during Start, and SaveCharacter
 * serializes it again for the current Android activity.
 */
using UnityEngine;

public class App_CharacterEditor : MonoBehaviour 
{
    public App_CharacterPreview characterPreview;

    App_CharacterData data;

    /// <summary>
    /// The current Android activity, fetched in Awake, which receives SaveCharacter calls.
    /// </summary>
    AndroidJavaObject jo;
    void Awake()
    {
        AndroidJavaClass cls_UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        jo = cls_UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
    }

    void Start ()
    {
        data = LitJson.JsonMapper.ToObject<App_CharacterData>(AppBridge._levelData.data);
    }
    public void SaveCharacter()
    {
        jo.Call("SaveCharacter",LitJson.JsonMapper.ToJson(data));
    }
}
