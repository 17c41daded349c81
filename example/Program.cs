// The start: plays the host's part, as the modding API and the game do, and no more. The rooms to enter
// come from the command line, such as: Town Crossroads_45 Crossroads_45
using System;
using Modding;
using ModCommon;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using halfmod;
using infinitemyla;

InfiniteMyla mod = new InfiniteMyla();
Console.WriteLine("Version: " + mod.GetVersion());
Console.WriteLine("Load priority: " + mod.LoadPriority());
mod.Initialize();
ModHooks.Instance.OnNewGame();

GameObject myla = new GameObject("Zombie Myla");
foreach(string room in args){
	SceneManager.LoadScene(room);
	InfiniteEnemy enemy = myla.GetComponent<InfiniteEnemy>();
	Console.WriteLine("In " + room + ", Zombie Myla is " + (enemy != null && enemy.active ? "infinite" : "not infinite"));
}
mod.Unload();

consts.fixGlyphData();
foreach(char c in "Myla7#"){
	TMP_Glyph glyph = Array.Find(consts.glyphData, g => g.id == c);
	Console.WriteLine("'" + c + "': " + (glyph == null ? "no glyph" : "id " + glyph.id + ", xAdvance " + glyph.xAdvance));
}
