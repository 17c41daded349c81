// Small replacement for ModCommon, which is not on these machines: the members that the mod calls. The enemy
// health that InfiniteEnemy would guard belongs to the game and is not rebuilt; it keeps whether it is active.
using UnityEngine;

namespace ModCommon{
	public static class GameObjectExtensions{
		/// <summary>
		/// The component the object has, else a new one.
		/// </summary>
		public static T GetOrAddComponent<T>(this GameObject gameObject) where T : Component, new(){
			return gameObject.GetComponent<T>() ?? gameObject.AddComponent<T>();
		}
	}

	public class InfiniteEnemy : MonoBehaviour{
		public bool active { get; private set; }

		public void SetActive(bool active){
			this.active = active;
		}
	}
}
