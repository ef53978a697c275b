/*
 * On start, parses the media JSON from AppBridge._levelData and turns VR rendering on.
 */
using UnityEngine;
using UnityEngine.VR;

public class App_MediaView : MonoBehaviour 
{
	
	void Start () 
	{
        App_MediaData data = LitJson.JsonMapper.ToObject<App_MediaData>(AppBridge._levelData.data);
        VRSettings.enabled = true;
    }
}
