/*
 * While attached, listens for active-scene changes from Start to OnDestroy, and on entering
 * Crossroads_45, adds an InfiniteEnemy to the object named "Zombie Myla" and activates it.
 */
using Logger = Modding.Logger;

using UnityEngine;
using Modding;

using ModCommon;

namespace infinitemyla{
	public class mylafinder : MonoBehaviour{
		
		/// <summary>
		/// Unsubscribing here means a finder destroyed by Unload stops reacting to scene changes.
		/// </summary>
		private void OnDestroy(){
			UnityEngine.SceneManagement.SceneManager.activeSceneChanged -= infMyla;
		}

		private void Start(){
			UnityEngine.SceneManagement.SceneManager.activeSceneChanged += infMyla;
		}

		private void infMyla(UnityEngine.SceneManagement.Scene from, UnityEngine.SceneManagement.Scene to){
			if(to.name!="Crossroads_45") return;
			Logger.Log("Found myla's room, trying to make infinite");

			var myla = GameObject.Find("Zombie Myla");
			// If the room has no such object, nothing is changed.
			if(myla==null) return;

			myla.GetOrAddComponent<InfiniteEnemy>().SetActive(true);
			Modding.Logger.Log("Made myla infinite. Have fun.");
		}
		
	}

}
