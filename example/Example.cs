// Plays the hosts' part: the Android activity sends level requests, Unity loads their scenes and runs the scripts.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.VR;

// With "camera" as the first argument, the remaining arguments are read as Mouse X, Mouse Y pairs.
// The loop needs i + 1 < args.Length, so a trailing unpaired value is skipped: "camera 1 3 5" runs
// Update once.
if (args.Length > 0 && args[0] == "camera")
{
    var camera = new StellarSkyDemo.CameraController { Sensitivity = 2 };
    for (int i = 1; i + 1 < args.Length; i += 2)
    {
        Input.axes["Mouse X"] = float.Parse(args[i]);
        Input.axes["Mouse Y"] = float.Parse(args[i + 1]);
        // SendMessage finds Update by reflection, public or not, and each call builds on the
        // angles left by the previous one.
        camera.SendMessage("Update");
        Console.WriteLine("eulerAngles " + camera.transform.eulerAngles);
    }
    return;
}

// This handler must be set before any request is sent, because LoadSceneAsync invokes it directly.
SceneManager.sceneLoaded = scene =>
{
    if (scene == "App_CharacterEditor")
    {
        var editor = new App_CharacterEditor();
        editor.SendMessage("Awake");
        editor.SendMessage("Start");
        editor.SaveCharacter();
    }
    else
    {
        new App_MediaView().SendMessage("Start");
        Console.WriteLine("VR enabled: " + VRSettings.enabled);
    }
};
var bridge = new AppBridge { levelMappings = new List<AppLevelMapping> {
    new AppLevelMapping { level = AppLevelEnum.App_CharacterEditor, levelName = "App_CharacterEditor" },
    new AppLevelMapping { level = AppLevelEnum.App_MediaView, levelName = "App_MediaView" } } };
// Each argument is one JSON request, sent in order to the bridge's LoadLevel.
foreach (string json in args)
    bridge.SendMessage("LoadLevel", json);
