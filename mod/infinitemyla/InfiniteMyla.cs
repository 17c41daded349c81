/*
 * Adds a mylafinder component to the GameManager object after a save loads or a new game starts,
 * and when toggled off, detaches both hooks and destroys that component. GetVersion adds error
 * notes to the version string when the mod API build number is below 40 or no loaded assembly has
 * a type in the ModCommon namespace. finderRemoved links Unload to a later Initialize, so that
 * re-enabling the mod mid-game brings the finder back.
 */
using System;
using System.Reflection;
using System.Linq;

using Logger = Modding.Logger;

using UnityEngine;
using Modding;

using ModCommon;

namespace infinitemyla
{
	public class InfiniteMyla : Mod, ITogglableMod
	{
		public const string VERSION = "420";
		//new: break that off so other mods can use version, because i want my code to be stealable
		
		public const int LOAD_ORDER = 24;

		private bool finderRemoved;

		public override string GetVersion(){
			string _retVal = VERSION;
			
			int fixVersion = 40;
			// The build number is the part after the first '-'; for example, "1.2-39" gives 39,
			// which is below 40 and flags the API as too old.
			bool ERROR_API_main = Convert.ToInt32(Modding.ModHooks.Instance.ModVersion.Split(new char[] { '-' })[1]) < fixVersion;
			bool ERROR_ModCommon = true;
			
			
			foreach(Assembly x in AppDomain.CurrentDomain.GetAssemblies())
			{
				// GetTypes can throw on an assembly that fails to load, so the catch logs that
				// assembly and moves on.
				try { if(x.GetTypes().All(type => type.Namespace != "ModCommon")) continue; ERROR_ModCommon = false; }
				catch{ Log(x.FullName + " failed to load."); continue; }
				// Reached only once an assembly with a ModCommon type is found, so the search
				// stops there.
				break;
			}
			
			if(ERROR_ModCommon) _retVal += " (Error: MODNAME requires ModCommon)";
			if(ERROR_API_main) _retVal += " (Error: ModAPI too old)";
			Log("Version is " + _retVal);
			return _retVal;

		}

		public override void Initialize()
		{
			
			ModHooks.Instance.AfterSavegameLoadHook += saveGame;
			ModHooks.Instance.NewGameHook += addComponent;
			// Toggled on again in the game that Unload left: the finder it removed comes back.
			if(finderRemoved) addComponent();
		}
		
		
		private static void saveGame(SaveGameData data) {
			addComponent();
		}
		
		private static void addComponent(){
			
			GameManager.instance.gameObject.GetOrAddComponent<mylafinder>();
		}

		public override int LoadPriority() { return LOAD_ORDER; }
		
		public void Unload(){
			ModHooks.Instance.AfterSavegameLoadHook -= saveGame;
			ModHooks.Instance.NewGameHook -= addComponent;
			mylafinder finder = GameManager.instance.gameObject.GetComponent<mylafinder>();
			// Remembered so that Initialize can re-add the finder if the mod is toggled back on.
			finderRemoved = finder != null;
			if(finderRemoved) UnityEngine.Object.Destroy(finder);
		}
	}
}
