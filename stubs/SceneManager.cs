// Stand-in for Unity's scene loading: a scene is the loader that builds it.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static Dictionary<string, Action> scenes = new();

    public static void LoadScene(string sceneName) => scenes[sceneName]();
}
