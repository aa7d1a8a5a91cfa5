// Small replacement for the Mad Level Manager plug-in.
using UnityEngine;

namespace MadLevelManager;

public class MadLevelConfiguration {
}

public class MadLevelAbstractLayout : MonoBehaviour {
	public MadLevelConfiguration currentConfiguration;
	public int configurationGroup;
}

public static class MadTransform {
	public static T FindParent<T>(Transform transform) where T : Component =>
		transform.parent is { } parent ? parent.GetComponent<T>() ?? FindParent<T>(parent) : null;
}

public static class MadLevel {
	public static string loadedLevelName;

	/// <summary>
	/// Only records the name; the plug-in's method loads that level.
	/// </summary>
	public static void LoadLevelByName(string levelName) => loadedLevelName = levelName;
}
