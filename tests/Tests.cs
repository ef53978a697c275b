/*
 * Exercises the level bridge, both app scripts and the camera controller through the stubs. Open
 * wires a scene handler and sends JSON requests to a bridge, and each test checks what reaches the
 * handler, standard output, standard error or static fields. These tests share static state: the
 * scene handler, the console writers, Input.axes, VRSettings.enabled and AppBridge._levelData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.VR;
using Xunit;

public class Tests
{
    // Maps both levels as the Unity scene does, then sends each request as the activity does.
    static void Open(Action<string> loadScene, params string[] requests)
    {
        var bridge = new AppBridge { levelMappings = new List<AppLevelMapping> {
            new AppLevelMapping { level = AppLevelEnum.App_CharacterEditor, levelName = "editor" },
            new AppLevelMapping { level = AppLevelEnum.App_MediaView, levelName = "media" } } };
        // A load calls this delegate synchronously, so it is set before any request is sent.
        SceneManager.sceneLoaded = loadScene;
        foreach (string json in requests)
            bridge.SendMessage("LoadLevel", json);
    }

    static string Request(int level, string data)
    {
        return LitJson.JsonMapper.ToJson(new AppLevelData { level = level, data = data });
    }

    [Fact]
    public void LoadLevel()
    {
        // Setting NewLine to "\n" keeps the expected strings the same on every platform.
        var errors = new StringWriter { NewLine = "\n" };
        Console.SetError(errors);
        var loaded = new List<string>();
        // The test expects these results: the empty string fails to deserialize, level 7 has no
        // mapping, and level 1 loads "media" and stores "x". The level 0 request adds neither a
        // scene nor an error, and _levelData still holds "x".
        Open(loaded.Add, "", Request(7, ""), Request(1, "x"), Request(0, "y"));
        Assert.Equal("deserialize data error!\nCan't find level : 7\n", errors.ToString());
        Assert.Equal(new[] { "media" }, loaded);
        Assert.Equal("x", AppBridge._levelData.data);
    }

    [Fact]
    public void CharacterEditor()
    {
        string character = "{\"skin\":\"pale\",\"hair\":\"red\",\"character\":\"knight\"}";
        var output = new StringWriter { NewLine = "\n" };
        Console.SetOut(output);
        var editor = new App_CharacterEditor();
        // The stub activity prints each Call as the method name followed by its arguments, so the
        // output shows the JSON that SaveCharacter passed on.
        Open(scene => { editor.SendMessage("Awake"); editor.SendMessage("Start"); editor.SaveCharacter(); }, Request(0, character));
        Assert.Equal("SaveCharacter " + character + "\n", output.ToString());
    }

    [Fact]
    public void MediaView()
    {
        Console.SetError(TextWriter.Null);
        Action<string> start = scene => new App_MediaView().SendMessage("Start");
        // Invalid JSON leaves VR off; a valid media request turns it on.
        Open(start, Request(1, "not json"));
        Assert.False(VRSettings.enabled);
        Open(start, Request(1, "{\"media\":\"sky.mp4\",\"reviews\":[\"fine\"]}"));
        Assert.True(VRSettings.enabled);
    }

    [Fact]
    public void Camera()
    {
        var camera = new StellarSkyDemo.CameraController { Sensitivity = 2 };
        // Sensitivity 2 times Mouse Y 3 adds 6 to x, and times Mouse X 1 adds 2 to y, while z ends
        // at 0. With YInvert set, x becomes 6 − 6 = 0 and y becomes 2 + 2 = 4.
        camera.transform.eulerAngles = new Vector3(0, 0, 5);
        Input.axes["Mouse X"] = 1;
        Input.axes["Mouse Y"] = 3;
        camera.SendMessage("Update");
        Assert.Equal(new Vector3(6, 2), camera.transform.eulerAngles);
        camera.YInvert = true;
        camera.SendMessage("Update");
        Assert.Equal(new Vector3(0, 4), camera.transform.eulerAngles);
    }
}
