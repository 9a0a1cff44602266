// Stand-in for Unity's scene management (namespace UnityEngine.SceneManagement): the scenes of the
// build, in build order, each built by the host from its GameObjects.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		internal static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>> ();

		public static void AddScene (string name, Action build)
		{
			scenes.Add (new KeyValuePair<string, Action> (name, build));
		}

		internal static int IndexOf (string name)
		{
			return scenes.FindIndex (s => s.Key == name);
		}
	}
}
