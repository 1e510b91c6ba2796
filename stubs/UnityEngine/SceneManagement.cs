// Stand-in for the Unity engine's scene management (UnityEngine.SceneManagement). There are no scene
// files: loading a scene makes it the active one and destroys the old scene's objects; the host builds
// the new scene's objects itself.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public int buildIndex;
    }

    public static class SceneManager
    {
        /// <summary>The build order (host seam): a name not listed is added at the end when loaded.</summary>
        public static readonly List<string> buildScenes = new List<string>();
        static Scene active;

        public static Scene GetActiveScene() { return active; }

        public static void LoadScene(string sceneName)
        {
            if (!buildScenes.Contains(sceneName)) buildScenes.Add(sceneName);
            Activate(sceneName, buildScenes.IndexOf(sceneName));
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            while (buildScenes.Count <= sceneBuildIndex) buildScenes.Add("Scene" + buildScenes.Count);
            Activate(buildScenes[sceneBuildIndex], sceneBuildIndex);
        }

        /// <summary>Makes the scene active without unloading anything (host seam, for the first scene).</summary>
        public static void SetActiveScene(string sceneName)
        {
            if (!buildScenes.Contains(sceneName)) buildScenes.Add(sceneName);
            active = new Scene { name = sceneName, buildIndex = buildScenes.IndexOf(sceneName) };
        }

        static void Activate(string sceneName, int index)
        {
            Debug.Log("[SceneManager] LoadScene " + sceneName + " (" + index + ")");
            active = new Scene { name = sceneName, buildIndex = index };
            EngineLoop.UnloadScene();
        }
    }
}
