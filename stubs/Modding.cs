// Stand-in for the game's modding API, which is not on these machines and is not rebuilt: the members
// that the mod calls, and one method for each hook so that a host program can play the game's part.
using System;

namespace Modding{
	public static class Logger{
		public static void Log(string message){
			Console.WriteLine(message);
		}
	}

	public interface ITogglableMod{
		void Unload();
	}

	public abstract class Mod{
		public virtual string GetVersion(){
			return GetType().Assembly.GetName().Version.ToString();
		}

		public virtual void Initialize(){
		}

		public virtual int LoadPriority(){
			return 1;
		}

		public void Log(string message){
			Logger.Log("[" + GetType().Name + "] - " + message);
		}
	}

	public class ModHooks{
		public static ModHooks Instance { get; } = new ModHooks();

		/// <summary>
		/// "game version-API number"; settable, so that a test can pose as an older API.
		/// </summary>
		public string ModVersion { get; set; } = "1.0.0.0-40";

		public event Action<SaveGameData> AfterSavegameLoadHook;
		public event Action NewGameHook;

		public void OnAfterSavegameLoad(SaveGameData data){
			AfterSavegameLoadHook?.Invoke(data);
		}

		public void OnNewGame(){
			NewGameHook?.Invoke();
		}
	}
}
