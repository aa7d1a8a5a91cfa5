/*
 * Lazily finds the nearest parent MadLevelAbstractLayout and caches its configuration and group;
 * setters override both.
 */
using UnityEngine;

public class LevelIconController : MonoBehaviour {
	 
	public int levelIndex;
	private MadLevelManager.MadLevelConfiguration _configuration;

	/// <summary>
	/// -1 means unresolved, so levelGroup reads the layout on first access.
	/// </summary>
	public int _levelGroup = -1;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public MadLevelManager.MadLevelConfiguration configuration {
		get {
			// If no parent layout exists, this stays null and later reads retry.
			if(_configuration == null) {
				var layout = MadLevelManager.MadTransform.FindParent<MadLevelManager.MadLevelAbstractLayout>(transform);
				if(layout != null) {
					_configuration = layout.currentConfiguration;
				}
			}
			return _configuration;
		}
		set {
			_configuration = value;
		}
	}

	public int levelGroup {
		get {
			if(_levelGroup == -1) {
				var layout = MadLevelManager.MadTransform.FindParent<MadLevelManager.MadLevelAbstractLayout>(transform);
				_levelGroup = layout.configurationGroup;
			}
			return _levelGroup;
		}
		set {
			_levelGroup = value;
		}
	}
}
