// Stand-in for the game's own classes, which are not on these machines and are not rebuilt.
using UnityEngine;

public class SaveGameData{
}

public class GameManager : MonoBehaviour{
	private static GameManager manager;

	/// <summary>
	/// The game's manager, made with its own object on first use.
	/// </summary>
	public static GameManager instance{
		get{
			if(manager == null) manager = new GameObject("GameManager").AddComponent<GameManager>();
			return manager;
		}
	}
}
